/*
 * Base form for module windows. It carries the permissions, menu and module identity, and flow
 * state set by whoever opens it, and it raises the two invocation events. All five permissions
 * stay allowed until they are set. When p_AutoDisposeDataSet is on, disposing the form also clears
 * and disposes every DataSet-typed field declared in its subclasses, found by reflection.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

namespace Pub.WinForm
{
    /// <summary>
    /// 模块窗口的基类: 打开它的菜单项的权限、模块编码、流程状态
    /// </summary>
    public class DataForm : Form
    {
        #region 权限
        /// <summary>
        /// 允许新建
        /// </summary>
        public bool AllowAddNew { get; set; } = true;

        /// <summary>
        /// 允许查看
        /// </summary>
        public bool AllowSelect { get; set; } = true;

        /// <summary>
        /// 允许删除
        /// </summary>
        public bool AllowDelete { get; set; } = true;

        /// <summary>
        /// 允许修改
        /// </summary>
        public bool AllowEdit { get; set; } = true;

        /// <summary>
        /// 允许执行
        /// </summary>
        public bool AllowExecute { get; set; } = true;

        /// <summary>
        /// 权限已按菜单项设置(未设置时各项权限为默认的允许)
        /// </summary>
        public bool InitedRight { get; set; }
        #endregion

        #region 启动信息
        /// <summary>
        /// 打开本窗口的菜单ID
        /// </summary>
        public string p_InvokMenuID { get; set; } = "";

        /// <summary>
        /// 打开本窗口的菜单名称
        /// </summary>
        public string p_InvokMenuName { get; set; } = "";

        /// <summary>
        /// 打开本窗口的模块编码(主窗口据它找已打开的窗口)
        /// </summary>
        public string p_StartArgs_ModuleID { get; set; } = "";

        /// <summary>
        /// 流程调用的状态ID, 不是由流程打开时为""
        /// </summary>
        public string p_FlowInvokeStateID { get; private set; } = "";

        /// <summary>
        /// 设置流程调用的状态ID
        /// </summary>
        public void fnSetFlowInvokeStateID(string v_StateID)
        {
            // Null is stored as empty, keeping the rule that "" means the form was not opened by a
            // flow.
            p_FlowInvokeStateID = v_StateID ?? "";
        }
        #endregion

        #region 事件
        /// <summary>
        /// 以流程状态调用本窗口时发生
        /// </summary>
        public event EventHandler<DataFormStateFlowEventArgs> StateFlowInvoke;

        /// <summary>
        /// 主窗口再次打开或选中本窗口时发生
        /// </summary>
        public event EventHandler InvokeActiveForm;

        /// <summary>
        /// 以流程状态调用本窗口: 引发StateFlowInvoke
        /// </summary>
        public virtual void OnStateFlowInvoke(object sender, DataFormStateFlowEventArgs e)
        {
            // Copying the delegate first means a handler removed between the check and the call
            // cannot cause a call on null.
            EventHandler<DataFormStateFlowEventArgs> v_Handler = StateFlowInvoke;
            if (v_Handler != null)
            {
                v_Handler(sender, e);
            }
        }

        /// <summary>
        /// 主窗口再次打开或选中本窗口: 引发InvokeActiveForm
        /// </summary>
        public virtual void OnInvokeActiveForm()
        {
            EventHandler v_Handler = InvokeActiveForm;
            if (v_Handler != null)
            {
                // The sender is always this form, unlike OnStateFlowInvoke, which passes on the
                // caller's sender.
                v_Handler(this, EventArgs.Empty);
            }
        }
        #endregion

        #region 释放
        /// <summary>
        /// 释放窗口时一并清空并释放它的数据集字段
        /// </summary>
        public bool p_AutoDisposeDataSet { get; set; }

        protected override void Dispose(bool disposing)
        {
            // Base disposal runs first, so the DataSets are released after the form and its child
            // controls.
            base.Dispose(disposing);
            // Runs only on explicit disposal, not from a finalizer, and only when the flag is set.
            if (disposing && p_AutoDisposeDataSet)
            {
                fnDisposeDataSets();
            }
        }

        /// <summary>
        /// 清空并释放本窗口(含基类中声明的)DataSet类型的字段
        /// </summary>
        private void fnDisposeDataSets()
        {
            // Walks from the runtime type up to DataForm, excluding DataForm itself. DeclaredOnly
            // keeps each field from being visited twice, and this walk is the only way private
            // fields of intermediate base classes are reached.
            for (Type v_Type = GetType(); v_Type != typeof(DataForm); v_Type = v_Type.BaseType)
            {
                foreach (FieldInfo v_Field in v_Type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    // Matches fields typed as DataSet or any subclass such as Data权限菜单; a field
                    // declared as object that holds a DataSet is skipped.
                    if (!typeof(DataSet).IsAssignableFrom(v_Field.FieldType))
                    {
                        continue;
                    }
                    DataSet v_DataSet = v_Field.GetValue(this) as DataSet;
                    if (v_DataSet != null)
                    {
                        v_DataSet.Clear();
                        v_DataSet.Dispose();
                    }
                }
            }
        }
        #endregion
    }
}

using System;

namespace Pub.WinForm
{
    /// <summary>
    /// 流程状态调用参数: 主窗口以流程(审批)状态打开模块窗口时传给它
    /// </summary>
    public class DataFormStateFlowEventArgs : EventArgs
    {
        /// <summary>
        /// 流程状态ID
        /// </summary>
        public string StateID { get; set; } = "";
    }
}

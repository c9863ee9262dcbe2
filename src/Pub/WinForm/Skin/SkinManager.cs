/*
 * Handles two separate kinds of skin. LoadSkin reads a file from the Skin folder under the startup
 * directory into memory and sets Active. ShowSKinManager lets the user pick one of the DevExpress
 * skins and applies it to the default look and feel. The picker is a private modal form whose list
 * selection is read back after it closes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Pub.WinForm.Skin
{
    /// <summary>
    /// 皮肤管理: 程序自带皮肤(启动目录Skin下的.skn文件)的加载, 以及界面皮肤的选择
    /// </summary>
    public static class SkinManager
    {
        /// <summary>
        /// 程序自带皮肤是否在用; LoadSkin成功后为true
        /// </summary>
        public static bool Active { get; set; }

        /// <summary>
        /// 已加载的皮肤文件名(Skin目录下)
        /// </summary>
        private static string __SkinFile = "";

        /// <summary>
        /// 已加载的皮肤文件内容
        /// </summary>
        private static byte[] __SkinData;

        #region LoadSkin
        /// <summary>
        /// 加载启动目录Skin下的皮肤文件fileName并启用(Active); 文件不存在时抛出FileNotFoundException
        /// </summary>
        public static void LoadSkin(string fileName)
        {
            // The name is appended as given, e.g. "Blue.skn" becomes <startup>\Skin\Blue.skn, so
            // it may also carry a subfolder.
            string v_File = Application.StartupPath + "\\Skin\\" + fileName;
            if (!File.Exists(v_File))
            {
                throw new FileNotFoundException("皮肤文件不存在：" + v_File, v_File);
            }
            // The whole file is read before the name and Active change, so a read error leaves the
            // previous state in place.
            __SkinData = File.ReadAllBytes(v_File);
            __SkinFile = fileName;
            Active = true;
        }
        #endregion

        #region ShowSKinManager
        /// <summary>
        /// 显示皮肤选择窗口: 从界面皮肤列表中选一个, 确定后应用
        /// </summary>
        public static void ShowSKinManager()
        {
            DevExpress.LookAndFeel.UserLookAndFeel v_LookAndFeel = DevExpress.LookAndFeel.UserLookAndFeel.Default;
            // The DevExpress type is written in full because inside this class the name
            // SkinManager refers to this class.
            using (frm皮肤选择 v_Form = new frm皮肤选择(DevExpress.Skins.SkinManager.Skins.ToArray(), v_LookAndFeel.SkinName))
            {
                if (v_Form.ShowDialog() == DialogResult.OK && v_Form.p_皮肤 != null)
                {
                    // Skipped when OK was pressed with nothing selected, since p_皮肤 is then null.
                    v_LookAndFeel.SetSkinStyle(v_Form.p_皮肤);
                }
            }
        }
        #endregion

        /// <summary>
        /// 皮肤选择窗口: 皮肤名称列表, 双击或确定选中
        /// </summary>
        private class frm皮肤选择 : Form
        {
            private readonly ListBox lst皮肤 = new ListBox();

            /// <summary>
            /// 选中的皮肤, 没有选时为null
            /// </summary>
            public string p_皮肤
            {
                get { return lst皮肤.SelectedItem as string; }
            }

            public frm皮肤选择(string[] 皮肤列表, string 当前皮肤)
            {
                this.Text = "选择皮肤";
                this.FormBorderStyle = FormBorderStyle.FixedDialog;
                this.StartPosition = FormStartPosition.CenterScreen;
                this.MaximizeBox = false;
                this.MinimizeBox = false;
                this.ShowInTaskbar = false;
                this.ClientSize = new Size(240, 300);

                lst皮肤.SetBounds(12, 12, 216, 244);
                lst皮肤.Items.AddRange(皮肤列表);
                // If the current skin is not in the list, nothing is selected.
                lst皮肤.SelectedItem = 当前皮肤;
                // Double-click closes with OK only when an item is selected.
                lst皮肤.DoubleClick += delegate { if (p_皮肤 != null) this.DialogResult = DialogResult.OK; };
                Button btn确定 = new Button();
                btn确定.Text = "确定";
                btn确定.DialogResult = DialogResult.OK;
                btn确定.SetBounds(72, 266, 75, 23);
                Button btn取消 = new Button();
                btn取消.Text = "取消";
                btn取消.DialogResult = DialogResult.Cancel;
                btn取消.SetBounds(153, 266, 75, 23);
                this.Controls.AddRange(new Control[] { lst皮肤, btn确定, btn取消 });
                this.AcceptButton = btn确定;
                this.CancelButton = btn取消;
            }
        }
    }
}

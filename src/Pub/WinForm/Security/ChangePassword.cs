/*
 * Lets the logged-in user change their password in a modal form. The OK handler checks the old
 * password against State.CurrentUser, then the two new entries against each other, then the
 * configured policy. Only after all three pass does it write the new password to the 用户 table and
 * to CurrentUser and log the change. The static fn检查用户密码策略 runs the same policy check on the
 * current password and opens this form when it fails. State.CurrentUser must be set before the
 * form is constructed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Pub.WinForm.DataAccess;

namespace Pub.WinForm.Security
{
    /// <summary>
    /// 修改当前登录用户的密码: 原密码、新密码和确认新密码
    /// </summary>
    public class ChangePassword : Form
    {
        private readonly TextBox txt原密码 = new TextBox();
        private readonly TextBox txt新密码 = new TextBox();
        private readonly TextBox txt确认密码 = new TextBox();
        private readonly Button btn确定 = new Button();
        private readonly Button btn取消 = new Button();

        public ChangePassword()
        {
            this.Text = "修改密码";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.ClientSize = new Size(300, 160);

            Label lab用户 = new Label();
            lab用户.Text = "用户：" + State.CurrentUser.登录名 + " " + State.CurrentUser.名称;
            lab用户.SetBounds(12, 12, 276, 20);
            this.Controls.Add(lab用户);

            fn添加密码框("原密码：", txt原密码, "txt原密码", 40);
            fn添加密码框("新密码：", txt新密码, "txt新密码", 68);
            fn添加密码框("确认新密码：", txt确认密码, "txt确认密码", 96);

            btn确定.Name = "btn确定";
            btn确定.Text = "确定";
            btn确定.SetBounds(132, 128, 75, 23);
            btn确定.Click += new EventHandler(btn确定_Click);
            btn取消.Name = "btn取消";
            btn取消.Text = "取消";
            btn取消.DialogResult = DialogResult.Cancel;
            btn取消.SetBounds(213, 128, 75, 23);
            this.Controls.Add(btn确定);
            this.Controls.Add(btn取消);
            this.AcceptButton = btn确定;
            this.CancelButton = btn取消;
        }

        /// <summary>
        /// Adds a label and a password box at the given top; the label sits 3 pixels lower so its
        /// text lines up with the box, and input is capped at 100 characters.
        /// </summary>
        private void fn添加密码框(string 标签, TextBox txt, string 名称, int top)
        {
            Label lab = new Label();
            lab.Text = 标签;
            lab.SetBounds(12, top + 3, 90, 20);
            txt.Name = 名称;
            txt.PasswordChar = '*';
            txt.MaxLength = 100;
            txt.SetBounds(102, top, 186, 21);
            this.Controls.Add(lab);
            this.Controls.Add(txt);
        }

        #region 修改密码
        /// <summary>
        /// 原密码不对或两次新密码不一致时提示并不修改; 否则把新密码存入当前用户的记录和CurrentUser
        /// </summary>
        private void btn确定_Click(object sender, EventArgs e)
        {
            try
            {
                // Each failed check returns with focus on the field to correct, so nothing is
                // written until all three pass.
                if (txt原密码.Text != State.CurrentUser.密码)
                {
                    Msg.Warning("原密码不正确！");
                    txt原密码.Focus();
                    txt原密码.SelectAll();
                    return;
                }
                if (txt新密码.Text != txt确认密码.Text)
                {
                    Msg.Warning("两次输入的新密码不一致！");
                    txt确认密码.Focus();
                    txt确认密码.SelectAll();
                    return;
                }
                if (!fn符合密码策略(txt新密码.Text))
                {
                    Msg.Warning("用户密码不允许为空！", "密码安全策略警告");
                    txt新密码.Focus();
                    return;
                }
                // The database is updated before CurrentUser, so if ExecuteSql throws, the catch
                // shows the error and the in-memory password stays the old one.
                new DataBase().ExecuteSql("UPDATE 用户 SET 密码=@p0 WHERE 登录名=@p1", txt新密码.Text, State.CurrentUser.登录名);
                State.CurrentUser.密码 = txt新密码.Text;
                State.AddLog("修改密码", "用户" + State.CurrentUser.登录名 + "修改了密码");
                Msg.Information("密码修改成功！");
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                ExceptionPolicy.ShowMessage(this, "修改密码", ex);
            }
        }
        #endregion

        #region 密码策略
        /// <summary>
        /// 当前用户的密码是否符合系统配置的密码策略(密码策略_用户密码不允许为空);
        /// 不符合时提示并打开修改密码窗口, 返回修改后是否符合
        /// </summary>
        public static bool fn检查用户密码策略()
        {
            // Returns true at once when the current password passes; otherwise it warns, shows the
            // form modally and checks again, so cancelling the form returns false.
            if (fn符合密码策略(State.CurrentUser.密码))
            {
                return true;
            }
            Msg.Warning("用户密码不允许为空！请立即修改密码！", "密码安全策略警告");
            using (ChangePassword v_Form = new ChangePassword())
            {
                v_Form.ShowDialog();
            }
            return fn符合密码策略(State.CurrentUser.密码);
        }

        private static bool fn符合密码策略(string 密码)
        {
            // Only an exactly empty string fails, and only when the config value 密码策略_用户密码不允许为空
            // converts to true; e.g. " " passes.
            if (ConvertEx.ToBoolean(Config.获取系统配置("密码策略_用户密码不允许为空")) && 密码 == "")
            {
                return false;
            }
            return true;
        }
        #endregion
    }
}

/*
 * Login dialog. It pre-fills the server and account set last used from UserConfig.INI, passes all
 * four fields to State.Login, and on success writes those two values back to the INI and to
 * AppConfig before closing with DialogResult.OK. The controls are built in code by
 * InitializeComponent, which has to run before the constructor fills the text boxes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Pub.WinForm;

namespace Pub.EX6.Win.Forms
{
    /// <summary>
    /// 登录窗口: 服务器、账套、用户名、密码
    /// </summary>
    public class frmLogin : Form
    {
        private TextBox txt服务器;
        private TextBox txt账套;
        private TextBox txt用户名;
        private TextBox txt密码;
        private Button btn确定;
        private Button btn取消;

        /// <summary>
        /// 是否已登录成功
        /// </summary>
        public bool logined { get; private set; }

        public frmLogin()
        {
            InitializeComponent();
            // Only the server and account set are stored; the user name and password always start
            // empty.
            string v_File = Application.StartupPath + "\\UserConfig.INI";
            txt服务器.Text = AppConfig.IniReadValue(v_File, "Login", "LastLoginServer", "");
            txt账套.Text = AppConfig.IniReadValue(v_File, "Login", "LastLoginAccountName", "");
        }

        /// <summary>
        /// Lays out four label and text rows 30 pixels apart starting at y 12, with the buttons
        /// below them; AcceptButton and CancelButton make Enter and Esc press them.
        /// </summary>
        private void InitializeComponent()
        {
            this.Text = "登录 " + AppInfo.AppTile;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ClientSize = new Size(300, 175);

            txt服务器 = fnAddField("服务器：", "txt服务器", 12);
            txt账套 = fnAddField("账套：", "txt账套", 42);
            txt用户名 = fnAddField("用户名：", "txt用户名", 72);
            txt密码 = fnAddField("密码：", "txt密码", 102);
            txt密码.PasswordChar = '*';

            btn确定 = new Button();
            btn确定.Name = "btn确定";
            btn确定.Text = "确定";
            btn确定.Location = new Point(124, 138);
            btn确定.Click += new EventHandler(btn确定_Click);
            btn取消 = new Button();
            btn取消.Name = "btn取消";
            btn取消.Text = "取消";
            btn取消.Location = new Point(210, 138);
            btn取消.Click += new EventHandler(btn取消_Click);
            this.Controls.Add(btn确定);
            this.Controls.Add(btn取消);
            this.AcceptButton = btn确定;
            this.CancelButton = btn取消;
        }

        /// <summary>
        /// The label sits 3 pixels lower than the box so its text lines up with the box's text; the
        /// box is returned so the caller can keep it in a field.
        /// </summary>
        private TextBox fnAddField(string label, string name, int top)
        {
            Label v_Label = new Label();
            v_Label.Text = label;
            v_Label.Location = new Point(12, top + 3);
            v_Label.Size = new Size(70, 20);
            TextBox v_Text = new TextBox();
            v_Text.Name = name;
            v_Text.Location = new Point(85, top);
            v_Text.Size = new Size(200, 20);
            this.Controls.Add(v_Label);
            this.Controls.Add(v_Text);
            return v_Text;
        }

        /// <summary>
        /// 用户名不能为空; 登录成功时记下服务器和账套并关闭窗口, 失败时提示并留在窗口
        /// </summary>
        private void btn确定_Click(object sender, EventArgs e)
        {
            // Only the user name is required; an empty server or account set is passed on to
            // State.Login as it is.
            if (txt用户名.Text.Trim() == "")
            {
                Msg.Warning("请输入用户名！");
                txt用户名.Focus();
                return;
            }
            bool v_Result;
            // An exception from State.Login is shown and keeps the dialog open with nothing saved,
            // the same as a false result.
            try
            {
                // The password is not trimmed, so leading or trailing spaces count as part of it.
                v_Result = State.Login(txt服务器.Text.Trim(), txt账套.Text.Trim(), txt用户名.Text.Trim(), txt密码.Text);
            }
            catch (Exception ex)
            {
                ExceptionPolicy.ShowMessage(this, "登录", ex);
                return;
            }
            if (!v_Result)
            {
                Msg.Warning("用户名或密码不正确！");
                txt密码.Focus();
                txt密码.SelectAll();
                return;
            }
            // Settings are saved only after a successful login, so a failed attempt keeps the
            // previous values for next time.
            string v_File = Application.StartupPath + "\\UserConfig.INI";
            AppConfig.IniWriteValue(v_File, "Login", "LastLoginServer", txt服务器.Text.Trim());
            AppConfig.IniWriteValue(v_File, "Login", "LastLoginAccountName", txt账套.Text.Trim());
            // 与-LOGIN一样记下当前服务器和账套(导航窗口标题和OPEN_MENU的比较用); 不记登录名, 重新登录时仍显示本窗口
            AppConfig.ConsoleLoginIP = txt服务器.Text.Trim();
            AppConfig.ConsoleLoginAccountName = txt账套.Text.Trim();
            logined = true;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn取消_Click(object sender, EventArgs e)
        {
            logined = false;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}

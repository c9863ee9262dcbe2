/*
 * Modal lock dialog with no control box that keeps the application blocked until the current
 * user's password is entered. Unlock closes with OK only on an exact match with
 * State.CurrentUser.密码; exit asks for confirmation, then closes with Cancel and ends the thread's
 * message loop.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pub.WinForm;

namespace Pub.EX6.Win.Forms {
    internal class AppLock : Form {
        private IContainer components;
        private Button btn退出系统;
        private Button btn重新进入;
        private Label label4;
        private TextBoxX txt密码;

        public AppLock() {
            this.InitializeComponent();
        }

        private void btn取消_Click(object sender, EventArgs e) {
            try {
                if (Msg.Question("注意当前修改的数据将丢失！真的要退出吗？") == DialogResult.No) {
                    return;
                }
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                // Ending the message loop after closing makes exit shut the UI down instead of
                // returning to the caller as a normal dialog result.
                Application.ExitThread();
            }
            catch {
            }
        }

        private void btn确定_Click(object sender, EventArgs e) {
            if (this.txt密码.Text == State.CurrentUser.密码) {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else {
                Msg.Warning("密码输入不正确，不能解锁！");
                // A wrong password keeps the dialog open, and selecting the text lets the user
                // retype without clearing it.
                this.txt密码.Focus();
                this.txt密码.SelectAll();
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.btn退出系统 = new Button();
            this.btn重新进入 = new Button();
            this.label4 = new Label();
            this.txt密码 = new TextBoxX();
            this.SuspendLayout();
            // 
            // btn退出系统
            // 
            this.btn退出系统.Location = new Point(96, 40);
            this.btn退出系统.Name = "btn退出系统";
            this.btn退出系统.Size = new Size(75, 23);
            this.btn退出系统.TabIndex = 2;
            this.btn退出系统.Text = "退出系统";
            this.btn退出系统.Click += new EventHandler(this.btn取消_Click);
            // 
            // btn重新进入
            // 
            this.btn重新进入.Location = new Point(179, 40);
            this.btn重新进入.Name = "btn重新进入";
            this.btn重新进入.Size = new Size(75, 23);
            this.btn重新进入.TabIndex = 1;
            this.btn重新进入.Text = "解锁";
            this.btn重新进入.Click += new EventHandler(this.btn确定_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(13, 13);
            this.label4.Name = "label4";
            this.label4.Size = new Size(41, 12);
            this.label4.TabIndex = 38;
            this.label4.Text = "密码：";
            // 
            // txt密码
            // 
            this.txt密码.AllowEmpty = true;
            this.txt密码.AllowSpecialCharacter = true;
            this.txt密码.ImeMode = ImeMode.Off;
            this.txt密码.Location = new Point(62, 10);
            this.txt密码.MaxLength = 100;
            this.txt密码.Name = "txt密码";
            this.txt密码.PasswordChar = '*';
            this.txt密码.RuleSource = null;
            this.txt密码.Size = new Size(192, 21);
            this.txt密码.TabIndex = 0;
            // 
            // AppLock
            // 
            this.AutoScaleBaseSize = new Size(6, 14);
            this.ClientSize = new Size(269, 70);
            this.ControlBox = false;
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt密码);
            this.Controls.Add(this.btn退出系统);
            this.Controls.Add(this.btn重新进入);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AppLock";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "锁定状态";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

/*
 * Builds a chat window in code for one peer, described by its 在线用户 row. Sending needs
 * PubObject.PubUDP控件 and a peer identity of the form address:port; the text goes out as a 聊天
 * packet and is echoed into the transcript. Incoming packets arrive as window message 0xA50 and
 * are parsed from the LParam string, and only valid chat packets carrying the peer's identity are
 * appended.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Pub.WinForm;
using Pub.WinForm.Net;

namespace Pub.SysMessage
{
    /// <summary>
    /// 与一个在线用户聊天的窗口: 显示从该用户的网络标识收到的聊天消息(主窗口以窗口消息0xA50转来),
    /// 输入的文字以聊天消息包经PubObject.PubUDP控件发到该用户的网络标识
    /// </summary>
    public class frmMessager_Send : Form
    {
        /// <summary>
        /// 消息包窗口消息, LParam为消息包的字符串形式(SystemTool.SendAllWindowMessage)
        /// </summary>
        private const int WM_MESSAGE_PACKAGE = 0xA50;

        private readonly Hashtable __UserInfo;
        private readonly TextBox txt记录;
        private readonly TextBox txt输入;
        private readonly Button btn发送;

        /// <summary>
        /// 创建聊天窗口, userInfo为聊天对象在在线用户中的行(登录名, 计算机名, 网络标识, ...)
        /// </summary>
        public frmMessager_Send(Hashtable userInfo)
        {
            __UserInfo = userInfo;

            txt记录 = new TextBox();
            txt记录.Multiline = true;
            txt记录.ReadOnly = true;
            txt记录.ScrollBars = ScrollBars.Vertical;
            txt记录.Dock = DockStyle.Fill;

            txt输入 = new TextBox();
            txt输入.Multiline = true;
            txt输入.Dock = DockStyle.Fill;

            btn发送 = new Button();
            btn发送.Text = "发送";
            btn发送.Dock = DockStyle.Right;
            btn发送.Click += btn发送_Click;

            Panel v_底部 = new Panel();
            v_底部.Dock = DockStyle.Bottom;
            v_底部.Height = 70;
            // Controls added later dock first: btn发送 takes the right edge before txt输入 fills the
            // rest, and v_底部 takes the bottom before txt记录 fills what remains.
            v_底部.Controls.Add(txt输入);
            v_底部.Controls.Add(btn发送);

            Controls.Add(txt记录);
            Controls.Add(v_底部);
            // txt输入 leaves AcceptsReturn off, so Enter sends the message and Ctrl+Enter inserts a
            // line break.
            AcceptButton = btn发送;
            ClientSize = new Size(400, 320);
            Text = "与 " + fn用户项("登录名") + " (" + fn用户项("计算机名") + ") 聊天";
        }

        private string fn用户项(string key)
        {
            // A null table, a missing key or a null value gives "", so the title and the
            // comparisons never see null.
            return __UserInfo == null || __UserInfo[key] == null ? "" : __UserInfo[key].ToString();
        }

        /// <summary>
        /// userInfo是否为本窗口的聊天对象(同一登录名和网络标识)
        /// </summary>
        internal bool fn是聊天对象(Hashtable userInfo)
        {
            // Convert.ToString turns null into "", so two rows that both lack an identity still
            // compare equal.
            return userInfo != null
                && Convert.ToString(userInfo["登录名"]) == fn用户项("登录名")
                && Convert.ToString(userInfo["网络标识"]) == fn用户项("网络标识");
        }

        /// <summary>
        /// 在聊天记录末尾加上一条
        /// </summary>
        private void fn添加记录(string who, string text)
        {
            if (txt记录.TextLength > 0)
            {
                txt记录.AppendText(Environment.NewLine);
            }
            txt记录.AppendText(who + "  " + DateTime.Now.ToString("HH:mm:ss") + Environment.NewLine + text + Environment.NewLine);
        }

        /// <summary>
        /// 把输入的文字作为聊天消息发给聊天对象
        /// </summary>
        private void btn发送_Click(object sender, EventArgs e)
        {
            string v_Text = txt输入.Text;
            // Whitespace-only input is ignored; any other text is sent untrimmed.
            if (v_Text.Trim() == "")
            {
                return;
            }
            FastUDP v_UDP = PubObject.PubUDP控件;
            if (v_UDP == null)
            {
                Msg.Warning("消息服务没有启动, 不能发送消息。");
                return;
            }
            string v_网络标识 = fn用户项("网络标识");
            int v_Pos = v_网络标识.LastIndexOf(':');
            int v_Port;
            if (v_Pos <= 0 || !int.TryParse(v_网络标识.Substring(v_Pos + 1), out v_Port))
            {
                Msg.Warning("用户 " + fn用户项("登录名") + " 没有可用的网络标识, 不能发送消息。");
                return;
            }
            try
            {
                MessageInfo v_Info = new MessageInfo();
                v_Info.消息类型 = MessageType.聊天;
                v_Info.消息编号 = Guid.NewGuid().ToString();
                v_Info.消息标题 = State.CurrentUser.登录名;
                v_Info.消息数据 = v_Text;
                v_Info.指定用户名称 = fn用户项("登录名");
                // The receiving window matches chat messages by this sender identity against its
                // peer row, so it must be set.
                v_Info.网络标识 = MessageManager.fn本机网络标识();
                v_UDP.SendBuff(v_网络标识.Substring(0, v_Pos), v_Port, v_Info.ToBytes());
                // The transcript and input change only after SendBuff returns, so a failed send
                // keeps the typed text.
                fn添加记录(State.CurrentUser.登录名, v_Text);
                txt输入.Clear();
            }
            catch (Exception ex)
            {
                ExceptionPolicy.ShowMessage(this, "发送消息", ex);
            }
        }

        /// <summary>
        /// 显示聊天对象发来的聊天消息
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_MESSAGE_PACKAGE)
            {
                MessageInfo v_Info = new MessageInfo();
                v_Info.FromStringDataPackage(SystemTool.GetStringDataFromIntPtr(m.LParam));
                // Packets from other peers, other message types and unparsable data are ignored
                // here but still reach base.WndProc.
                if (v_Info.是标准消息包 && v_Info.消息类型 == MessageType.聊天 && v_Info.网络标识 == fn用户项("网络标识"))
                {
                    fn添加记录(v_Info.消息标题, v_Info.消息数据);
                }
            }
            base.WndProc(ref m);
        }
    }
}

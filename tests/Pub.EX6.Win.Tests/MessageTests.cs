/*
 * Exercises the UDP message layer: FastUDP listeners and senders on the loopback address,
 * MessageInfo's byte and string forms, the MessageManager cache and prompt window, the online-user
 * list kept by MsgServer, and the chat window. The UDP tests bind a port that FreePort found free
 * and attach a handler that collects each datagram's bytes. They then call Pump so that handlers
 * set to run on the UI thread can run before the assertions. Tests that set shared statics
 * (PubObject.Pub提示窗口, PubObject.PubUDP控件, MessageManager.MsgEnableShow, State.CurrentUser) reset
 * them in finally blocks, so later tests start from the same state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Pub.SysMessage;
using Pub.SysMessage.MsgService;
using Pub.WinForm;
using Pub.WinForm.DataAccess;
using Pub.WinForm.Net;
using Xunit;

namespace Pub.EX6.Win.Tests
{
    public class MessageTests
    {
        /// <summary>
        /// Binds a UDP socket to port 0 so the OS assigns a free port, and reads that number back.
        /// The socket is disposed before returning, so the port is free but not held, and something
        /// else could take it before the test binds it.
        /// </summary>
        private static int FreePort()
        {
            using (UdpClient u = new UdpClient(new IPEndPoint(IPAddress.Any, 0)))
                return ((IPEndPoint)u.Client.LocalEndPoint).Port;
        }

        private static FastUDP Listen(int port, List<byte[]> received)
        {
            // With UpdateUI the DataReceived handlers are expected to run on the UI thread, as the
            // first test asserts. Callers must therefore pump messages with Pump, not just sleep.
            FastUDP udp = new FastUDP(null) { LocalPort = port, DataInvokeType = DataInvokeTypes.UpdateUI };
            // A null list means the listener only occupies the port and collects nothing.
            if (received != null)
                udp.DataReceived += (s, item) => received.Add(item.BufferData);
            udp.StarListen();
            return udp;
        }

        /// <summary>
        /// Calls Application.DoEvents every 10 ms until done returns true or 5 seconds pass, so
        /// that handlers marshalled to this thread can run. On timeout it returns without failing;
        /// the caller's own count assertion then reports the missing datagram.
        /// </summary>
        private static void Pump(Func<bool> done)
        {
            for (DateTime end = DateTime.Now.AddSeconds(5); !done() && DateTime.Now < end; Thread.Sleep(10))
                Application.DoEvents();
        }

        /// <summary>
        /// Builds a packet with every field set, including data with a \r\n line break and a 网络标识
        /// in host:port form. Each call returns a new object, so the expected and the parsed values
        /// never share an instance.
        /// </summary>
        private static MessageInfo Sample()
        {
            return new MessageInfo
            {
                消息类型 = MessageType.报警, 消息编号 = "重新登录", 消息标题 = "管理员提醒", 消息数据 = "请重新登录\r\n谢谢",
                指定用户名称 = "ADMIN;USER1", 指定角色名称 = "ADMIN", 指定模块名称 = "模块授权", 网络标识 = "10.0.0.5:55581"
            };
        }

        /// <summary>
        /// Requires 是标准消息包 and compares all eight fields as arrays, so a mismatch shows every field
        /// at once.
        /// </summary>
        private static void AssertSameFields(MessageInfo expected, MessageInfo actual)
        {
            Assert.True(actual.是标准消息包);
            Assert.Equal(new object[] { expected.消息类型, expected.消息编号, expected.消息标题, expected.消息数据, expected.指定用户名称, expected.指定角色名称, expected.指定模块名称, expected.网络标识 },
                         new object[] { actual.消息类型, actual.消息编号, actual.消息标题, actual.消息数据, actual.指定用户名称, actual.指定角色名称, actual.指定模块名称, actual.网络标识 });
        }

        [Fact]
        public void PacketSentWithSendBuffArrivesOnTheUIThreadWithEveryField_AStrayDatagramIsNoPacket()
        {
            var received = new List<byte[]>();
            // handlerThread stays -1 if the handler never runs, which makes the thread assertion
            // fail instead of passing by accident.
            int uiThread = Thread.CurrentThread.ManagedThreadId, handlerThread = -1;
            using (FastUDP listener = Listen(FreePort(), received))
            using (FastUDP sender = new FastUDP(null))
            {
                // This second handler runs alongside the collecting handler added by Listen and
                // records which thread it ran on.
                listener.DataReceived += (s, item) => handlerThread = Thread.CurrentThread.ManagedThreadId;
                // The plain text goes out first and the packet second. The checks below read
                // received[0] as the text and received[1] as the packet, so they depend on
                // loopback delivering the datagrams in sending order.
                sender.SendBuff("127.0.0.1", listener.LocalPort, Encoding.UTF8.GetBytes("hello"));
                sender.SendBuff("127.0.0.1", listener.LocalPort, Sample().ToBytes());
                Pump(() => received.Count == 2);
            }
            Assert.Equal(2, received.Count);
            Assert.Equal(uiThread, handlerThread);
            // Parsing a datagram that is not a packet must not throw; it only leaves 是标准消息包 false.
            MessageInfo stray = new MessageInfo();
            stray.FromBytes(received[0]);
            Assert.False(stray.是标准消息包);
            MessageInfo info = new MessageInfo();
            info.FromBytes(received[1]);
            AssertSameFields(Sample(), info);
        }

        [Fact]
        public void OnlyAWholePacketIsAStandardPacket()
        {
            // Each variant must be rejected: one byte short, one trailing zero byte extra, the
            // byte at index 7 set to 9, an empty array and null. A rejected buffer must also leave
            // 消息标题 as "", so FromBytes fills no fields from bad input and does not throw on null.
            byte[] bytes = Sample().ToBytes();
            byte[] shorter = new byte[bytes.Length - 1], longer = new byte[bytes.Length + 1];
            Array.Copy(bytes, shorter, shorter.Length);
            Array.Copy(bytes, longer, bytes.Length);
            byte[] badType = (byte[])bytes.Clone();
            badType[7] = 9;
            foreach (byte[] data in new[] { shorter, longer, badType, new byte[0], null })
            {
                MessageInfo info = new MessageInfo();
                info.FromBytes(data);
                Assert.False(info.是标准消息包);
                Assert.Equal("", info.消息标题);
            }
            MessageInfo fromText = new MessageInfo();
            // A command-style text is not a string-form packet either.
            fromText.FromStringDataPackage("SYSTEM_COMMAND:HideMyJob");
            Assert.False(fromText.是标准消息包);
        }

        [Fact]
        public void StringFormRoundTrips()
        {
            MessageInfo info = new MessageInfo();
            // ToStringDataFromBytes and FromStringDataPackage must round-trip all eight fields.
            info.FromStringDataPackage(Sample().ToStringDataFromBytes());
            AssertSameFields(Sample(), info);
        }

        [Fact]
        public void SecondListenerOnATakenPortThrows_StopListenFreesIt()
        {
            int port = FreePort();
            using (FastUDP first = Listen(port, null))
            using (FastUDP second = new FastUDP(null) { LocalPort = port })
            {
                // The port is already bound by first, so StarListen must throw a SocketException
                // and leave Listened false rather than half-open.
                Assert.ThrowsAny<SocketException>(() => second.StarListen());
                Assert.False(second.Listened);
                // StopListen must release the port, so the same second instance can bind it on the
                // next call.
                first.StopListen();
                second.StarListen();
                Assert.True(second.Listened);
            }
        }

        [Fact]
        public void ShowMessageWithShowOffKeepsTheMessageUntilShowCachedMessage()
        {
            // Closes any prompt window left by another test, so that the Assert.Null below sees
            // only what this test does.
            if (PubObject.Pub提示窗口 != null)
                PubObject.Pub提示窗口.Close();
            PubObject.Pub提示窗口 = null;
            try
            {
                // With showing turned off, ShowMessage is expected to cache the message (count 1)
                // and create no window.
                MessageManager.MsgEnableShow = false;
                MessageManager.ShowMessage("管理员提醒", "程序已经更新", MessageShowStyle.窗体);
                Assert.Equal(1, MessageManager.CachedMessageCount);
                Assert.Null(PubObject.Pub提示窗口);

                // ShowCachedMessage empties the cache and shows the cached text in the window's
                // first control.
                MessageManager.ShowCachedMessage();
                Assert.Equal(0, MessageManager.CachedMessageCount);
                Form shown = PubObject.Pub提示窗口;
                Assert.True(shown.Visible);
                Assert.Contains("程序已经更新", shown.Controls[0].Text);

                MessageManager.MsgEnableShow = true;
                // With showing turned on, the next message must go into the same window instance
                // (Assert.Same), not a new one, and must not touch the cache.
                MessageManager.ShowMessage(Sample());
                Assert.Same(shown, PubObject.Pub提示窗口);
                Assert.Contains("请重新登录", shown.Controls[0].Text);
                Assert.Equal(0, MessageManager.CachedMessageCount);
            }
            finally
            {
                // The flag and the window are statics, so they are restored even when an assertion
                // fails.
                MessageManager.MsgEnableShow = true;
                if (PubObject.Pub提示窗口 != null)
                    PubObject.Pub提示窗口.Close();
                PubObject.Pub提示窗口 = null;
            }
        }

        [Fact]
        public void ListeningPutsTheUsersAddressOnTheOnlineList_StopServiceTakesItOff()
        {
            TestAccountSet.Create();
            // The online-user checks below need a signed-in user; ADMIN signs in with an empty
            // password.
            Assert.True(State.Login(TestAccountSet.Server, TestAccountSet.Catalog, "ADMIN", ""));
            using (FastUDP udp = Listen(FreePort(), null))
            {
                try
                {
                    // MessageManager takes the listening port from PubObject.PubUDP控件, so the
                    // network ID it builds must end in ":" plus this listener's port.
                    PubObject.PubUDP控件 = udp;
                    string id = MessageManager.fn本机网络标识();
                    Assert.EndsWith(":" + udp.LocalPort, id);
                    Hashtable user = MessageManager.fn查询用户信息(id);
                    Assert.Equal("ADMIN", user["登录名"]);
                    Assert.Equal(Environment.MachineName, user["计算机名"]);

                    // Stopping the service must remove the user's row and starting it must add it
                    // back. The count of exactly 1 shows that the restart does not leave a
                    // duplicate row.
                    new MsgServer().fnStopService();
                    Assert.Null(MessageManager.fn查询用户信息(id));
                    new MsgServer().fnStarService();
                    Assert.Equal("ADMIN", MessageManager.fn查询用户信息(id)["登录名"]);
                    Assert.Equal(1L, Convert.ToInt64(new DataBase().GetScalarBySql("SELECT COUNT(*) FROM 在线用户")));
                }
                finally
                {
                    // Clears the signed-in user and the UDP control so that other tests do not see
                    // this session.
                    State.CurrentUser.登录名 = "";
                    PubObject.PubUDP控件 = null;
                }
            }
        }

        [Fact]
        public void ChatWindowSendsTypedTextToTheUser_ShowsWhatArrivesFromThatUserOnly()
        {
            var atPeer = new List<byte[]>();
            // own stands for this program and peer for the other user; the user's 网络标识 points at
            // peer's port.
            using (FastUDP own = Listen(FreePort(), null))
            using (FastUDP peer = Listen(FreePort(), atPeer))
            {
                PubObject.PubUDP控件 = own;
                Hashtable user = new Hashtable { { "登录名", "PEER" }, { "计算机名", "PC2" }, { "网络标识", "127.0.0.1:" + peer.LocalPort } };
                frmMessager_Send chat = new frmMessager_Send(user);
                try
                {
                    chat.Show();
                    MessageManager.fn添加聊天窗口(chat);
                    // The lookup is given a clone, so chat windows must be matched by the
                    // Hashtable's entries, not by reference.
                    Assert.Same(chat, MessageManager.fn查找聊天窗口((Hashtable)user.Clone()));

                    // Depends on the form's control order: Controls[1] is the bottom panel, whose
                    // [0] is the input box and [1] the send button, and Controls[0] is the
                    // history. Reordering the form's controls breaks these indexes.
                    Control bottom = chat.Controls[1];
                    bottom.Controls[0].Text = "你好";
                    ((Button)bottom.Controls[1]).PerformClick();
                    Pump(() => atPeer.Count == 1);
                    MessageInfo sent = new MessageInfo();
                    sent.FromBytes(atPeer[0]);
                    // The sent packet must carry the chat type, the typed text, the peer's 登录名 as
                    // the target user, and this program's own network ID so that the peer can
                    // reply.
                    Assert.Equal(new object[] { MessageType.聊天, "你好", "PEER", MessageManager.fn本机网络标识() },
                                 new object[] { sent.消息类型, sent.消息数据, sent.指定用户名称, sent.网络标识 });

                    // reply comes from the chat user's 网络标识 and other from a different address.
                    // Only text from the matching address may appear in the history, and the
                    // history is read right after sending, without Pump.
                    MessageInfo reply = new MessageInfo { 消息类型 = MessageType.聊天, 消息标题 = "PEER", 消息数据 = "收到了", 网络标识 = (string)user["网络标识"] };
                    MessageInfo other = new MessageInfo { 消息类型 = MessageType.聊天, 消息标题 = "X", 消息数据 = "别人的", 网络标识 = "127.0.0.1:1" };
                    SystemTool.SendAllWindowMessage(reply.ToStringDataFromBytes());
                    SystemTool.SendAllWindowMessage(other.ToStringDataFromBytes());
                    string history = chat.Controls[0].Text;
                    Assert.Contains("你好", history);
                    Assert.Contains("收到了", history);
                    Assert.DoesNotContain("别人的", history);
                }
                finally
                {
                    // Closing the chat window must unregister it, so the lookup after the try
                    // block returns null.
                    chat.Close();
                    PubObject.PubUDP控件 = null;
                }
                Assert.Null(MessageManager.fn查找聊天窗口(user));
            }
        }
    }
}

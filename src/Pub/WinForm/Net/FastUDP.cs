/*
 * Receives UDP datagrams on a background thread and hands each one to DataReceived, either
 * marshaled to the control's UI thread with BeginInvoke or raised directly on the receive thread,
 * depending on DataInvokeType. StarListen binds a new socket, stores it in __Client and starts a
 * thread that loops while __Client still refers to its own socket. StopListen clears __Client and
 * closes the socket, which ends that loop. SendBuff does not depend on listening and uses a
 * short-lived socket per call.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace Pub.WinForm.Net
{
    /// <summary>
    /// UDP收发控件: 在本机的LocalPort上监听, 每收到一个数据报引发一次DataReceived; SendBuff向指定地址发送数据
    /// </summary>
    public class FastUDP : UserControl
    {
        /// <summary>
        /// 收到数据的事件处理方法
        /// </summary>
        public delegate void DataReceivedHandler(UdpClient sender, UdpClientObject item);

        /// <summary>
        /// 收到一个数据报
        /// </summary>
        public event DataReceivedHandler DataReceived;

        /// <summary>
        /// Null when not listening; volatile so the receive thread's loop check sees changes made
        /// by StarListen or StopListen on other threads.
        /// </summary>
        private volatile UdpClient __Client;

        /// <summary>
        /// 创建控件(放在窗体上)
        /// </summary>
        public FastUDP()
        {
        }

        /// <summary>
        /// 创建控件, 加入容器
        /// </summary>
        public FastUDP(IContainer container) : this()
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        #region 属性
        /// <summary>
        /// 监听的本机UDP端口
        /// </summary>
        public int LocalPort { get; set; }

        /// <summary>
        /// DataReceived在哪个线程上引发
        /// </summary>
        public DataInvokeTypes DataInvokeType { get; set; } = DataInvokeTypes.UpdateUI;

        /// <summary>
        /// 是否正在监听; 设为true开始监听, 设为false停止
        /// </summary>
        public bool Listened
        {
            get { return __Client != null; }
            set
            {
                // Setting true while already listening does nothing; setting false always calls
                // StopListen, even when idle.
                if (value && __Client == null)
                {
                    StarListen();
                }
                else if (!value)
                {
                    StopListen();
                }
            }
        }
        #endregion

        #region 监听
        /// <summary>
        /// 在本机的LocalPort上开始监听. 端口已被占用时抛出SocketException
        /// </summary>
        public void StarListen()
        {
            // Any earlier socket is closed first, so its thread sees a different __Client and
            // exits.
            StopListen();
            if (DataInvokeType == DataInvokeTypes.UpdateUI && !IsHandleCreated)
            {
                // 引发事件时要用控件的窗口句柄切换到界面线程
                CreateHandle();
            }
            UdpClient v_Client = new UdpClient(AddressFamily.InterNetwork);
            try
            {
                // 端口只给一个监听者: 已被占用时Bind失败
                v_Client.ExclusiveAddressUse = true;
                // The option must be set before Bind to take effect; a failed Bind closes the
                // socket and rethrows, leaving __Client unchanged.
                v_Client.Client.Bind(new IPEndPoint(IPAddress.Any, LocalPort));
            }
            catch
            {
                v_Client.Close();
                throw;
            }
            // __Client is assigned only after a successful Bind, and the socket is passed to the
            // thread so each thread tracks the socket it started with.
            __Client = v_Client;
            Thread v_Thread = new Thread(fnReceive);
            v_Thread.IsBackground = true;
            v_Thread.Name = "FastUDP:" + LocalPort;
            v_Thread.Start(v_Client);
        }

        /// <summary>
        /// 停止监听, 释放端口
        /// </summary>
        public void StopListen()
        {
            UdpClient v_Client = __Client;
            __Client = null;
            if (v_Client != null)
            {
                v_Client.Close();
            }
        }

        /// <summary>
        /// 接收线程: 逐个接收数据报, 直到监听停止
        /// </summary>
        private void fnReceive(object state)
        {
            UdpClient v_Client = (UdpClient)state;
            IPEndPoint v_Remote = new IPEndPoint(IPAddress.Any, 0);
            while (__Client == v_Client)
            {
                byte[] v_Data;
                try
                {
                    v_Data = v_Client.Receive(ref v_Remote);
                }
                catch (ObjectDisposedException)
                {
                    // Close disposed the socket, so this thread ends.
                    return;
                }
                catch (SocketException)
                {
                    // 监听已停止则退出, 否则(如对方端口不可达的通知)继续接收
                    continue;
                }
                fnRaiseDataReceived(v_Client, new UdpClientObject(v_Data));
            }
        }

        /// <summary>
        /// 按DataInvokeType在界面线程或接收线程上引发DataReceived
        /// </summary>
        private void fnRaiseDataReceived(UdpClient client, UdpClientObject item)
        {
            if (DataInvokeType == DataInvokeTypes.UpdateUI)
            {
                try
                {
                    // BeginInvoke needs the window handle created in StarListen; if there is none
                    // or it is gone, the InvalidOperationException is caught and the datagram
                    // dropped.
                    BeginInvoke(new DataReceivedHandler(fnOnDataReceived), client, item);
                }
                catch (InvalidOperationException)
                {
                    // 控件已销毁, 数据丢弃
                }
                return;
            }
            fnOnDataReceived(client, item);
        }

        private void fnOnDataReceived(UdpClient client, UdpClientObject item)
        {
            // Copying the delegate first means a handler removed on another thread between the
            // check and the call cannot leave a null to invoke.
            DataReceivedHandler v_Handler = DataReceived;
            if (v_Handler != null)
            {
                v_Handler(client, item);
            }
        }
        #endregion

        /// <summary>
        /// 向ip(地址或计算机名)的port端口发送数据
        /// </summary>
        public void SendBuff(string ip, int port, byte[] data)
        {
            using (UdpClient v_Sender = new UdpClient(AddressFamily.InterNetwork))
            {
                // The temporary socket is not bound to LocalPort, so the datagram leaves from a
                // system-chosen port.
                v_Sender.Send(data, data.Length, ip, port);
            }
        }

        /// <summary>
        /// 销毁时停止监听
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                StopListen();
            }
            base.Dispose(disposing);
        }
    }
}

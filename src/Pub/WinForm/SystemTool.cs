/*
 * Static helpers for a Windows Forms program: start-up settings, passing text to forms as window
 * messages, playing a sound, and reading or writing registry values. SetMainFormState and
 * SendAllWindowMessage both send through fnSendStringMessage. That method copies the text to
 * unmanaged memory and calls the target form's protected WndProc directly on the form's UI thread,
 * so the receiver must read LParam with GetStringDataFromIntPtr before the call returns and the
 * memory is freed. The main form is recognised by comparing handles with SysInfo.MainFormHandle.
 * PlayMusic and WriteRegistry log their failures instead of throwing; ReadRegistry lets exceptions
 * through.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Pub.WinForm
{
    /// <summary>
    /// 系统工具: 程序初始化、窗口消息、声音、注册表
    /// </summary>
    public static class SystemTool
    {
        /// <summary>
        /// 主窗口状态消息: LParam为文本(状态栏文字或SYSTEM_COMMAND:...)
        /// </summary>
        private const int WM_MAINFORM_STATE = 0xC50;
        /// <summary>
        /// 消息包消息: LParam为消息包数据
        /// </summary>
        private const int WM_MESSAGE_PACKAGE = 0xA50;

        /// <summary>
        /// 程序初始化: 界面样式、工作目录
        /// </summary>
        public static void fnInitSoft()
        {
            Application.EnableVisualStyles();
            try
            {
                // SetCompatibleTextRenderingDefault throws InvalidOperationException once any
                // window exists in the program, so a late call is tolerated and the working
                // directory is still set.
                Application.SetCompatibleTextRenderingDefault(false);
            }
            catch (InvalidOperationException)
            {
                // 已创建过窗口时不能再设置
            }
            // Relative paths used later then resolve against the executable's folder rather than
            // the folder the program was started from.
            Environment.CurrentDirectory = Application.StartupPath;
        }

        #region 窗口消息
        /// <summary>
        /// 把文本送给主窗口(消息0xC50): 显示在状态栏, 或执行SYSTEM_COMMAND:指令
        /// </summary>
        public static void SetMainFormState(string text)
        {
            // Control.FromHandle finds only controls of this process; for a zero or unknown handle
            // it gives null, and then nothing is sent.
            Control v_Main = Control.FromHandle(SysInfo.MainFormHandle);
            if (v_Main == null || v_Main.IsDisposed)
            {
                return;
            }
            fnSendStringMessage(v_Main, WM_MAINFORM_STATE, text);
        }

        /// <summary>
        /// 把消息包数据送给程序的其它窗口(消息0xA50). 主窗口自己处理消息包后调用它, 所以主窗口不在其中
        /// </summary>
        public static void SendAllWindowMessage(string data)
        {
            // OpenForms is copied into an ArrayList first, because a handler that opens or closes
            // a form would otherwise change the live collection during the loop.
            foreach (Form v_Form in new System.Collections.ArrayList(Application.OpenForms))
            {
                // Forms without a handle are skipped, since fnSendStringMessage reads
                // target.Handle, which would create one.
                if (v_Form.IsDisposed || !v_Form.IsHandleCreated || v_Form.Handle == SysInfo.MainFormHandle)
                {
                    continue;
                }
                fnSendStringMessage(v_Form, WM_MESSAGE_PACKAGE, data);
            }
        }

        /// <summary>
        /// 读取窗口消息LParam所指的文本
        /// </summary>
        public static string GetStringDataFromIntPtr(IntPtr lParam)
        {
            if (lParam == IntPtr.Zero)
            {
                return "";
            }
            // The pointer is valid only while the WndProc call made by fnSendStringMessage is
            // running, because the memory is freed when it returns; a receiver must copy the text
            // before then.
            return Marshal.PtrToStringUni(lParam);
        }

        /// <summary>
        /// 在窗口的线程上调用它的WndProc, LParam指向文本, 处理完后释放
        /// </summary>
        private static void fnSendStringMessage(Control target, int msg, string text)
        {
            // Called from another thread, the method re-enters itself through Invoke on the
            // control's UI thread and blocks until that run finishes.
            if (target.InvokeRequired)
            {
                target.Invoke(new Action<Control, int, string>(fnSendStringMessage), target, msg, text);
                return;
            }
            // Null text is sent as an empty string, so messages from this path always carry a
            // non-zero LParam.
            IntPtr v_Text = Marshal.StringToHGlobalUni(text ?? "");
            try
            {
                Message v_Msg = Message.Create(target.Handle, msg, IntPtr.Zero, v_Text);
                // WndProc is protected, so it is reached by reflection; the message is handled
                // synchronously and never passes through the window's message queue.
                MethodInfo v_WndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
                v_WndProc.Invoke(target, new object[] { v_Msg });
            }
            catch (TargetInvocationException ex)
            {
                // Rethrowing the inner exception hands the caller the handler's own exception
                // instead of the reflection wrapper, though its stack trace restarts here.
                throw ex.InnerException;
            }
            finally
            {
                // The unmanaged copy is freed even when the handler throws.
                Marshal.FreeHGlobal(v_Text);
            }
        }
        #endregion

        /// <summary>
        /// 播放声音文件
        /// </summary>
        public static void PlayMusic(string file)
        {
            try
            {
                using (System.Media.SoundPlayer v_Player = new System.Media.SoundPlayer(file))
                {
                    v_Player.Play();
                }
            }
            catch (Exception ex)
            {
                // A missing or unreadable sound file only writes a log entry; the caller sees
                // nothing.
                ExceptionPolicy.WriteErrorToLog(ex, "播放声音");
            }
        }

        #region 注册表
        /// <summary>
        /// 读取注册表值, 项或值不存在时返回defaultValue
        /// </summary>
        public static string ReadRegistry(RegistryKey root, string path, string name, string defaultValue)
        {
            // OpenSubKey opens the key read-only and gives null when it does not exist, which maps
            // to defaultValue.
            using (RegistryKey v_Key = root.OpenSubKey(path))
            {
                if (v_Key == null)
                {
                    return defaultValue;
                }
                object v_Value = v_Key.GetValue(name);
                // Any stored value type is turned into text with ToString, e.g. a DWORD 1 gives
                // "1"; a missing value gives defaultValue.
                return v_Value == null ? defaultValue : v_Value.ToString();
            }
        }

        /// <summary>
        /// 写入注册表值(项不存在时创建), 成功返回true
        /// </summary>
        public static bool WriteRegistry(RegistryKey root, string path, string name, string value)
        {
            try
            {
                // CreateSubKey opens the key for writing and creates every missing level of path.
                using (RegistryKey v_Key = root.CreateSubKey(path))
                {
                    // Passing a string stores a string value; null is written as an empty string.
                    v_Key.SetValue(name, value ?? "");
                }
                return true;
            }
            catch (Exception ex)
            {
                // Failures such as a missing permission are logged and reported as false.
                ExceptionPolicy.WriteErrorToLog(ex, "注册表");
                return false;
            }
        }
        #endregion
    }
}

/*
 * Tells a separately running navigation client to exit by sending it the text EXIT in a
 * WM_COPYDATA message. The client's window handle is read from a value under HKEY_CURRENT_USER,
 * and 0 or a missing value means no client is registered. After the send, the value is reset to 0
 * whether or not the send succeeded.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace Pub.WinForm.StartUp
{
    /// <summary>
    /// 导航客户端: 由菜单项NAV_CLIENT启动的本程序的另一个实例(-NAV_CLIENT), 它把主窗口句柄登记在HKCU\SoftWare\CalvoVel\NAVClientHandle,
    /// 经WM_COPYDATA接收命令("OPEN_MENU||..."或"EXIT")
    /// </summary>
    public static class NAVClient
    {
        private const string __RegistryPath = "SoftWare\\CalvoVel";
        private const string __RegistryName = "NAVClientHandle";
        private const int WM_COPYDATA = 0x004A;

        [StructLayout(LayoutKind.Sequential)]
        private struct COPYDATASTRUCT
        {
            public IntPtr dwData;
            public int cbData;
            [MarshalAs(UnmanagedType.LPStr)]
            public string lpData;
        }

        [DllImport("user32.dll", EntryPoint = "SendMessageA")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, ref COPYDATASTRUCT lParam);

        /// <summary>
        /// 让登记的导航客户端退出: 给它发送"EXIT"命令, 然后清除登记. 没有登记、或它已不在时什么也不做
        /// </summary>
        public static void Exit()
        {
            int v_Handle = ConvertEx.ToInt32(SystemTool.ReadRegistry(Registry.CurrentUser, __RegistryPath, __RegistryName, "0"));
            if (v_Handle == 0)
            {
                return;
            }
            try
            {
                COPYDATASTRUCT v_Data = new COPYDATASTRUCT();
                v_Data.lpData = "EXIT";
                // cbData counts the terminating null: EXIT is 4 characters, so 5 bytes; the LPStr
                // field and SendMessageA both carry single-byte text.
                v_Data.cbData = v_Data.lpData.Length + 1;
                SendMessage(new IntPtr(v_Handle), WM_COPYDATA, IntPtr.Zero, ref v_Data);
            }
            catch (Exception ex)
            {
                ExceptionPolicy.WriteErrorToLog(ex, "导航客户端");
            }
            // Reached even after a failed send, so a stale handle is not tried again.
            SystemTool.WriteRegistry(Registry.CurrentUser, __RegistryPath, __RegistryName, "0");
        }
    }
}

namespace Pub.WinForm.Net
{
    /// <summary>
    /// FastUDP收到数据后在哪个线程上引发DataReceived
    /// </summary>
    public enum DataInvokeTypes
    {
        /// <summary>
        /// 在控件所在的界面线程上引发, 事件处理可以直接操作界面
        /// </summary>
        UpdateUI = 0,
        /// <summary>
        /// 在接收线程上直接引发
        /// </summary>
        ReceiveThread = 1
    }
}

/*
 * Holds one received datagram's bytes; a null buffer is replaced by an empty array, so BufferData
 * is never null and returns the array it was given.
 */
namespace Pub.WinForm.Net
{
    /// <summary>
    /// FastUDP收到的一个数据报
    /// </summary>
    public class UdpClientObject
    {
        private readonly byte[] __BufferData;

        /// <summary>
        /// 以收到的数据创建
        /// </summary>
        public UdpClientObject(byte[] bufferData)
        {
            __BufferData = bufferData ?? new byte[0];
        }

        /// <summary>
        /// 数据报的内容
        /// </summary>
        public byte[] BufferData
        {
            get { return __BufferData; }
        }
    }
}

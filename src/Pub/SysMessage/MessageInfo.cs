/*
 * Converts a message packet to and from its byte and Base64 forms. ToBytes writes the fields in a
 * fixed order. FromBytes checks the marker, version, type, every length and the total size before
 * assigning anything, so a failed read only clears 是标准消息包 and leaves all fields unchanged. The
 * string pair just wraps the byte pair in Base64.
 */
using System;
using System.IO;
using System.Text;

namespace Pub.SysMessage
{
    /// <summary>
    /// 消息包: 服务器或其它客户端发来的一条消息.
    /// 字节形式(ToBytes/FromBytes, UDP数据报的内容):
    ///   6字节ASCII标记"PUBMSG", 1字节版本号1, Int32(小端)消息类型,
    ///   然后依次是消息编号、消息标题、消息数据、指定用户名称、指定角色名称、指定模块名称、网络标识,
    ///   每项为Int32(小端)字节数 + UTF-8文本; 此后没有别的字节.
    /// 字符串形式(ToStringDataFromBytes/FromStringDataPackage, 经窗口消息传递)是同一字节形式的Base64.
    /// </summary>
    public class MessageInfo
    {
        /// <summary>
        /// With a six-byte marker the header is 6 + 1 + 4 = 11 bytes, and a valid packet is at
        /// least 11 + 7 × 4 = 39 bytes, since even an empty field carries its four-byte length.
        /// </summary>
        private static readonly byte[] __标记 = Encoding.ASCII.GetBytes("PUBMSG");
        private const byte __版本 = 1;

        #region 消息内容
        /// <summary>
        /// 消息类型
        /// </summary>
        public MessageType 消息类型 { get; set; } = MessageType.信息;

        /// <summary>
        /// 消息编号(如"程序更新"、"重新登录")
        /// </summary>
        public string 消息编号 { get; set; } = "";

        /// <summary>
        /// 消息标题(聊天消息为发送人的登录名)
        /// </summary>
        public string 消息标题 { get; set; } = "";

        /// <summary>
        /// 消息内容
        /// </summary>
        public string 消息数据 { get; set; } = "";

        /// <summary>
        /// 接收的用户登录名, 多个以";"分隔; 为空时发给所有用户
        /// </summary>
        public string 指定用户名称 { get; set; } = "";

        /// <summary>
        /// 接收的角色(编码或名称), 多个以";"分隔; 为空时不限角色
        /// </summary>
        public string 指定角色名称 { get; set; } = "";

        /// <summary>
        /// 处理消息的模块名称(如"模块授权")
        /// </summary>
        public string 指定模块名称 { get; set; } = "";

        /// <summary>
        /// 发送方的网络标识"地址:UDP端口", 即它在在线用户中的网络标识
        /// </summary>
        public string 网络标识 { get; set; } = "";

        /// <summary>
        /// 最近一次读入(FromBytes/FromStringDataPackage)的数据是否为完整的标准消息包
        /// </summary>
        public bool 是标准消息包 { get; private set; }
        #endregion

        #region 字节形式
        /// <summary>
        /// 消息包的字节形式
        /// </summary>
        public byte[] ToBytes()
        {
            using (MemoryStream v_Stream = new MemoryStream())
            using (BinaryWriter v_Writer = new BinaryWriter(v_Stream))
            {
                v_Writer.Write(__标记);
                v_Writer.Write(__版本);
                v_Writer.Write((int)消息类型);
                // FromBytes maps v_Texts[0] to [6] back in exactly this order, so the two lists
                // must stay aligned.
                foreach (string v_Text in new string[] { 消息编号, 消息标题, 消息数据, 指定用户名称, 指定角色名称, 指定模块名称, 网络标识 })
                {
                    // A null field is written with zero length, so it reads back as an empty
                    // string.
                    byte[] v_Bytes = Encoding.UTF8.GetBytes(v_Text ?? "");
                    v_Writer.Write(v_Bytes.Length);
                    v_Writer.Write(v_Bytes);
                }
                v_Writer.Flush();
                return v_Stream.ToArray();
            }
        }

        /// <summary>
        /// 读入字节形式的消息包. 数据不是完整的标准消息包时是标准消息包为false, 各项不变
        /// </summary>
        public void FromBytes(byte[] data)
        {
            // Cleared first so that every early return below reports failure.
            是标准消息包 = false;
            // The 11-byte header must be present before any index or BitConverter read below.
            if (data == null || data.Length < __标记.Length + 1 + 4)
            {
                return;
            }
            for (int i = 0; i < __标记.Length; i++)
            {
                if (data[i] != __标记[i])
                {
                    return;
                }
            }
            if (data[__标记.Length] != __版本)
            {
                return;
            }
            int v_Pos = __标记.Length + 1;
            int v_Type = BitConverter.ToInt32(data, v_Pos);
            v_Pos += 4;
            // Only the defined values 0, 1 and 2 pass; a type of 3 fails the read.
            if (!Enum.IsDefined(typeof(MessageType), v_Type))
            {
                return;
            }
            // Texts go into a scratch array so that no field changes until the whole packet is
            // valid.
            string[] v_Texts = new string[7];
            for (int i = 0; i < v_Texts.Length; i++)
            {
                if (data.Length - v_Pos < 4)
                {
                    return;
                }
                int v_Length = BitConverter.ToInt32(data, v_Pos);
                v_Pos += 4;
                // Comparing with the bytes remaining, instead of adding to v_Pos, avoids int
                // overflow, and a negative prefix also fails; with 20 bytes left, a length of 25
                // is rejected.
                if (v_Length < 0 || v_Length > data.Length - v_Pos)
                {
                    return;
                }
                v_Texts[i] = Encoding.UTF8.GetString(data, v_Pos, v_Length);
                v_Pos += v_Length;
            }
            // Extra bytes after the seventh field fail the read, so two packets joined together
            // are not taken as the first one.
            if (v_Pos != data.Length)
            {
                return;
            }
            消息类型 = (MessageType)v_Type;
            消息编号 = v_Texts[0];
            消息标题 = v_Texts[1];
            消息数据 = v_Texts[2];
            指定用户名称 = v_Texts[3];
            指定角色名称 = v_Texts[4];
            指定模块名称 = v_Texts[5];
            网络标识 = v_Texts[6];
            是标准消息包 = true;
        }
        #endregion

        #region 字符串形式
        /// <summary>
        /// 消息包的字符串形式: 字节形式的Base64
        /// </summary>
        public string ToStringDataFromBytes()
        {
            return Convert.ToBase64String(ToBytes());
        }

        /// <summary>
        /// 读入字符串形式的消息包. 不是标准消息包时是标准消息包为false, 各项不变
        /// </summary>
        public void FromStringDataPackage(string data)
        {
            byte[] v_Bytes;
            try
            {
                // Null becomes "", which decodes to zero bytes and then fails the length check in
                // FromBytes.
                v_Bytes = Convert.FromBase64String(data ?? "");
            }
            catch (FormatException)
            {
                // Bad Base64 never reaches FromBytes, so the flag is cleared here.
                是标准消息包 = false;
                return;
            }
            FromBytes(v_Bytes);
        }
        #endregion
    }
}

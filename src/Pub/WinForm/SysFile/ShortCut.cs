/*
 * Writes and reads Windows shortcut (.lnk) files byte by byte in the Shell Link binary format.
 * Create builds the whole file in a MemoryStream and writes it in one go. The file holds a 76-byte
 * header, a LinkInfo block that stores the target as a local path on a fixed drive, then
 * length-prefixed UTF-16 strings. GetProperties walks the same layout from a byte array. It uses
 * the header flags to decide which optional blocks are present and skips an ID list without
 * decoding it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Pub.WinForm.SysFile
{
    /// <summary>
    /// 快捷方式(.lnk, Shell Link二进制格式)的创建和读取
    /// </summary>
    public static class ShortCut
    {
        #region 格式常量
        /// <summary>
        /// 0x4C (76 bytes) is both the first field of every shortcut file and the offset at which
        /// the optional blocks start.
        /// </summary>
        private const int __HeaderSize = 0x4C;
        private static readonly Guid __LinkCLSID = new Guid("00021401-0000-0000-C000-000000000046");

        // LinkFlags
        private const uint HasLinkTargetIDList = 0x01;
        private const uint HasLinkInfo = 0x02;
        private const uint HasName = 0x04;
        private const uint HasRelativePath = 0x08;
        private const uint HasWorkingDir = 0x10;
        private const uint HasArguments = 0x20;
        private const uint HasIconLocation = 0x40;
        private const uint IsUnicode = 0x80;

        // LinkInfo: 带Unicode路径的头长度, VolumeIDAndLocalBasePath标志
        private const int __LinkInfoHeaderSize = 0x24;
        private const uint VolumeIDAndLocalBasePath = 0x01;
        private const uint DRIVE_FIXED = 3;
        private const int SW_SHOWNORMAL = 1;
        #endregion

        #region 创建
        /// <summary>
        /// 创建快捷方式lnkFile: 目标targetPath, 参数arguments, 描述description, 起始位置workingDir(空为目标所在目录), 图标iconFile(空为目标本身); 已有的文件被覆盖
        /// </summary>
        public static void Create(string lnkFile, string targetPath, string arguments, string description, string workingDir, string iconFile)
        {
            if (string.IsNullOrEmpty(workingDir))
            {
                workingDir = Path.GetDirectoryName(targetPath) ?? "";
            }
            using (MemoryStream ms = new MemoryStream())
            using (BinaryWriter w = new BinaryWriter(ms))
            {
                // Create never writes an ID list or a relative path, so the target is known only
                // through LinkInfo; IsUnicode makes every string below UTF-16.
                uint v_Flags = HasLinkInfo | IsUnicode | HasWorkingDir;
                if (!string.IsNullOrEmpty(description)) v_Flags |= HasName;
                if (!string.IsNullOrEmpty(arguments)) v_Flags |= HasArguments;
                if (!string.IsNullOrEmpty(iconFile)) v_Flags |= HasIconLocation;

                FileInfo v_Target = new FileInfo(targetPath);
                // All three header times (created, accessed, written) get the target's last write
                // time, or the current time when the target does not exist.
                long v_Time = v_Target.Exists ? v_Target.LastWriteTimeUtc.ToFileTimeUtc() : DateTime.UtcNow.ToFileTimeUtc();

                // ShellLinkHeader
                w.Write(__HeaderSize);
                w.Write(__LinkCLSID.ToByteArray());
                w.Write(v_Flags);
                // A missing target gets zero attributes and zero size.
                w.Write(v_Target.Exists ? (uint)v_Target.Attributes : 0u);
                w.Write(v_Time);
                w.Write(v_Time);
                w.Write(v_Time);
                w.Write(v_Target.Exists ? (uint)v_Target.Length : 0u);
                w.Write(0);             // IconIndex
                w.Write(SW_SHOWNORMAL);
                w.Write((ushort)0);     // HotKey
                // Reserved fields close the header; counting 4+16+4+4+3×8+4+4+4+2+2+4+4 gives
                // exactly 76.
                w.Write((ushort)0);
                w.Write(0);
                w.Write(0);

                fnWriteLinkInfo(w, targetPath);

                // StringData
                if ((v_Flags & HasName) != 0) fnWriteString(w, description);
                // The order Name, WorkingDir, Arguments, Icon matches the order GetProperties
                // reads; the working directory is written unconditionally because its flag is
                // always set.
                fnWriteString(w, workingDir);
                if ((v_Flags & HasArguments) != 0) fnWriteString(w, arguments);
                if ((v_Flags & HasIconLocation) != 0) fnWriteString(w, iconFile);

                // A 4-byte zero ends the extra-data section, which Create leaves empty.
                w.Write(0);             // TerminalBlock
                w.Flush();
                FileX.PrepareDirectoryByFilePath(lnkFile);
                // The file is written only once it is fully built, replacing any existing file.
                File.WriteAllBytes(lnkFile, ms.ToArray());
            }
        }

        /// <summary>
        /// LinkInfo: 固定磁盘上的本地路径, ANSI和Unicode各一份
        /// </summary>
        private static void fnWriteLinkInfo(BinaryWriter w, string targetPath)
        {
            byte[] v_VolumeLabel = new byte[] { 0 };
            // VolumeID is 16 bytes of fields plus a one-byte empty label, 17 in all.
            int v_VolumeIDSize = 16 + v_VolumeLabel.Length;
            byte[] v_BasePath = fnZero(Encoding.Default.GetBytes(targetPath), 1);
            byte[] v_Suffix = new byte[] { 0 };
            byte[] v_BasePathUnicode = fnZero(Encoding.Unicode.GetBytes(targetPath), 2);
            byte[] v_SuffixUnicode = new byte[] { 0, 0 };

            // Offsets count from the start of LinkInfo. For C:\a.exe: VolumeID at 36, the ANSI
            // path (8 bytes plus a null) at 53, the empty suffix at 62, the Unicode path (16 bytes
            // plus 2 nulls) at 63, the Unicode suffix at 81, total size 83.
            int v_VolumeIDOffset = __LinkInfoHeaderSize;
            int v_BasePathOffset = v_VolumeIDOffset + v_VolumeIDSize;
            int v_SuffixOffset = v_BasePathOffset + v_BasePath.Length;
            int v_BasePathUnicodeOffset = v_SuffixOffset + v_Suffix.Length;
            int v_SuffixUnicodeOffset = v_BasePathUnicodeOffset + v_BasePathUnicode.Length;
            int v_Size = v_SuffixUnicodeOffset + v_SuffixUnicode.Length;

            w.Write(v_Size);
            // 0x24 is nine 4-byte fields, the header form that includes the two Unicode offsets
            // written last.
            w.Write(__LinkInfoHeaderSize);
            w.Write(VolumeIDAndLocalBasePath);
            w.Write(v_VolumeIDOffset);
            w.Write(v_BasePathOffset);
            w.Write(0);                 // CommonNetworkRelativeLinkOffset
            w.Write(v_SuffixOffset);
            w.Write(v_BasePathUnicodeOffset);
            w.Write(v_SuffixUnicodeOffset);
            // VolumeID
            w.Write(v_VolumeIDSize);
            w.Write(DRIVE_FIXED);
            // Drive serial number 0, then label offset 16, which points right after these four
            // fields.
            w.Write(0u);                // DriveSerialNumber
            w.Write(16);                // VolumeLabelOffset
            w.Write(v_VolumeLabel);
            w.Write(v_BasePath);
            w.Write(v_Suffix);
            w.Write(v_BasePathUnicode);
            w.Write(v_SuffixUnicode);
        }

        private static byte[] fnZero(byte[] data, int zeroBytes)
        {
            // The extra bytes stay zero and serve as the null terminator: one byte for ANSI, two
            // for UTF-16.
            byte[] v = new byte[data.Length + zeroBytes];
            Buffer.BlockCopy(data, 0, v, 0, data.Length);
            return v;
        }

        private static void fnWriteString(BinaryWriter w, string text)
        {
            // The count is in UTF-16 code units, not bytes, and no terminator follows.
            w.Write((ushort)text.Length);
            w.Write(Encoding.Unicode.GetBytes(text));
        }
        #endregion

        #region 读取
        /// <summary>
        /// 读取快捷方式的属性: "描述", "目标", "参数", "起始位置", "图标", "相对路径"; 没有的为"".
        /// 不是快捷方式文件时抛出InvalidDataException
        /// </summary>
        public static Dictionary<string, string> GetProperties(string lnkFile)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            foreach (string key in new string[] { "描述", "目标", "参数", "起始位置", "图标", "相对路径" })
            {
                dic[key] = "";
            }
            byte[] data = File.ReadAllBytes(lnkFile);
            // A file shorter than the header, or with another size field or class ID, is rejected
            // before anything else is read.
            if (data.Length < __HeaderSize || BitConverter.ToInt32(data, 0) != __HeaderSize
                || new Guid(fnSub(data, 4, 16)) != __LinkCLSID)
            {
                throw new InvalidDataException(lnkFile + "不是快捷方式文件");
            }
            // LinkFlags sit at offset 20, after the 4-byte size and the 16-byte class ID.
            uint v_Flags = BitConverter.ToUInt32(data, 20);
            int pos = __HeaderSize;
            if ((v_Flags & HasLinkTargetIDList) != 0)
            {
                // The ID list is skipped: a 2-byte length, then that many bytes.
                pos += 2 + BitConverter.ToUInt16(data, pos);
            }
            if ((v_Flags & HasLinkInfo) != 0)
            {
                dic["目标"] = fnReadLinkInfoPath(data, pos);
                // LinkInfo begins with its own total size, which is used to jump past it.
                pos += BitConverter.ToInt32(data, pos);
            }
            // Strings come in the fixed format order, and each read advances pos, so an absent
            // flag simply leaves the next string where this one would have been.
            bool v_Unicode = (v_Flags & IsUnicode) != 0;
            if ((v_Flags & HasName) != 0) dic["描述"] = fnReadString(data, ref pos, v_Unicode);
            if ((v_Flags & HasRelativePath) != 0) dic["相对路径"] = fnReadString(data, ref pos, v_Unicode);
            if ((v_Flags & HasWorkingDir) != 0) dic["起始位置"] = fnReadString(data, ref pos, v_Unicode);
            if ((v_Flags & HasArguments) != 0) dic["参数"] = fnReadString(data, ref pos, v_Unicode);
            if ((v_Flags & HasIconLocation) != 0) dic["图标"] = fnReadString(data, ref pos, v_Unicode);
            return dic;
        }

        /// <summary>
        /// LinkInfo中的本地路径(有Unicode的取Unicode), 加上公共路径后缀
        /// </summary>
        private static string fnReadLinkInfoPath(byte[] data, int start)
        {
            int v_HeaderSize = BitConverter.ToInt32(data, start + 4);
            uint v_LinkInfoFlags = BitConverter.ToUInt32(data, start + 8);
            if ((v_LinkInfoFlags & VolumeIDAndLocalBasePath) == 0)
            {
                return "";
            }
            // The Unicode offsets at +28 and +32 exist only when the header is at least 0x24
            // bytes; a zero Unicode base path falls back to the ANSI offsets at +16 and +24.
            if (v_HeaderSize >= __LinkInfoHeaderSize)
            {
                int v_BaseU = BitConverter.ToInt32(data, start + 28);
                int v_SuffixU = BitConverter.ToInt32(data, start + 32);
                if (v_BaseU != 0)
                {
                    return fnReadZeroString(data, start + v_BaseU, Encoding.Unicode)
                        + (v_SuffixU != 0 ? fnReadZeroString(data, start + v_SuffixU, Encoding.Unicode) : "");
                }
            }
            int v_Base = BitConverter.ToInt32(data, start + 16);
            int v_Suffix = BitConverter.ToInt32(data, start + 24);
            return fnReadZeroString(data, start + v_Base, Encoding.Default)
                + fnReadZeroString(data, start + v_Suffix, Encoding.Default);
        }

        private static string fnReadZeroString(byte[] data, int start, Encoding encoding)
        {
            // Scanning steps by character width; for UTF-16 a terminator is two zero bytes on an
            // even step.
            int step = encoding == Encoding.Unicode ? 2 : 1;
            int end = start;
            // Without a terminator the string runs to the end of the data, leaving out a trailing
            // odd byte in UTF-16.
            while (end + step <= data.Length && (data[end] != 0 || (step == 2 && data[end + 1] != 0)))
            {
                end += step;
            }
            return encoding.GetString(data, start, end - start);
        }

        private static string fnReadString(byte[] data, ref int pos, bool unicode)
        {
            int v_Count = BitConverter.ToUInt16(data, pos);
            pos += 2;
            // The count is in characters, so UTF-16 takes twice as many bytes: 5 characters are 10
            // bytes.
            int v_Bytes = unicode ? v_Count * 2 : v_Count;
            string s = (unicode ? Encoding.Unicode : Encoding.Default).GetString(data, pos, v_Bytes);
            pos += v_Bytes;
            return s;
        }

        private static byte[] fnSub(byte[] data, int start, int length)
        {
            byte[] v = new byte[length];
            Buffer.BlockCopy(data, start, v, 0, length);
            return v;
        }
        #endregion
    }
}

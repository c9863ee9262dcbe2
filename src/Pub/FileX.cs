/*
 * Static file helpers over System.IO. They create a file's folder, write bytes with optional
 * overwrite, load an image without keeping the file open, compare files by length and then MD5,
 * and wrap exists, copy, delete and read. Only TryDelFile swallows exceptions; the others let
 * System.IO exceptions reach the caller.
 */
using System;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;

namespace Pub
{
    /// <summary>
    /// 文件操作辅助类
    /// </summary>
    public static class FileX
    {
        /// <summary>
        /// 准备文件所在的目录, 不存在时创建
        /// </summary>
        public static void PrepareDirectoryByFilePath(string filePath)
        {
            // For a bare file name, GetDirectoryName returns an empty string, and nothing is
            // created.
            string dir = Path.GetDirectoryName(filePath);
            if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
                Directory.CreateDirectory(dir);
        }

        /// <summary>
        /// 将数据保存为文件; overwrite为false时已存在的文件保持不变
        /// </summary>
        public static void SaveBuffToFile(byte[] data, string file, bool overwrite)
        {
            if (!overwrite && File.Exists(file))
                return;
            // A null array writes an empty file.
            File.WriteAllBytes(file, data ?? new byte[0]);
        }

        public static bool ExistsFile(string file)
        {
            return File.Exists(file);
        }

        /// <summary>
        /// 读取图片, 不锁定文件(图片复制到内存中)
        /// </summary>
        public static Image GetImgFromFile_NoLock(string file)
        {
            using (MemoryStream ms = new MemoryStream(File.ReadAllBytes(file)))
            using (Image img = Image.FromStream(ms))
            {
                // An image from a stream needs the stream to stay open, so it is copied into a
                // separate Bitmap; the stream and the first image can then be disposed.
                return new Bitmap(img);
            }
        }

        public static void CopyFile(string src, string dest, bool overwrite)
        {
            File.Copy(src, dest, overwrite);
        }

        /// <summary>
        /// 比较两个文件内容是否相同
        /// </summary>
        public static bool CompareFile(string fileA, string fileB)
        {
            // A missing file makes the result false, even when both files are missing.
            if (!File.Exists(fileA) || !File.Exists(fileB))
                return false;
            // Comparing lengths first avoids hashing both files when their sizes differ.
            if (new FileInfo(fileA).Length != new FileInfo(fileB).Length)
                return false;
            return GetMD5CodeFromFile(fileA) == GetMD5CodeFromFile(fileB);
        }

        public static void DelFile(string file)
        {
            // File.Delete does not throw when the file does not exist, but it does throw for an
            // invalid path or a locked file.
            File.Delete(file);
        }

        /// <summary>
        /// 删除文件, 失败时忽略
        /// </summary>
        public static void TryDelFile(string file)
        {
            try
            {
                File.Delete(file);
            }
            catch { }
        }

        /// <summary>
        /// 文件内容的MD5码(32位小写十六进制)
        /// </summary>
        public static string GetMD5CodeFromFile(string file)
        {
            using (MD5 md5 = MD5.Create())
            using (FileStream fs = File.OpenRead(file))
            {
                // BitConverter gives "AB-CD-…"; removing the dashes and lowercasing gives 32 hex
                // characters for the 16-byte digest.
                return BitConverter.ToString(md5.ComputeHash(fs)).Replace("-", "").ToLower();
            }
        }

        public static byte[] GetFileBuff(string file)
        {
            return File.ReadAllBytes(file);
        }
    }
}

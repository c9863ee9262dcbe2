// Stand-in for the suite's updater UpdateClient.exe, which fetches new program files from the update
// server. There is no update server here and nothing to fetch: it waits until the program that started
// it (its parent process) has ended, then starts Pub.EX6.Win.exe from its own folder again.
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace UpdateClient
{
    /// <summary>
    /// 更新程序(替身)
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // 父进程号是/proc/self/stat中进程名之后的第二项; 父进程是本程序时等它结束
            string v_Stat = File.ReadAllText("/proc/self/stat");
            string v_Parent = "/proc/" + v_Stat.Substring(v_Stat.LastIndexOf(')') + 2).Split(' ')[1] + "/cmdline";
            try
            {
                while (File.Exists(v_Parent) && File.ReadAllText(v_Parent).Contains("Pub.EX6.Win.exe"))
                {
                    Thread.Sleep(200);
                }
            }
            catch (IOException)
            {
                // 父进程在读取时刚好结束
            }
            string v_Folder = Path.GetDirectoryName(typeof(Program).Assembly.Location);
            Process.Start(Path.Combine(v_Folder, "Pub.EX6.Win.exe"));
        }
    }
}

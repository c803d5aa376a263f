/*
 * Starts local Python servers for the tests and gives the folders they read and write. Start
 * prepares the Maildir and Files folders and clears delivered mail on every call, but launches the
 * three python3 processes only on its first call. run skips any port that already accepts
 * connections and waits for each new server to start listening. Mails lists what the SMTP server
 * has delivered since the last Start.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace Dorlenia.Tests
{
    /// <summary>
    /// 测试用的本机服务器：SMTP（2526，邮件写入Maildir）、替身网页（8765，stubs/web）及测试文件网页（8766，Files）
    /// </summary>
    internal static class Servers
    {
        public const int SmtpPort = 2526;
        public static readonly string Maildir = Ui.Folder + "Maildir" + Path.DirectorySeparatorChar;
        public static readonly string Files = Ui.Folder + "Files" + Path.DirectorySeparatorChar;
        public static readonly string Stubs;
        static bool started;

        static Servers()
        {
            DirectoryInfo dir = new DirectoryInfo(Ui.Folder);
            while (!Directory.Exists(Path.Combine(dir.FullName, "stubs"))) dir = dir.Parent;
            Stubs = Path.Combine(dir.FullName, "stubs") + Path.DirectorySeparatorChar;
        }

        public static void Start()
        {
            foreach (string sub in new[] { "cur", "new", "tmp" }) Directory.CreateDirectory(Maildir + sub);
            Directory.CreateDirectory(Files);
            // Cleared before the started check, so each test's Mails sees only mail sent after its
            // own Start.
            foreach (string mail in Directory.GetFiles(Maildir + "new")) File.Delete(mail);
            if (started) return;
            started = true;
            run("-m aiosmtpd -n -l 127.0.0.1:" + SmtpPort + " -c aiosmtpd.handlers.Mailbox " + Maildir, SmtpPort);
            run("-m http.server --bind 127.0.0.1 8765 --directory " + Stubs + "web", 8765);
            run("-m http.server --bind 127.0.0.1 8766 --directory " + Files, 8766);
        }

        public static string[] Mails()
        {
            return Directory.GetFiles(Maildir + "new");
        }

        static bool listening(int port)
        {
            try
            {
                using (TcpClient client = new TcpClient("127.0.0.1", port)) return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        static void run(string arguments, int port)
        {
            if (listening(port)) return;
            ProcessStartInfo info = new ProcessStartInfo("/usr/bin/python3", arguments);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;
            Process process = Process.Start(info);
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            AppDomain.CurrentDomain.ProcessExit += (s, e) => { try { process.Kill(); } catch { } };
            // Polls every 100 ms for up to about 10 s, and returns even if the port never opens.
            for (int i = 0; i < 100 && !listening(port); i++) Thread.Sleep(100);
        }
    }
}

/*
 * Tests sending single queue items to the local SMTP server. The cases cover a dropped local file,
 * an address with a display name, a downloaded URL, a send to a failing port, a download stopped
 * midway, a double start, and a start refused for lack of a password or account. The drop helper
 * simulates dropping a path onto the queue, which opens the new-task dialog. The fill helper
 * completes that dialog and sends at once. The queued helper skips the dialog and adds a stopped
 * item directly. Results are read from Lists.finished, the queue panel, Ui.Messages and the mail
 * files returned by Servers.Mails.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Dorlenia.Controls;
using Dorlenia.Options;
using Dorlenia.Properties;
using Xunit;

namespace Dorlenia.Tests
{
    /// <summary>
    /// 发送一项：本地文件、网络文件、发送失败、停止下载、重复开始及拒绝开始
    /// </summary>
    public class SendTests : IDisposable
    {
        readonly FormMain main;

        public SendTests()
        {
            Ui.Reset();
            Servers.Start();
            Lists.account.Add(new AccountInfo("home", "me@localhost", "localhost", Servers.SmtpPort));
            main = Ui.StartMain();
            Ui.Get<TextBox>(main, "textBoxPassword").Text = "secret";
        }

        public void Dispose()
        {
            Ui.Dispose(main);
        }

        FlowLayoutPanel queue
        {
            get { return Ui.Get<FlowLayoutPanel>(main, "flowLayoutPanelQueue"); }
        }

        /// <summary>
        /// Fills the dialog with the folder name used as the subject and the description used as
        /// the body, then sends at once.
        /// </summary>
        static void fill(Form formNew)
        {
            Ui.Get<ComboBox>(formNew, "comboBoxTo").Text = "you@localhost<You>";
            Ui.Get<TextBox>(formNew, "textBoxFolderName").Text = "files";
            Ui.Get<TextBox>(formNew, "textBoxDesrciption").Text = "about files";
            Ui.Click(formNew, "buttonSending");
        }

        void drop(string path)
        {
            DataObject data = new DataObject(DataFormats.FileDrop, new[] { path });
            Ui.Run(() => Ui.Call(main, "flowLayoutPanelQueue_DragDrop", queue, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Link, DragDropEffects.Link)), fill);
        }

        MailItem queued(string path)
        {
            MailItem item = new MailItem(MailStatus.Stop, "you@localhost", "files", path, "d");
            queue.Controls.Add(item);
            return item;
        }

        [Fact]
        public void LocalFileArrivesAsAttachmentAndMovesToSent()
        {
            File.WriteAllText(Servers.Files + "report.txt", "report body");
            drop(Servers.Files + "report.txt");

            // A successful send both adds the item to the sent list and removes it from the queue.
            Assert.True(Ui.WaitFor(() => Lists.finished.Count == 1 && queue.Controls.Count == 0));
            string mail = File.ReadAllText(Servers.Mails().Single());
            Assert.Contains("To: you@localhost", mail);
            Assert.Contains("Subject: files", mail);
            // 正文（文件说明）以base64编码
            Assert.Contains(Convert.ToBase64String(Encoding.UTF8.GetBytes("about files")), mail);
            Assert.Contains("filename=report.txt", mail);
            // A FormMessage window remains open after the send succeeds.
            Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is Dialogs.FormMessage);
        }

        [Fact]
        public void ANamedAddressKeepsItsAddress()
        {
            File.WriteAllText(Servers.Files + "named.txt", "report body");
            MailItem item = new MailItem(MailStatus.Stop, "You <you@localhost>", "files", Servers.Files + "named.txt", "d");
            queue.Controls.Add(item);
            // The start and the wait run inside Ui.Run so that any message box is captured. The
            // test expects none.
            Ui.Run(() =>
            {
                Ui.Click(item, "toolStripMenuItemStartSending");
                Ui.WaitFor(() => item.Status != MailStatus.Start);
            });

            Assert.Single(Lists.finished);
            // The display-name form still delivers to the plain address.
            Assert.Contains("you@localhost>", File.ReadAllText(Servers.Mails().Single()));
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void UrlIsDownloadedThenSent()
        {
            File.WriteAllText(Servers.Files + "page.txt", "page body");
            Ui.Run(() => Ui.Click(main, "toolStripButtonNew"), f =>
            {
                Ui.Run(() => Ui.Click(f, "toolStripMenuItemAddURL"), u =>
                {
                    Ui.Get<TextBox>(u, "textBoxURL").Text = "http://localhost:8766/page.txt";
                    Ui.Click(u, "buttonDone");
                });
                fill(f);
            });

            Assert.True(Ui.WaitFor(() => Lists.finished.Count == 1));
            // The URL is first saved in the Download folder under its file name and then attached.
            Assert.True(File.Exists(Ui.Folder + "Download" + Path.DirectorySeparatorChar + "page.txt"));
            Assert.Contains("filename=page.txt", File.ReadAllText(Servers.Mails().Single()));
        }

        [Fact]
        public void FailedSendShowsTheErrorAndStaysQueued()
        {
            ((AccountInfo)Lists.account[0]).port = 2599;
            File.WriteAllText(Servers.Files + "failed.txt", "report body");
            MailItem item = queued(Servers.Files + "failed.txt");

            Ui.Run(() =>
            {
                Ui.Click(item, "toolStripMenuItemStartSending");
                Ui.WaitFor(() => item.Status != MailStatus.Start);
            });

            // On failure the item shows the error status, one message names the file, and the item
            // stays first in the queue.
            Assert.Equal(MailStatus.Error, item.Status);
            Assert.Equal("发生错误", Ui.Get<ToolStripLabel>(item, "toolStripLabelStatus").Text);
            Assert.Contains("发送 failed.txt 时发生错误", Ui.Messages.Single());
            Assert.Empty(Lists.finished);
            Assert.Same(item, queue.Controls[0]);
        }

        [Fact]
        public void StoppedDownloadSendsNothing()
        {
            using (FileStream big = File.Create(Servers.Files + "big.bin")) big.SetLength(200 << 20);
            MailItem item = queued("http://localhost:8766/big.bin");

            Ui.Click(item, "toolStripMenuItemStartSending");
            Assert.Equal(MailStatus.Start, item.Status);
            // Stops while the large download is still under way.
            Ui.Click(item, "toolStripMenuItemStopSending");

            Assert.True(Ui.WaitFor(() => !Ui.Get<WebClient>(item, "downloadClient").IsBusy));
            // An extra pause after the download client goes idle, so a late send would show up.
            Ui.WaitFor(() => false, 500);
            Assert.Equal(MailStatus.Stop, item.Status);
            Assert.Empty(Servers.Mails());
            Assert.Empty(Lists.finished);
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void StartingTwiceSendsOneMail()
        {
            File.WriteAllText(Servers.Files + "twice.txt", "report body");
            MailItem item = queued(Servers.Files + "twice.txt");

            Ui.Click(item, "toolStripMenuItemStartSending");
            // Starts the same item from both its menu and its toolbar button.
            Ui.Click(item, "toolStripButtonStartSending");

            Assert.True(Ui.WaitFor(() => Lists.finished.Count > 0));
            // A one-second pause so that a second mail, if one were sent, would arrive before the
            // count.
            Ui.WaitFor(() => false, 1000);
            Assert.Single(Servers.Mails());
            Assert.Single(Lists.finished);
        }

        [Fact]
        public void StartIsRefusedWithoutPasswordOrAccount()
        {
            // The file does not need to exist, because the start is refused before any file is
            // read.
            MailItem item = queued(Servers.Files + "report.txt");
            Ui.Get<TextBox>(main, "textBoxPassword").Text = "";
            // Setting Status to Start directly is refused while the password is empty. It is
            // refused again when CurrentAccount is -1, which means no account is chosen.
            Ui.Run(() => item.Status = MailStatus.Start);
            Ui.Get<TextBox>(main, "textBoxPassword").Text = "secret";
            Settings.Default.CurrentAccount = -1;
            Ui.Run(() => item.Status = MailStatus.Start);

            Assert.Equal(new[] { "请输入登入口令。", "请选择一个用于发送邮件的SMTP帐户，如果尚未创建，请在[参数设置]中创建一个SMTP帐户。" }, Ui.Messages);
            Assert.Equal(MailStatus.Stop, item.Status);
        }
    }
}

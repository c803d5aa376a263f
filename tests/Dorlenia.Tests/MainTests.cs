/*
 * Drives the main window end to end through the Ui helpers and checks what the user sees and what
 * ends up on disk. Each test starts from Ui.Reset and Servers.Start, adds one account named home
 * on the local SMTP port, and opens a FormMain that Dispose closes again. The tests cover exiting
 * and restarting, a list that cannot be saved, the tray icon and its menu, update checks against a
 * local Update.xml, the About box, and web links. State passes between the program and the
 * assertions through the static Lists and Settings.Default. Saved data is read back from XML files
 * under Ui.Folder.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Dorlenia.Controls;
using Dorlenia.Dialogs;
using Dorlenia.Options;
using Dorlenia.Properties;
using Xunit;

namespace Dorlenia.Tests
{
    /// <summary>
    /// 主窗体：退出时保存及再次启动时恢复、托盘、检查更新、关于及网页链接
    /// </summary>
    public class MainTests : IDisposable
    {
        readonly FormMain main;

        public MainTests()
        {
            Ui.Reset();
            Servers.Start();
            // The account is added before StartMain, so the window is built with an account
            // already present.
            Lists.account.Add(new AccountInfo("home", "me@localhost", "localhost", Servers.SmtpPort));
            main = Ui.StartMain();
        }

        public void Dispose()
        {
            Ui.Dispose(main);
        }

        /// <summary>
        /// Builds the path of the first saved file of a list. For example, file("Queue") gives
        /// Ui.Folder, then Queue, the directory separator and 0.xml. The tests only look at that
        /// first file.
        /// </summary>
        static string file(string folder)
        {
            return Ui.Folder + folder + Path.DirectorySeparatorChar + "0.xml";
        }

        [Fact]
        public void ExitSavesEverythingAndTheNextStartRestoresIt()
        {
            ContactInfo contact = new ContactInfo();
            contact.name = "Ann";
            contact.emails.Add("ann@localhost");
            Lists.contact.Add(contact);
            Lists.finished.Add(new MailInfo("a@localhost", "sent", "/tmp/a.txt", "d"));
            // Deleting this item through its own button, answered Yes, is what puts it in
            // Lists.deleted. The restart later checks that it is still there.
            MailItem gone = new MailItem(MailStatus.Stop, "b@localhost", "gone", "/tmp/b.txt", "d");
            Ui.Get<FlowLayoutPanel>(main, "flowLayoutPanelQueue").Controls.Add(gone);
            Ui.Run(() => Ui.Click(gone, "toolStripButtonDelete"), Ui.Yes);
            Ui.Get<FlowLayoutPanel>(main, "flowLayoutPanelQueue").Controls.Add(new MailItem(MailStatus.Stop, "c@localhost", "queued", "/tmp/c.txt", "d"));
            // A leftover download. Exiting is expected to leave the Download folder empty.
            File.WriteAllText(Ui.Folder + "Download" + Path.DirectorySeparatorChar + "old.txt", "x");
            // Size and location are set while the window is Normal, and only then is it maximized.
            // The restart must bring back Maximized, and after a return to Normal it must show
            // these normal bounds, not the maximized ones.
            main.Size = new Size(600, 500);
            main.Location = new Point(40, 30);
            main.WindowState = FormWindowState.Maximized;
            // The state change is polled because it is not checked as taking effect at once.
            Assert.True(Ui.WaitFor(() => main.WindowState == FormWindowState.Maximized));

            Ui.Click(main, "toolStripMenuItemExit");

            Assert.True(main.IsDisposed);
            Assert.Empty(Directory.GetFiles(Ui.Folder + "Download"));
            // The queue file is read back directly to show that the remaining item, "queued", was
            // written rather than the deleted one.
            Assert.Equal("queued", ((MailItemInfo)new XmlSerializer(typeof(MailItemInfo)).Deserialize(new StringReader(File.ReadAllText(file("Queue"))))).folderName);
            foreach (string folder in new[] { "Finished", "Deleted", "Account", "Contact" }) Assert.True(File.Exists(file(folder)), folder);

            // Emptying the in-memory lists and reloading the settings means the second start can
            // only get its data from the saved files.
            Lists.account.Clear();
            Lists.contact.Clear();
            Lists.finished.Clear();
            Lists.deleted.Clear();
            Settings.Default.Reload();
            FormMain again = Ui.StartMain();
            Assert.True(Ui.WaitFor(() => again.WindowState == FormWindowState.Maximized));
            // Returning to Normal makes the restored normal size and location observable.
            again.WindowState = FormWindowState.Normal;
            Assert.True(Ui.WaitFor(() => again.Size == new Size(600, 500)));
            Assert.Equal(new Point(40, 30), again.Location);
            Assert.Equal("Ann", ((ContactInfo)Lists.contact[0]).name);
            Assert.Equal("gone", ((MailInfo)Lists.deleted[0]).folderName);
            Assert.Equal("/tmp/c.txt", ((MailItem)Ui.Get<FlowLayoutPanel>(again, "flowLayoutPanelQueue").Controls[0]).Path);
            Ui.Dispose(again);
        }

        [Fact]
        public void AListThatCannotBeSavedIsReportedAndTheOthersAreSaved()
        {
            // Gives the Deleted list something to save.
            Lists.deleted.Add(new MailInfo("b@localhost", "gone", "/tmp/b.txt", "d"));
            // A plain file takes the place of the Queue directory, so writing the queue's files
            // must fail.
            Directory.Delete(Ui.Folder + "Queue", true);
            File.WriteAllText(Ui.Folder + "Queue", "x");
            try
            {
                Ui.Run(() => Ui.Click(main, "toolStripMenuItemExit"));

                // The failure produces exactly one message. The lists saved afterwards, Deleted
                // and Account, are still written.
                Assert.StartsWith("保存数据时发生错误。", Ui.Messages.Single());
                foreach (string folder in new[] { "Deleted", "Account" }) Assert.True(File.Exists(file(folder)), folder);
            }
            finally
            {
                // Done in finally, so the blocking file is removed even when an assertion fails.
                File.Delete(Ui.Folder + "Queue");
            }
        }

        [Fact]
        public void TrayShowsAndHidesAndMinimizingHides()
        {
            // The show-or-hide menu item hides the window, and a left double-click on the tray
            // icon shows it again in the Normal state.
            Ui.Click(main, "toolStripMenuItemShowOrHide");
            Assert.False(main.Visible);
            Ui.Call(main, "notifyIconMain_MouseDoubleClick", null, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
            Assert.True(main.Visible);
            Assert.Equal(FormWindowState.Normal, main.WindowState);

            // Minimizing alone is expected to hide the window.
            main.WindowState = FormWindowState.Minimized;
            Assert.True(Ui.WaitFor(() => !main.Visible));
            // 一次显示就回到最小化前的状态，不会再被隐藏
            Ui.Call(main, "notifyIconMain_MouseDoubleClick", null, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
            // The condition is never true, so this is a fixed one-second pause that gives a
            // delayed re-hide time to happen before the checks.
            Ui.WaitFor(() => false, 1000);
            Assert.True(main.Visible);
            Assert.Equal(FormWindowState.Normal, main.WindowState);
        }

        [Fact]
        public void TrayMenuClearsTheQueueLikeTheMainMenu()
        {
            Ui.Get<FlowLayoutPanel>(main, "flowLayoutPanelQueue").Controls.Add(new MailItem(MailStatus.Stop, "c@localhost", "queued", "/tmp/c.txt", "d"));
            // The tray menu's clear item, answered Yes, empties the queue. The removed item moves
            // to Lists.deleted, as a clear from the main menu does.
            Ui.Run(() => Ui.Click(main, "toolStripMenuItemClearC"), Ui.Yes);

            Assert.Empty(Ui.Get<FlowLayoutPanel>(main, "flowLayoutPanelQueue").Controls);
            Assert.Equal("queued", ((MailInfo)Lists.deleted.Cast<MailInfo>().Single()).folderName);
        }

        [Fact]
        public void NewerVersionIsDownloadedAndStartedAndTheProgramExits()
        {
            // Set before the update window is created.
            Environment.SetEnvironmentVariable("MONO_BROWSER_ENGINE", "webkit");
            // The log is removed first, so its appearance later shows that the downloaded setup
            // program actually ran.
            File.Delete(Ui.Folder + "Setup.exe.log");
            // The first handler receives the update form and leaves it alone. The two Yes answers
            // accept the new version and the rest of the flow. The test then expects the program
            // to have exited and the lists to have been saved on the way out.
            Ui.Run(() => Ui.Click(main, "toolStripMenuItemCheckForUpdates"), f => { }, Ui.Yes, Ui.Yes);

            Assert.StartsWith("发现新版本：9.0.0.0", Ui.Messages[0]);
            Assert.True(Ui.WaitFor(() => File.Exists(Ui.Folder + "Setup.exe.log")));
            Assert.True(main.IsDisposed);
            Assert.True(File.Exists(file("Account")));
        }

        [Fact]
        public void SameVersionIsTheLatest()
        {
            Environment.SetEnvironmentVariable("MONO_BROWSER_ENGINE", "webkit");
            // The served latestVersion equals the program's own assembly version, so an equal
            // version must count as up to date.
            File.WriteAllText(Servers.Files + "Update.xml", "<UpdateInfo><latestVersion>" + typeof(FormMain).Assembly.GetName().Version + "</latestVersion></UpdateInfo>");
            Settings.Default["UpdateAddress"] = "http://localhost:8766/Update.xml";
            Ui.Run(() => Ui.Click(main, "toolStripMenuItemCheckForUpdatesM"), f =>
            {
                // 回答消息框后状态变为“完成”，再关闭检查更新窗口
                Timer done = new Timer();
                // The timer ticks on the UI thread. Disposing it at the first tick that sees the
                // finished status stops it before the form is closed.
                done.Tick += (s, e) =>
                {
                    if (Ui.Get<Label>(f, "labelStatus").Text != "完成") return;
                    done.Dispose();
                    f.Close();
                };
                done.Start();
            });

            // The only message is the up-to-date notice, and the main window stays open.
            Assert.Equal(new[] { "当前已经是最新版本。" }, Ui.Messages);
            Assert.False(main.IsDisposed);
        }

        [Fact]
        public void FailedDownloadsShowTheirErrorAndStartNothing()
        {
            Environment.SetEnvironmentVariable("MONO_BROWSER_ENGINE", "webkit");
            // Announces a newer version whose download address returns 404.
            File.WriteAllText(Servers.Files + "Update.xml", "<UpdateInfo><latestVersion>9.0.0.0</latestVersion><downloadAddress>http://localhost:8766/missing.exe</downloadAddress></UpdateInfo>");
            Form updates = null;
            // The handler for the error box closes that box with OK. It also cancels the update
            // form, which the previous handler stored in updates because that form appears before
            // the box.
            Action<Form> close = m => { m.DialogResult = DialogResult.OK; updates.DialogResult = DialogResult.Cancel; };
            Settings.Default["UpdateAddress"] = "http://localhost:8766/Update.xml";
            Ui.Run(() => Ui.Click(main, "toolStripMenuItemCheckForUpdatesM"), f => updates = f, Ui.Yes, close);
            // The second run points at a missing update file, so fetching the update information
            // itself fails.
            Settings.Default["UpdateAddress"] = "http://localhost:8766/missing.xml";
            Ui.Run(() => Ui.Click(main, "toolStripMenuItemCheckForUpdatesM"), f => updates = f, close);

            // Messages[0] is the new-version prompt. Messages[1] and [2] are the download error
            // and the update-information error, each carrying the 404 status.
            Assert.StartsWith("下载更新程序时发生错误。", Ui.Messages[1]);
            Assert.Contains("404", Ui.Messages[1]);
            Assert.StartsWith("获得更新信息时发生错误。", Ui.Messages[2]);
            Assert.Contains("404", Ui.Messages[2]);
            Assert.False(main.IsDisposed);
        }

        [Fact]
        public void AboutShowsNameAndVersion()
        {
            string name = null, version = null;
            Ui.Run(() => Ui.Click(main, "toolStripMenuItemAboutDorleniaM"), f =>
            {
                name = Ui.Get<Label>(f, "labelProductName").Text;
                version = Ui.Get<Label>(f, "labelVersion").Text;
                Ui.Click(f, "buttonDone");
            });

            // The About form reads its product name and version from the Application properties,
            // and the version is prefixed with the word for version.
            Assert.Equal(Application.ProductName, name);
            Assert.Equal("版本 " + Application.ProductVersion, version);
        }

        [Fact]
        public void WebLinksAreHandedToTheBrowser()
        {
            string log = Ui.Folder + "iexplore.log";
            File.Delete(log);
            // Tells the stub browser where to append each URL it receives.
            Environment.SetEnvironmentVariable("IEXPLORE_LOG", log);
            // The stubs folder is put first on PATH, joined with the Unix separator, so the stub
            // is found before any real browser.
            Environment.SetEnvironmentVariable("PATH", Servers.Stubs + ":" + Environment.GetEnvironmentVariable("PATH"));
            foreach (string item in new[] { "toolStripMenuItemDorlenia", "toolStripMenuItemIxvaro", "toolStripMenuItemObdeza", "toolStripMenuItemDonationM" })
            {
                Ui.Click(main, item);
            }

            // Waits for all four launches to be logged.
            Assert.True(Ui.WaitFor(() => File.Exists(log) && File.ReadAllLines(log).Length == 4));
            // Both sides are sorted because the four launches may write their lines in any order.
            Assert.Equal(new[] { Settings.Default.Dorlenia, Settings.Default.IxvaRo, Settings.Default.ObdeZa, Settings.Default.Donation }.OrderBy(s => s), File.ReadAllLines(log).OrderBy(s => s));
        }
    }
}

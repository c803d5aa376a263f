/*
 * Tests the preferences dialog, opened from either the toolbar or the menu. The tests cover
 * account validation and the account list it fills in the main window, reset, delete and clear of
 * accounts and the CurrentAccount that results, validation of the watch-folder settings, and a
 * live watch in which a new matching file is queued and mailed. The account helper reaches an
 * AccountItem by its position in the accounts panel, where 0 is the home account added in the
 * constructor. The set helper writes the Text of any named control.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dorlenia.Controls;
using Dorlenia.Options;
using Dorlenia.Properties;
using Xunit;

namespace Dorlenia.Tests
{
    /// <summary>
    /// 参数设置：帐户、默认邮件属性及监视文件夹
    /// </summary>
    public class PreferencesTests : IDisposable
    {
        readonly FormMain main;

        public PreferencesTests()
        {
            Ui.Reset();
            Servers.Start();
            Lists.account.Add(new AccountInfo("home", "me@localhost", "localhost", Servers.SmtpPort));
            main = Ui.StartMain();
        }

        public void Dispose()
        {
            Ui.Dispose(main);
        }

        static AccountItem account(Form preferences, int index)
        {
            return (AccountItem)Ui.Get<FlowLayoutPanel>(preferences, "flowLayoutPanelAccounts").Controls[index];
        }

        /// <summary>
        /// Goes through Control.Text, so one helper serves text boxes and combo boxes alike.
        /// </summary>
        static void set(Control owner, string box, string text)
        {
            Ui.Get<Control>(owner, box).Text = text;
        }

        [Fact]
        public void BadAccountsAreRefusedAndGoodOnesFillTheList()
        {
            Ui.Run(() => Ui.Click(main, "toolStripButtonPreferences"), f =>
            {
                Ui.Click(f, "toolStripButtonNewAccount");
                // The new account appears at index 1, after home.
                AccountItem item = account(f, 1);
                set(item, "textBoxEmail", "w@localhost");
                set(item, "textBoxSMTPAddress", "localhost");
                // Four rows the dialog must each refuse: an empty name, the duplicate name home,
                // an address without a valid form, and port 0.
                foreach (string[] bad in new[] { new[] { "", "w@localhost", "25" }, new[] { "home", "w@localhost", "25" }, new[] { "work", "bad", "25" }, new[] { "work", "w@localhost", "0" } })
                {
                    set(item, "textBoxName", bad[0]);
                    set(item, "textBoxEmail", bad[1]);
                    set(item, "textBoxPort", bad[2]);
                    // Each Done is wrapped in Ui.Run so that the error box it raises is captured.
                    // The dialog stays open for the next row.
                    Ui.Run(() => Ui.Click(f, "buttonDone"));
                }
                set(item, "textBoxPort", "2526");
                Ui.Click(f, "buttonDone");
            });

            Assert.Equal(Enumerable.Repeat("帐户设置有错误，请检查。", 4), Ui.Messages);
            Assert.Equal(2526, ((AccountInfo)Lists.account[1]).port);
            // Accounts are shown in the main combo box as address<name>.
            Assert.Equal("w@localhost<work>", Ui.Get<ComboBox>(main, "comboBoxAccount").Items[1]);
        }

        [Fact]
        public void ResetDeleteAndClearAccounts()
        {
            Ui.Run(() => Ui.Click(main, "toolStripMenuItemBasicOptions"), f =>
            {
                AccountItem item = account(f, 0);
                set(item, "textBoxName", "changed");
                // Reset restores the item from its stored info, which still holds home.
                Ui.Call(item, "linkLabelReset_LinkClicked", null, null);
                Assert.Equal("home", item.info.name);
                Ui.Click(f, "toolStripButtonNewAccount");
                // Deleting the new item, answered Yes, leaves only home.
                Ui.Run(() => Ui.Call(account(f, 1), "linkLabelDelete_LinkClicked", null, null), Ui.Yes);
                Assert.Single(Ui.Get<FlowLayoutPanel>(f, "flowLayoutPanelAccounts").Controls);
                Ui.Run(() => Ui.Click(f, "toolStripButtonClearAccounts"), Ui.Yes);
                Ui.Click(f, "buttonDone");
            });

            // After clearing every account, CurrentAccount becomes -1 and the combo box is empty.
            Assert.Empty(Lists.account);
            Assert.Equal(-1, Settings.Default.CurrentAccount);
            Assert.Empty(Ui.Get<ComboBox>(main, "comboBoxAccount").Items);
        }

        [Fact]
        public void DeletingTheChosenLastAccountChoosesTheFirst()
        {
            Lists.account.Add(new AccountInfo("work", "w@localhost", "localhost", Servers.SmtpPort));
            // Chooses the second, and last, account.
            Settings.Default.CurrentAccount = 1;
            Ui.Run(() => Ui.Click(main, "toolStripButtonPreferences"), f =>
            {
                Ui.Run(() => Ui.Call(account(f, 1), "linkLabelDelete_LinkClicked", null, null), Ui.Yes);
                Ui.Click(f, "buttonDone");
            });

            // With that account deleted, index 1 no longer exists, and the choice falls back to
            // index 0.
            Assert.Equal(0, Settings.Default.CurrentAccount);
            Assert.Equal("me@localhost<home>", Ui.Get<ComboBox>(main, "comboBoxAccount").Text);
        }

        [Fact]
        public void WatchSettingsAreChecked()
        {
            Ui.Run(() => Ui.Click(main, "toolStripButtonPreferences"), f =>
            {
                Ui.Get<CheckBox>(f, "checkBoxWatch").Checked = true;
                // Each Done below is expected to fail in order. Turning on the watch without a
                // folder fails first, then a missing default recipient, then a missing custom
                // recipient after switching to custom mail.
                Ui.Run(() => Ui.Click(f, "buttonDone"));
                set(f, "textBoxWatchingFolder", Servers.Files);
                Ui.Run(() => Ui.Click(f, "buttonDone"));
                Ui.Get<RadioButton>(f, "radioButtonWatchingMailCustom").Checked = true;
                Ui.Run(() => Ui.Click(f, "buttonDone"));
                set(f, "comboBoxWatchingTo", "you@localhost<You");
                set(f, "textBoxWatchingFolderName", "watched");
                set(f, "textBoxWatchingFileDescription", "auto");
                // The address is missing its closing >, so it is refused as malformed. The same
                // happens to a<b in the default recipient box.
                Ui.Run(() => Ui.Click(f, "buttonDone"));
                set(f, "comboBoxTo", "a<b");
                Ui.Run(() => Ui.Click(f, "buttonDone"));
                // Cancel keeps the saved Watch setting off.
                Ui.Click(f, "buttonCancel");
            });

            Assert.Equal(new[] { "请输入监视文件夹路径。", "请输入默认的收件人地址。", "请输入收件人地址。", "输入的收件人地址有错误。", "输入的收件人地址有错误。" }, Ui.Messages);
            Assert.False(Settings.Default.Watch);
        }

        [Fact]
        public void NewMatchingFileInTheWatchedFolderIsQueuedWithTheWatchPropertiesAndSent()
        {
            string folder = Servers.Files + "watched";
            // The folder is recreated empty, so only the files written below can be picked up.
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            Directory.CreateDirectory(folder);
            // A password is needed before the watched file can be sent.
            Ui.Get<TextBox>(main, "textBoxPassword").Text = "secret";
            Ui.Run(() => Ui.Click(main, "toolStripButtonPreferences"), f =>
            {
                Ui.Get<CheckBox>(f, "checkBoxWatch").Checked = true;
                set(f, "textBoxWatchingFolder", folder);
                set(f, "textBoxWatchingFilter", "*.txt");
                set(f, "comboBoxTo", "you@localhost");
                set(f, "textBoxFolderName", "watched");
                set(f, "textBoxDesrciption", "auto");
                Ui.Click(f, "buttonDone");
            });
            // A fixed pause so the watcher is running before the files appear.
            Ui.WaitFor(() => false, 500);
            // Does not match the *.txt filter and must be ignored.
            File.WriteAllText(folder + "/skip.bin", "x");
            File.WriteAllText(folder + "/new.txt", "x");

            // The wait runs inside Ui.Run so that any message box raised while sending is
            // captured. The test expects none.
            Ui.Run(() => Ui.WaitFor(() => Lists.finished.Count == 1));
            // A further pause before checking that the sent item has left the queue.
            Ui.WaitFor(() => false, 500);
            MailInfo sent = (MailInfo)Lists.finished.Cast<MailInfo>().Single();
            Assert.Equal(folder + "/new.txt", sent.filePath);
            Assert.Equal("watched", sent.folderName);
            Assert.Empty(Ui.Get<FlowLayoutPanel>(main, "flowLayoutPanelQueue").Controls);
            Assert.Empty(Ui.Messages);
        }
    }
}

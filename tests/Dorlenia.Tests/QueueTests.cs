/*
 * Tests the new-task dialog and the sending queue on the main window. The dialog checks the
 * recipient, adds files and folders, and uses send-later to queue stopped items. The tests also
 * cover starting, stopping, deleting and clearing queued items, and the sent and deleted lists
 * with their resend and re-edit actions. The queue and items properties read the panel each time
 * they are used, so they always reflect its current contents. A password is filled in up front, so
 * items can start unless a test clears it.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using Dorlenia.Controls;
using Dorlenia.Options;
using Dorlenia.Properties;
using Xunit;

namespace Dorlenia.Tests
{
    /// <summary>
    /// 新建发送任务、发送队列的控制以及已发送和已删除列表
    /// </summary>
    public class QueueTests : IDisposable
    {
        readonly FormMain main;

        public QueueTests()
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

        MailItem[] items
        {
            get { return queue.Controls.Cast<MailItem>().ToArray(); }
        }

        [Fact]
        public void NewTaskChecksTheRecipientAndSendLaterQueuesStoppedItems()
        {
            // Cancelling the dialog adds nothing to the queue.
            Ui.Run(() => Ui.Click(main, "toolStripButtonNew"), f => Ui.Click(f, "buttonCancel"));
            Assert.Empty(queue.Controls);

            Ui.Run(() => Ui.Click(main, "toolStripMenuItemNew"), f =>
            {
                ListBox files = Ui.Get<ListBox>(f, "listBoxFileList");
                DataObject data = new DataObject(DataFormats.FileDrop, new[] { "/tmp/a.txt", "/tmp/b.txt" });
                // Simulates dropping two files onto the dialog's file list.
                Ui.Call(f, "listBoxFileList_DragDrop", files, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Link, DragDropEffects.Link));
                Ui.Click(f, "toolStripButtonSelectAll");
                // 根文件夹旁边不能创建压缩文件
                Ui.Get<FolderBrowserDialog>(f, "folderBrowserDialogAdd").SelectedPath = "/";
                Ui.Run(() => Ui.Click(f, "toolStripMenuItemAddFolderC"), Ui.Ok);
                // The first failing send has no recipient. The second has an address missing its
                // closing >.
                Ui.Run(() => Ui.Click(f, "buttonSending"));
                Ui.Get<ComboBox>(f, "comboBoxTo").Text = "you@localhost<You";
                Ui.Run(() => Ui.Click(f, "buttonSending"));
                Ui.Get<ComboBox>(f, "comboBoxTo").Text = "you@localhost<You>";
                Ui.Get<TextBox>(f, "textBoxFolderName").Text = "later";
                // The send-later caption must not make S a mnemonic key.
                Assert.False(Control.IsMnemonic('S', Ui.Get<Button>(f, "buttonSendLater").Text));
                Ui.Click(f, "buttonSendLater");
            });

            Assert.Equal(new[] { "文件夹 / 是根文件夹，不能在它旁边创建压缩文件。", "请输入收件人地址。", "输入的收件人地址有错误。" }, Ui.Messages);
            // Sorted because only the set of queued paths is checked, not their order.
            Assert.Equal(new[] { "/tmp/b.txt", "/tmp/a.txt" }, items.Select(i => i.Path).OrderByDescending(p => p));
            Assert.All(items, i => Assert.Equal(MailStatus.Stop, i.Status));
            // The recipient and folder name used are remembered in the settings.
            Assert.Equal("you@localhost<You>", Settings.Default.To);
            Assert.Equal("later", Settings.Default.Folder);
        }

        [Fact]
        public void AddedEntriesStaySelectedAndAFolderIsZippedBesideItself()
        {
            string folder = Servers.Files + "photos";
            Directory.CreateDirectory(folder);
            File.WriteAllText(folder + "/1.txt", "1");
            File.WriteAllText(folder + "/2.txt", "2");
            // A stale archive already sits beside the folder. The archive is later expected to
            // hold exactly 1.txt and 2.txt, so the old one is replaced.
            File.WriteAllText(folder + ".zip", "old");
            int count = 0;
            Ui.Run(() => Ui.Click(main, "toolStripButtonNew"), f =>
            {
                Ui.Run(() => Ui.Click(f, "toolStripMenuItemAddURL"), u =>
                {
                    Ui.Get<TextBox>(u, "textBoxURL").Text = "http://localhost:8766/big.bin";
                    Ui.Click(u, "buttonDone");
                });
                Ui.Get<FolderBrowserDialog>(f, "folderBrowserDialogAdd").SelectedPath = folder;
                // The three answers handle, in turn, the dialogs that adding the folder raises.
                Ui.Run(() => Ui.Click(f, "toolStripMenuItemAddFolderC"), Ui.Ok, Ui.Yes, Ui.Ok);
                count = ((Dialogs.FormNew)f).FileCount;
                Ui.Get<ComboBox>(f, "comboBoxTo").Text = "you@localhost";
                Ui.Click(f, "buttonSendLater");
            });

            // 先后添加的每一项都保持选中，新的在上面
            Assert.Equal(2, count);
            Assert.Equal(new[] { folder + ".zip", "http://localhost:8766/big.bin" }, items.Select(i => i.Path));
            using (ZipArchive zip = ZipFile.OpenRead(folder + ".zip"))
            {
                Assert.Equal(new[] { "1.txt", "2.txt" }, zip.Entries.Select(e => e.FullName).OrderBy(n => n));
            }
        }

        [Fact]
        public void StartAllStopAllDeleteAndClear()
        {
            // 200 << 20 is 209,715,200 bytes, large enough that downloads are still running when
            // they are stopped.
            using (FileStream big = File.Create(Servers.Files + "big.bin")) big.SetLength(200 << 20);
            for (int i = 0; i < 3; i++)
            {
                queue.Controls.Add(new MailItem(MailStatus.Stop, "you@localhost", "q" + i, "http://localhost:8766/big.bin", "d"));
            }

            Ui.Click(main, "toolStripButtonStartAll");
            // Start all sets every item to Start, and stop all sets every item back to Stop.
            Assert.All(items, i => Assert.Equal(MailStatus.Start, i.Status));
            Ui.Click(main, "toolStripButtonStopAll");
            Assert.All(items, i => Assert.Equal(MailStatus.Stop, i.Status));

            Ui.Run(() => Ui.Click(items[0], "toolStripButtonDelete"), Ui.Yes);
            Assert.Equal(2, items.Length);
            Ui.Run(() => Ui.Click(main, "toolStripButtonClear"), Ui.Yes);

            Assert.Empty(queue.Controls);
            // Deleted items keep the queue order q0, q1, q2, whether removed one at a time or by
            // clearing.
            Assert.Equal(new[] { "q0", "q1", "q2" }, Lists.deleted.Cast<MailInfo>().Select(m => m.folderName));
            // The pause gives a late send a chance to show up. None may arrive.
            Ui.WaitFor(() => false, 500);
            Assert.Empty(Servers.Mails());
        }

        /// <summary>
        /// Selects the given rows without clearing any selection already made.
        /// </summary>
        void select(ListView view, params int[] indices)
        {
            foreach (int index in indices) view.Items[index].Selected = true;
        }

        [Fact]
        public void SentListIsGroupedAndItemsMoveToDeletedThenGo()
        {
            Lists.finished.Add(new MailInfo("a@localhost", "local", "/tmp/a.txt", "d"));
            Lists.finished.Add(new MailInfo("b@localhost", "net", "http://localhost:8766/b.txt", "d"));
            TabControl tabs = Ui.Get<TabControl>(main, "tabControlMain");
            ListView sent = Ui.Get<ListView>(main, "listViewFinished");
            tabs.SelectedTab = Ui.Get<TabPage>(main, "tabPageFinished");

            // Local paths and URLs are grouped under separate headers.
            Assert.Equal("本地文件", sent.Items[0].Group.Header);
            Assert.Equal("网络文件", sent.Items[1].Group.Header);
            Ui.Click(main, "toolStripButtonSelectAll");
            Assert.Equal(2, sent.SelectedItems.Count);
            Ui.Click(main, "toolStripButtonCancelSelectAll");
            Assert.Empty(sent.SelectedItems);

            select(sent, 1);
            // Removing the selected URL entry, answered Yes, moves it from the sent list to the
            // deleted list.
            Ui.Run(() => Ui.Click(main, "toolStripButtonRemove"), Ui.Yes);
            Assert.Equal("local", ((MailInfo)Lists.finished.Cast<MailInfo>().Single()).folderName);
            Assert.Equal("net", ((MailInfo)Lists.deleted.Cast<MailInfo>().Single()).folderName);

            ListView deleted = Ui.Get<ListView>(main, "listViewDeleted");
            tabs.SelectedTab = Ui.Get<TabPage>(main, "tabPageDeleted");
            Assert.Equal(1, deleted.Items.Count);
            // Answering No keeps the deleted list. Answering Yes empties both the list and its
            // view.
            Ui.Run(() => Ui.Click(main, "toolStripButtonClearD"), Ui.No);
            Assert.Single(Lists.deleted);
            Ui.Run(() => Ui.Click(main, "toolStripButtonClearD"), Ui.Yes);
            Assert.Empty(Lists.deleted);
            Assert.Empty(deleted.Items);
        }

        [Fact]
        public void ResendAndReeditQueueTheSentItemAgain()
        {
            using (FileStream big = File.Create(Servers.Files + "big.bin")) big.SetLength(200 << 20);
            // Points at the large file so the resent item is still in Start when it is checked.
            Lists.finished.Add(new MailInfo("a@localhost", "again", "http://localhost:8766/big.bin", "d"));
            TabControl tabs = Ui.Get<TabControl>(main, "tabControlMain");
            ListView sent = Ui.Get<ListView>(main, "listViewFinished");
            tabs.SelectedTab = Ui.Get<TabPage>(main, "tabPageFinished");

            select(sent, 0);
            // Resend switches to the sending tab and starts the queued copy at once.
            Ui.Click(main, "toolStripMenuItemResend");
            Assert.Same(Ui.Get<TabPage>(main, "tabPageSending"), tabs.SelectedTab);
            Assert.Equal(MailStatus.Start, items.Single().Status);
            Assert.Equal("again", items.Single().Folder);
            Ui.Click(main, "toolStripButtonStopAll");

            tabs.SelectedTab = Ui.Get<TabPage>(main, "tabPageFinished");
            select(sent, 0);
            // Re-edit opens the new-task dialog for the selected item. Send-later then appends an
            // edited, stopped copy behind the first one.
            Ui.Run(() => Ui.Click(main, "toolStripMenuItemReeditC"), f =>
            {
                Ui.Get<ComboBox>(f, "comboBoxTo").Text = "b@localhost";
                Ui.Get<TextBox>(f, "textBoxFolderName").Text = "edited";
                Ui.Click(f, "buttonSendLater");
            });

            Assert.Equal(new[] { "again", "edited" }, items.Select(i => i.Folder));
            Assert.Equal("http://localhost:8766/big.bin", items[1].Path);
            Assert.Equal(MailStatus.Stop, items[1].Status);

            // 从已删除列表重新发送选中的两项（没有口令，两项都留在队列中）
            Lists.deleted.Add(new MailInfo("c@localhost", "d1", "/tmp/d1.txt", "d"));
            Lists.deleted.Add(new MailInfo("d@localhost", "d2", "/tmp/d2.txt", "d"));
            Ui.Get<TextBox>(main, "textBoxPassword").Text = "";
            tabs.SelectedTab = Ui.Get<TabPage>(main, "tabPageDeleted");
            select(Ui.Get<ListView>(main, "listViewDeleted"), 0, 1);
            // No password is set, so both resent items stay queued, in selection order, after the
            // two already there.
            Ui.Run(() => Ui.Click(main, "toolStripMenuItemResend"));
            Assert.Equal(new[] { "again", "edited", "d1", "d2" }, items.Select(i => i.Folder));
        }
    }
}

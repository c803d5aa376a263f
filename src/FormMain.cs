/*
 * Runs the main window of a file-mailing queue. Load shows a splash dialog and turns its saved
 * queue into MailItem controls in the flow panel, fills the account combo from Lists.account,
 * points the folder watcher at the configured folder and restores the saved window bounds. Items
 * join the queue from the new-task dialog, drag-and-drop, the folder watcher or resend and re-edit
 * on the history tabs; the Start all and Stop all handlers set each control's Status. The finished
 * and deleted tabs are rebuilt from the shared Lists.finished and Lists.deleted whenever they are
 * selected, so row i of a list view is entry i of its list, which remove, resend and re-edit rely
 * on. On close, settings are saved and the queue and the four shared lists are written back as
 * numbered XML files, each folder being emptied first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using Dorlenia.Controls;
using Dorlenia.Dialogs;
using Dorlenia.Options;

namespace Dorlenia
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Last non-minimized state, Normal or Maximized, recorded by FormMain_SizeChanged;
        /// showOrHide reapplies it. It starts as Normal, the enum's zero value, until a size change
        /// records otherwise.
        /// </summary>
        private FormWindowState lastWindowState;

        #region public FormMain()
        /// <summary>
        /// Only builds the designer controls; data, accounts, watcher and window bounds are loaded
        /// in FormMain_Load, once the form exists.
        /// </summary>
        public FormMain()
        {
            InitializeComponent();
        }
        #endregion

        #region private void navigate(string URL)
        /// <summary>
        /// Opens the URL in iexplore.exe, started by name; any exception from Process.Start is
        /// reported in an error box and not rethrown.
        /// </summary>
        private void navigate(string URL)
        {
            try
            {
                Process.Start("iexplore.exe", URL);
            }
            catch (Exception exc)
            {
                MessageBox.Show("启动IE浏览器时发生错误。" + "\n" + "详细信息：" + exc.Message + "", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region private string showAccount(AccountInfo account)
        /// <summary>
        /// Formats an account as its email followed by its name in angle brackets, so email x and
        /// name y give "x&lt;y&gt;". Combo items are added in Lists.account order, so a combo index
        /// is also an account index and is what CurrentAccount stores.
        /// </summary>
        private string showAccount(AccountInfo account)
        {
            return account.email + "<" + account.name + ">";
        }
        #endregion

        #region private void FormMain_Load(object sender, EventArgs e)
        private void FormMain_Load(object sender, EventArgs e)
        {
            // The splash dialog is modal, so its queue is filled before the loop below reads it.
            FormSplash formSplash = new FormSplash();
            formSplash.ShowDialog();
            foreach (MailItemInfo item in formSplash.queue)
            {
                // Each saved item is recreated with its saved status, so an item that was
                // unfinished when the app closed comes back in the same state.
                flowLayoutPanelQueue.Controls.Add(new MailItem(item.mailStatus, item.to, item.folderName, item.filePath, item.fileDescription));
            }
            // No account chosen yet (-1) while accounts exist: the first account becomes current
            // so the combo below gets a valid index.
            if (Properties.Settings.Default.CurrentAccount == -1 && Lists.account.Count > 0)
            {
                Properties.Settings.Default.CurrentAccount = 0;
            }
            // With no accounts there is nothing to list; the preferences handler is called
            // directly and itself rebuilds the combo and reconfigures the watcher.
            if (Lists.account.Count == 0)
            {
                MessageBox.Show("欢迎使用" + Application.ProductName + "！" + "\n" + "单击[确定]开始配置SMTP帐户选项。", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                toolStripMenuItemBasicOptions_Click(sender, e);
            }
            else
            {
                // The empty catch covers a saved CurrentAccount outside the combo's range, e.g. 3
                // with only two accounts: SelectedIndex throws and the combo is left with no
                // selection.
                try
                {
                    foreach (AccountInfo account in Lists.account)
                    {
                        this.comboBoxAccount.Items.Add(showAccount(account));
                    }
                    this.comboBoxAccount.SelectedIndex = Properties.Settings.Default.CurrentAccount;
                }
                catch
                {
                }
            }
            // Assignment inside the condition: EnableRaisingEvents takes the Watch setting and the
            // if tests that same value, so filter and folder are applied only while watching is
            // on.
            if (this.fileSystemWatcherAutoSend.EnableRaisingEvents = Properties.Settings.Default.Watch)
            {
                fileSystemWatcherAutoSend.Filter = Properties.Settings.Default.WatchingFilter;
                fileSystemWatcherAutoSend.Path = Properties.Settings.Default.WatchingFolder;
            }
            // Size and location are restored before maximizing, so un-maximizing returns to the
            // saved normal bounds. Setting the size raises SizeChanged, which overwrites Maximum,
            // so the flag is read first.
            bool maximum = Properties.Settings.Default.Maximum;
            Size = new Size(Properties.Settings.Default.Width, Properties.Settings.Default.Height);
            Location = new Point(Properties.Settings.Default.StartX, Properties.Settings.Default.StartY);
            if (maximum)
            {
                WindowState = FormWindowState.Maximized;
            }
        }
        #endregion

        #region private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // 托盘图标在界面线程上取下；Mono在界面线程结束后由终结器取下它时会崩溃
            notifyIconMain.Visible = false;
            // Settings are saved before any file work, so window bounds and the current account
            // persist even if the saving steps below fail.
            Properties.Settings.Default.Save();
            try
            {
                // Temporary downloads are removed on exit; a missing folder or a locked file ends
                // this step silently.
                DirectoryInfo directoryInfo = new DirectoryInfo(Directories.download);
                foreach (FileInfo file in directoryInfo.GetFiles())
                {
                    file.Delete();
                }
            }
            catch
            {
            }
            // 队列和四个列表各自保存，一个出错时显示错误，其余的照常保存
            try
            {
                // Old files are deleted first so the folder holds only the current queue. Files
                // are named by position and the folder path is prefixed by plain concatenation, so
                // it must end with a separator; three items give 0.xml, 1.xml and 2.xml.
                DirectoryInfo directoryInfo = new DirectoryInfo(Directories.queue);
                foreach (FileInfo file in directoryInfo.GetFiles())
                {
                    file.Delete();
                }
                foreach (MailItem item in flowLayoutPanelQueue.Controls)
                {
                    StreamWriter sw = new StreamWriter(Directories.queue + flowLayoutPanelQueue.Controls.IndexOf(item) + ".xml");
                    XmlSerializer xs = new XmlSerializer(typeof(MailItemInfo));
                    // Unlike the history entries, MailItemInfo carries the item's status, which
                    // FormMain_Load passes back to MailItem on the next start.
                    xs.Serialize(sw, new MailItemInfo(item.To, item.Folder, item.Path, item.Description, item.Status));
                    sw.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("保存数据时发生错误。\n详细信息：" + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            try
            {
                DirectoryInfo directoryInfo = new DirectoryInfo(Directories.finished);
                foreach (FileInfo file in directoryInfo.GetFiles())
                {
                    file.Delete();
                }
                // Entries are written in list order, one numbered file each, after the folder is
                // emptied; the deleted, account and contact steps below follow the same pattern.
                for (int i = 0; i < Lists.finished.Count; i++)
                {
                    MailInfo mailInfoItem = (MailInfo)Lists.finished[i];
                    StreamWriter sw = new StreamWriter(Directories.finished + Lists.finished.IndexOf(mailInfoItem) + ".xml");
                    XmlSerializer xs = new XmlSerializer(typeof(MailInfo));
                    xs.Serialize(sw, mailInfoItem);
                    sw.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("保存数据时发生错误。\n详细信息：" + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            try
            {
                DirectoryInfo directoryInfo = new DirectoryInfo(Directories.deleted);
                foreach (FileInfo file in directoryInfo.GetFiles())
                {
                    file.Delete();
                }
                for (int i = 0; i < Lists.deleted.Count; i++)
                {
                    MailInfo mailInfoItem = (MailInfo)Lists.deleted[i];
                    StreamWriter sw = new StreamWriter(Directories.deleted + Lists.deleted.IndexOf(mailInfoItem) + ".xml");
                    XmlSerializer xs = new XmlSerializer(typeof(MailInfo));
                    xs.Serialize(sw, mailInfoItem);
                    sw.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("保存数据时发生错误。\n详细信息：" + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            try
            {
                // Accounts are saved in list order, which keeps the saved CurrentAccount index
                // pointing at the same account next time.
                DirectoryInfo directoryInfo = new DirectoryInfo(Directories.account);
                foreach (FileInfo file in directoryInfo.GetFiles())
                {
                    file.Delete();
                }
                for (int i = 0; i < Lists.account.Count; i++)
                {
                    AccountInfo accountInfoItem = (AccountInfo)Lists.account[i];
                    StreamWriter sw = new StreamWriter(Directories.account + Lists.account.IndexOf(accountInfoItem) + ".xml");
                    XmlSerializer xs = new XmlSerializer(typeof(AccountInfo));
                    xs.Serialize(sw, accountInfoItem);
                    sw.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("保存数据时发生错误。\n详细信息：" + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            try
            {
                DirectoryInfo directoryInfo = new DirectoryInfo(Directories.contact);
                foreach (FileInfo file in directoryInfo.GetFiles())
                {
                    file.Delete();
                }
                for (int i = 0; i < Lists.contact.Count; i++)
                {
                    ContactInfo contactInfoItem = (ContactInfo)Lists.contact[i];
                    StreamWriter sw = new StreamWriter(Directories.contact + Lists.contact.IndexOf(contactInfoItem) + ".xml");
                    XmlSerializer xs = new XmlSerializer(typeof(ContactInfo));
                    xs.Serialize(sw, contactInfoItem);
                    sw.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("保存数据时发生错误。\n详细信息：" + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region private void toolStripButtonStartAll_Click(object sender, EventArgs e)
        /// <summary>
        /// Every queue item except Finished ones is set to Start, so finished items keep their
        /// status.
        /// </summary>
        private void toolStripButtonStartAll_Click(object sender, EventArgs e)
        {
            foreach (MailItem item in flowLayoutPanelQueue.Controls)
            {
                if (item.Status != MailStatus.Finished)
                {
                    item.Status = MailStatus.Start;
                }
            }
        }
        #endregion

        #region private void toolStripButtonStopAll_Click(object sender, EventArgs e)
        /// <summary>
        /// Unlike start all, this sets every item, finished ones included, to Stop.
        /// </summary>
        private void toolStripButtonStopAll_Click(object sender, EventArgs e)
        {
            foreach (MailItem item in flowLayoutPanelQueue.Controls)
            {
                item.Status = MailStatus.Stop;
            }
        }
        #endregion

        #region private void toolStripButtonNew_Click(object sender, EventArgs e)
        /// <summary>
        /// Nothing is queued unless the dialog reports Finished. One MailItem is added per selected
        /// file, reached through the dialog's indexer, and all share the dialog's status,
        /// recipient, folder and description; focus ends on the last one added.
        /// </summary>
        private void toolStripButtonNew_Click(object sender, EventArgs e)
        {
            FormNew formNew = new FormNew();
            formNew.ShowDialog();
            if (formNew.Finished)
            {
                for (int i = 0; i < formNew.FileCount; i++)
                {
                    MailItem item = new MailItem(formNew.Status, formNew.To, formNew.Folder, formNew[i], formNew.Description);
                    flowLayoutPanelQueue.Controls.Add(item);
                    item.Focus();
                }
            }
        }
        #endregion

        #region private void textBoxPassword_TextChanged(object sender, EventArgs e)
        /// <summary>
        /// The password lives only in the static Password.password, updated on every keystroke; it
        /// is not written to settings. Clearing the box, as on an account change, clears it too.
        /// </summary>
        private void textBoxPassword_TextChanged(object sender, EventArgs e)
        {
            Password.password = textBoxPassword.Text;
        }
        #endregion

        #region private void toolStripSplitButtonAbout_ButtonClick(object sender, EventArgs e)
        /// <summary>
        /// Shared by the About split button and both About menu items.
        /// </summary>
        private void toolStripSplitButtonAbout_ButtonClick(object sender, EventArgs e)
        {
            new FormAbout().ShowDialog();
        }
        #endregion

        #region private void toolStripMenuItemTownPost_Click(object sender, EventArgs e)
        /// <summary>
        /// This and the next three handlers each pass a URL from application settings to navigate;
        /// the Help menu and the About split button share them.
        /// </summary>
        private void toolStripMenuItemTownPost_Click(object sender, EventArgs e)
        {
            this.navigate(Dorlenia.Properties.Settings.Default.Dorlenia);
        }
        #endregion

        #region private void toolStripMenuItemIxvaro_Click(object sender, EventArgs e)
        private void toolStripMenuItemIxvaro_Click(object sender, EventArgs e)
        {
            this.navigate(Dorlenia.Properties.Settings.Default.IxvaRo);
        }
        #endregion

        #region private void toolStripMenuItemObdeza_Click(object sender, EventArgs e)
        private void toolStripMenuItemObdeza_Click(object sender, EventArgs e)
        {
            this.navigate(Dorlenia.Properties.Settings.Default.ObdeZa);
        }
        #endregion

        #region private void toolStripMenuItemDonation_Click(object sender, EventArgs e)
        private void toolStripMenuItemDonation_Click(object sender, EventArgs e)
        {
            this.navigate(Dorlenia.Properties.Settings.Default.Donation);
        }
        #endregion

        #region private void FormMain_SizeChanged(object sender, EventArgs e)
        private void FormMain_SizeChanged(object sender, EventArgs e)
        {
            // Mono scales the form to its own font inside InitializeComponent; that size is not the
            // user's and must not replace the saved one.
            if (!this.Created) return;
            // Maximum is refreshed on every size change, but Width and Height are only recorded in
            // the Normal state, so maximized or minimized sizes never replace the saved normal
            // size.
            Properties.Settings.Default.Maximum = this.WindowState == FormWindowState.Maximized;
            if (this.WindowState == FormWindowState.Maximized)
            {
                lastWindowState = FormWindowState.Maximized;
            }
            else if (this.WindowState == FormWindowState.Minimized)
            {
                // Minimizing hides the window, leaving the tray icon, and leaves lastWindowState
                // as it was so showOrHide can bring the previous state back.
                this.Visible = false;
            }
            else
            {
                lastWindowState = FormWindowState.Normal;
                Properties.Settings.Default.Width = this.Width;
                Properties.Settings.Default.Height = this.Height;
            }
        }
        #endregion

        #region private void toolStripButtonClear_Click(object sender, EventArgs e)
        private void toolStripButtonClear_Click(object sender, EventArgs e)
        {
            // After confirmation, every item is stopped first, then copied into Lists.deleted
            // before the controls are removed, so cleared items can be resent from the deleted
            // tab. The copy holds no status, and the deleted tab shows them only after it is next
            // selected.
            if (MessageBox.Show("确实要清空邮件列表吗？", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                toolStripButtonStopAll_Click(sender, e);
                foreach (MailItem item in flowLayoutPanelQueue.Controls)
                {
                    Lists.deleted.Add(new MailInfo(item.To, item.Folder, item.Path, item.Description));
                }
                flowLayoutPanelQueue.Controls.Clear();
            }
        }
        #endregion

        #region private void toolStripMenuItemExit_Click(object sender, EventArgs e)
        private void toolStripMenuItemExit_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which saves everything; the tray menu's Exit item and the
            // update dialog's Abort path come here as well.
            this.Close();
        }
        #endregion

        #region private void showOrHide()
        private void showOrHide()
        {
            // Toggling visibility alone would bring a window hidden by minimizing back as
            // minimized. Reapplying lastWindowState shows it normal or maximized again. Under Mono
            // such a window is still iconified and would be minimized again as it is shown, so it
            // is shown once the window manager has restored it.
            this.WindowState = this.lastWindowState;
            while (!this.Visible && this.WindowState == FormWindowState.Minimized) Application.DoEvents();
            // A hidden window is shown and a visible one hidden; the tray double-click and both
            // Show/Hide menu items all use this toggle.
            this.Visible = !this.Visible;
        }
        #endregion

        #region private void notifyIconMain_MouseDoubleClick(object sender, MouseEventArgs e)
        private void notifyIconMain_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            showOrHide();
        }
        #endregion

        #region private void toolStripMenuItemShowOrHideM_Click(object sender, EventArgs e)
        private void toolStripMenuItemShowOrHideM_Click(object sender, EventArgs e)
        {
            showOrHide();
        }
        #endregion

        #region private void flowLayoutPanelQueue_DragDrop(object sender, DragEventArgs e)
        private void flowLayoutPanelQueue_DragDrop(object sender, DragEventArgs e)
        {
            // DragEnter accepts only file-drop data, so this is an array of dropped paths, copied
            // to strings for FormNew.
            System.Array arrayPaths = (System.Array)e.Data.GetData(DataFormats.FileDrop);
            string[] paths = new string[arrayPaths.Length];
            int index = 0;
            foreach (object obj in arrayPaths)
            {
                paths[index++] = obj.ToString();
            }

            // The dialog opens preloaded with the dropped files; from here on the flow matches the
            // new-task button.
            FormNew formNew = new FormNew(paths);
            formNew.ShowDialog();
            if (formNew.Finished)
            {
                for (int i = 0; i < formNew.FileCount; i++)
                {
                    MailItem item = new MailItem(formNew.Status, formNew.To, formNew.Folder, formNew[i], formNew.Description);
                    flowLayoutPanelQueue.Controls.Add(item);
                    item.Focus();
                }
            }
        }
        #endregion

        #region private void flowLayoutPanelQueue_DragEnter(object sender, DragEventArgs e)
        private void flowLayoutPanelQueue_DragEnter(object sender, DragEventArgs e)
        {
            // Link is offered only for file lists; any other data is refused, so DragDrop runs
            // only with file paths.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Link;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }
        #endregion

        #region private void toolStripMenuItemBasicOptions_Click(object sender, EventArgs e)
        private void toolStripMenuItemBasicOptions_Click(object sender, EventArgs e)
        {
            // After the modal dialog the combo is rebuilt, since accounts may have been added or
            // removed.
            new FormPreferences().ShowDialog();
            try
            {
                this.comboBoxAccount.Items.Clear();
                foreach (AccountInfo account in Lists.account)
                {
                    this.comboBoxAccount.Items.Add(showAccount(account));
                }
                // SelectedIndex is set only for a non-negative CurrentAccount; an out-of-range
                // value throws and the empty catch ends the block, skipping the watcher update
                // below.
                if (Properties.Settings.Default.CurrentAccount >= 0)
                {
                    this.comboBoxAccount.SelectedIndex = Properties.Settings.Default.CurrentAccount;
                }
                // The same assign-and-test as in FormMain_Load, so watch changes made in
                // preferences apply without a restart.
                if (this.fileSystemWatcherAutoSend.EnableRaisingEvents = Properties.Settings.Default.Watch)
                {
                    fileSystemWatcherAutoSend.Filter = Properties.Settings.Default.WatchingFilter;
                    fileSystemWatcherAutoSend.Path = Properties.Settings.Default.WatchingFolder;
                }
            }
            catch
            {
            }
        }
        #endregion

        /// <summary>
        /// The history toolbar shows on any tab except Sending, index 0. Each list view is cleared
        /// and refilled from its shared list every time its tab is selected, keeping row i equal to
        /// list entry i. A path that is a well-formed absolute URI goes into group 1 (network
        /// files); anything else goes into group 0 (local files).
        /// </summary>
        private void tabControlMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.toolStripHistory.Visible = this.tabControlMain.SelectedIndex != 0;
            if (this.tabControlMain.SelectedTab == this.tabPageFinished)
            {
                this.listViewFinished.Items.Clear();
                foreach (MailInfo item in Lists.finished)
                {
                    this.listViewFinished.Items.Add(new ListViewItem(new string[] { item.filePath, item.to, item.folderName, item.fileDescription }, Uri.IsWellFormedUriString(item.filePath, UriKind.Absolute) ? this.listViewFinished.Groups[1] : this.listViewFinished.Groups[0]));
                };
            }
            else if (this.tabControlMain.SelectedTab == this.tabPageDeleted)
            {
                this.listViewDeleted.Items.Clear();
                foreach (MailInfo item in Lists.deleted)
                {
                    this.listViewDeleted.Items.Add(new ListViewItem(new string[] { item.filePath, item.to, item.folderName, item.fileDescription }, Uri.IsWellFormedUriString(item.filePath, UriKind.Absolute) ? this.listViewDeleted.Groups[1] : this.listViewDeleted.Groups[0]));
                };
            }
        }

        /// <summary>
        /// The user is asked once per click, and only when rows are selected. On the finished tab
        /// each selected entry moves into Lists.deleted; on the deleted tab entries are dropped for
        /// good. The loop always takes SelectedItems[0] because each removal shrinks the selection,
        /// and the list index is read before the row is removed so list and view stay aligned.
        /// </summary>
        private void toolStripButtonRemoveD_Click(object sender, EventArgs e)
        {
            if (this.tabControlMain.SelectedTab == this.tabPageFinished && this.listViewFinished.SelectedItems.Count > 0 &&
                MessageBox.Show("确实要移除这些项吗？", Application.ProductName, MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                while (this.listViewFinished.SelectedItems.Count > 0)
                {
                    Lists.deleted.Add(Lists.finished[this.listViewFinished.Items.IndexOf(this.listViewFinished.SelectedItems[0])]);
                    Lists.finished.RemoveAt(this.listViewFinished.Items.IndexOf(this.listViewFinished.SelectedItems[0]));
                    this.listViewFinished.Items.Remove(this.listViewFinished.SelectedItems[0]);
                }
            }
            else if (this.tabControlMain.SelectedTab == this.tabPageDeleted && this.listViewDeleted.SelectedItems.Count > 0 &&
                MessageBox.Show("确实要移除这些项吗？", Application.ProductName, MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                while (this.listViewDeleted.SelectedItems.Count > 0)
                {
                    try
                    {
                        Lists.deleted.RemoveAt(this.listViewDeleted.Items.IndexOf(this.listViewDeleted.SelectedItems[0]));
                        this.listViewDeleted.Items.Remove(this.listViewDeleted.SelectedItems[0]);
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show(exc.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Select all, remove (which asks for confirmation), then deselect; if the user answers No
        /// the rows end up unselected. On the Sending tab all three steps do nothing.
        /// </summary>
        private void toolStripButtonClearD_Click(object sender, EventArgs e)
        {
            this.toolStripButtonSelectAll_Click(sender, e);
            this.toolStripButtonRemoveD_Click(sender, e);
            this.toolStripButtonCancelSelectAll_Click(sender, e);
        }

        /// <summary>
        /// Acts only on the visible history tab; on the Sending tab nothing changes.
        /// </summary>
        private void toolStripButtonSelectAll_Click(object sender, EventArgs e)
        {
            if (this.tabControlMain.SelectedTab == this.tabPageFinished)
            {
                foreach (ListViewItem item in this.listViewFinished.Items)
                {
                    item.Selected = true;
                }
            }
            else if (this.tabControlMain.SelectedTab == this.tabPageDeleted)
            {
                foreach (ListViewItem item in this.listViewDeleted.Items)
                {
                    item.Selected = true;
                }
            }
        }

        private void toolStripButtonCancelSelectAll_Click(object sender, EventArgs e)
        {
            if (this.tabControlMain.SelectedTab == this.tabPageFinished)
            {
                foreach (ListViewItem item in this.listViewFinished.Items)
                {
                    item.Selected = false;
                }
            }
            else if (this.tabControlMain.SelectedTab == this.tabPageDeleted)
            {
                foreach (ListViewItem item in this.listViewDeleted.Items)
                {
                    item.Selected = false;
                }
            }
        }

        /// <summary>
        /// Each selected row's entry is re-queued as a new item already set to Start; the entry
        /// itself stays in its list. Switching to the Sending tab inside the loop does not rebuild
        /// the list views, so the selection being iterated stays intact.
        /// </summary>
        private void toolStripMenuItemResend_Click(object sender, EventArgs e)
        {
            if (this.tabControlMain.SelectedTab == this.tabPageFinished && this.listViewFinished.SelectedItems.Count > 0)
            {
                foreach (ListViewItem item in this.listViewFinished.SelectedItems)
                {
                    int index = this.listViewFinished.Items.IndexOf(item);
                    this.flowLayoutPanelQueue.Controls.Add(new MailItem(MailStatus.Start, ((MailInfo)Lists.finished[index]).to, ((MailInfo)Lists.finished[index]).folderName, ((MailInfo)Lists.finished[index]).filePath, ((MailInfo)Lists.finished[index]).fileDescription));
                    this.tabControlMain.SelectedTab = this.tabPageSending;
                }
            }
            else if (this.tabControlMain.SelectedTab == this.tabPageDeleted && this.listViewDeleted.SelectedItems.Count > 0)
            {
                foreach (ListViewItem item in this.listViewDeleted.SelectedItems)
                {
                    int index = this.listViewDeleted.Items.IndexOf(item);
                    this.flowLayoutPanelQueue.Controls.Add(new MailItem(MailStatus.Start, ((MailInfo)Lists.deleted[index]).to, ((MailInfo)Lists.deleted[index]).folderName, ((MailInfo)Lists.deleted[index]).filePath, ((MailInfo)Lists.deleted[index]).fileDescription));
                    this.tabControlMain.SelectedTab = this.tabPageSending;
                }
            }
        }

        /// <summary>
        /// Only the file paths of the selected rows are carried over; recipient, folder and
        /// description come from the dialog. The view switches to the Sending tab only when the
        /// dialog finishes; with no rows selected the dialog gets an empty path list.
        /// </summary>
        private void toolStripMenuItemReedit_Click(object sender, EventArgs e)
        {
            if (this.tabControlMain.SelectedTab == this.tabPageFinished)
            {
                string[] items = new string[this.listViewFinished.SelectedItems.Count];
                int index = 0;
                foreach (ListViewItem item in this.listViewFinished.SelectedItems)
                {
                    int indexItem = this.listViewFinished.Items.IndexOf(item);
                    items[index++] = ((MailInfo)Lists.finished[indexItem]).filePath;
                }
                FormNew formNew = new FormNew(items);
                formNew.ShowDialog();
                if (formNew.Finished)
                {
                    for (int i = 0; i < formNew.FileCount; i++)
                    {
                        MailItem item = new MailItem(formNew.Status, formNew.To, formNew.Folder, formNew[i], formNew.Description);
                        flowLayoutPanelQueue.Controls.Add(item);
                        item.Focus();
                    }
                    this.tabControlMain.SelectedTab = this.tabPageSending;
                }
            }
            else if (this.tabControlMain.SelectedTab == this.tabPageDeleted)
            {
                string[] items = new string[this.listViewDeleted.SelectedItems.Count];
                int index = 0;
                foreach (ListViewItem item in this.listViewDeleted.SelectedItems)
                {
                    int indexItem = this.listViewDeleted.Items.IndexOf(item);
                    items[index++] = ((MailInfo)Lists.deleted[indexItem]).filePath;
                }
                FormNew formNew = new FormNew(items);
                formNew.ShowDialog();
                if (formNew.Finished)
                {
                    for (int i = 0; i < formNew.FileCount; i++)
                    {
                        MailItem item = new MailItem(formNew.Status, formNew.To, formNew.Folder, formNew[i], formNew.Description);
                        flowLayoutPanelQueue.Controls.Add(item);
                        item.Focus();
                    }
                    this.tabControlMain.SelectedTab = this.tabPageSending;
                }
            }
        }

        private void toolStripMenuItemCheckForUpdates_Click(object sender, EventArgs e)
        {
            // An Abort result from the update dialog closes the main window, which still runs the
            // save steps in FormMain_FormClosed.
            if (new FormCheckForUpdates().ShowDialog() == DialogResult.Abort) this.Close();
        }

        private void comboBoxAccount_DropDown(object sender, EventArgs e)
        {
            // Opening the account list with no accounts offers to open preferences, which rebuilds
            // the combo afterwards.
            if (Lists.account.Count == 0 && MessageBox.Show("尚未创建任何SMTP帐户，是否立即创建？", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.toolStripMenuItemBasicOptions_Click(sender, e);
            }
        }

        private void comboBoxAccount_DropDownClosed(object sender, EventArgs e)
        {
            // The combo index, or -1 if nothing is chosen, becomes CurrentAccount. Clearing the
            // box also clears Password.password through TextChanged, so a password typed for one
            // account is not kept for another.
            Dorlenia.Properties.Settings.Default.CurrentAccount = this.comboBoxAccount.SelectedIndex;
            this.textBoxPassword.Text = "";
        }

        private void toolStripMenuItemContact_Click(object sender, EventArgs e)
        {
            new FormContact().ShowDialog();
        }

        private void FormMain_LocationChanged(object sender, EventArgs e)
        {
            // The position is saved only in the Normal state, so a maximized or minimized window
            // never replaces the saved position.
            if (this.WindowState == FormWindowState.Normal)
            {
                Properties.Settings.Default.StartX = this.Location.X;
                Properties.Settings.Default.StartY = this.Location.Y;
            }
        }

        /// <summary>
        /// Raised for each new file name in WatchingFolder matching WatchingFilter, the watcher
        /// being limited to file-name changes; WatchingDelay is in seconds, so 5 waits 5000 ms.
        /// </summary>
        private void fileSystemWatcherAutoSend_Created(object sender, FileSystemEventArgs e)
        {
            // SynchronizingObject is this form, so the event runs on the UI thread. The sleep of
            // WatchingDelay seconds blocks the window for that time before the new file is
            // queued with the watch defaults and started immediately.
            Thread.Sleep(Properties.Settings.Default.WatchingDelay * 1000);
            MailItem item = new MailItem(MailStatus.Start, Properties.Settings.Default.WatchingCustomTo, Properties.Settings.Default.WatchingCustomFolder, e.FullPath, Properties.Settings.Default.WatchingCustomDescription);
            this.flowLayoutPanelQueue.Controls.Add(item);
            item.Focus();
        }
    }
}

/*
 * A Windows Forms dialog that gathers the files to send (local files, URLs, or a folder compressed
 * to a zip) together with recipients, a subject and a body text. Only the selected list entries
 * count as files to send: the caller reads them through FileCount and the indexer after the dialog
 * closes, along with Finished, Status, To, Folder and Description. The Load handler fills the
 * fields from Settings.Default and the combo box from Lists.contact. The send-now and send-later
 * buttons validate through CanFinish before setting Status, and FormClosed writes the fields back
 * to Settings.Default only while the remember box is checked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.IO.Compression;

using Dorlenia.Options;
using Dorlenia.Operations;
using Dorlenia.Properties;

namespace Dorlenia.Dialogs
{
    public partial class FormNew : Form
    {
        /// <summary>
        /// Starts as Error, so a dialog closed by the title bar or Escape reports Error with
        /// Finished false, just as Cancel does.
        /// </summary>
        MailStatus status = MailStatus.Error;
        
        public FormNew()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Duplicates within the passed array are reported one by one; the first occurrence is
        /// kept.
        /// </summary>
        public FormNew(string[] files)
            : this()
        {
            foreach (string file in files)
            {
                if (!canAdd(file))
                    MessageBox.Show("文件 " + file + " 已经添加。", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                    listBoxFileList.Items.Add(file);
            }

            // Selects every entry so that all passed files count in FileCount by default.
            for (int i = 0; i < listBoxFileList.Items.Count; i++)
                listBoxFileList.SetSelected(i, true);
        }

        /// <summary>
        /// Counts only selected entries, so items that are listed but unselected are not sent.
        /// </summary>
        public int FileCount
        {
            get { return listBoxFileList.SelectedItems.Count; }
        }

        /// <summary>
        /// Indexes SelectedItems rather than Items, so index 0 is the first selected entry in list
        /// order; because addSelected inserts at the top, that is the newest added file.
        /// </summary>
        public string this[int index]
        {
            get { return listBoxFileList.SelectedItems[index].ToString(); }
        }

        /// <summary>
        /// Uses ordinal string equality, so the same path spelled with different letter case counts
        /// as a new entry.
        /// </summary>
        bool canAdd(string from)
        {
            foreach (string file in listBoxFileList.Items)
            {
                if (file == from)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// 新项放在最上面并选中，计入FileCount。Mono的ListBox插入项后选中的索引留在原处，所以先前选中的项在新位置上重新选中
        /// </summary>
        void addSelected(string file)
        {
            // The selection is copied first because SelectedItems follows the list box, and
            // ClearSelected below would empty it.
            List<object> selected = new List<object>();
            foreach (object item in listBoxFileList.SelectedItems)
                selected.Add(item);
            listBoxFileList.Items.Insert(0, file);
            listBoxFileList.ClearSelected();
            foreach (object item in selected)
                listBoxFileList.SetSelected(listBoxFileList.Items.IndexOf(item), true);
            listBoxFileList.SetSelected(0, true);
        }

        public MailStatus Status
        {
            get { return status; }
        }

        bool finished = false;

        /// <summary>
        /// Besides returning the result, a failing check shows a message box and moves focus back
        /// to the recipient box.
        /// </summary>
        bool CanFinish
        {
            get
            {
                if (comboBoxTo.Text.Trim() == "")
                {
                    MessageBox.Show("请输入收件人地址。", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    comboBoxTo.Select();
                    return false;
                }

                int index = -1;
                string temp = comboBoxTo.Text;
                try
                {
                    while ((index = temp.IndexOf("<")) != -1)
                    {
                        // If a '<' has no later '>', the count is zero or negative. For "a<b",
                        // IndexOf(">") is -1, so the count is -1 - 1 + 1 = -1; Remove then throws
                        // and the catch reports a bad address.
                        temp = temp.Remove(index, temp.IndexOf(">") - index + 1);
                    }
                    // Only the bracket structure is checked; the stripped text is discarded, and
                    // To still returns the raw combo text.
                    return true;
                }
                catch
                {
                    MessageBox.Show("输入的收件人地址有错误。", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    comboBoxTo.Select();
                    return false;
                }
            }
        }

        public bool Finished
        {
            get { return finished; }
        }

        public string To
        {
            get { return comboBoxTo.Text; }
        }

        public string Folder
        {
            get { return textBoxFolderName.Text; }
        }

        public string Description
        {
            get { return textBoxDesrciption.Text; }
        }

        private void toolStripButtonRemove_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确实要移除选中项吗？", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // SelectedItem is the first selected entry, so the loop removes the selected
                // entries one by one until none remain.
                while (listBoxFileList.SelectedItems.Count > 0)
                    listBoxFileList.Items.Remove(listBoxFileList.SelectedItem);
            }
        }

        private void toolStripButtonClear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确实要清空所有项吗？", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                listBoxFileList.Items.Clear();
            }
        }

        private void toolStripButtonSelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < listBoxFileList.Items.Count; i++)
                listBoxFileList.SetSelected(i, true);
        }

        private void toolStripButtonCancelSelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < listBoxFileList.Items.Count; i++)
                listBoxFileList.SetSelected(i, false);
        }

        private void toolStripMenuItemAddFiles_Click(object sender, EventArgs e)
        {
            if (openFileDialogAdd.ShowDialog() == DialogResult.OK)
            {
                foreach (string file in openFileDialogAdd.FileNames)
                {
                    if (!canAdd(file))
                        MessageBox.Show("文件 " + file + " 已经添加。", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    else
                        addSelected(file);
                }
            }
        }

        private void toolStripMenuItemAddURL_Click(object sender, EventArgs e)
        {
            FormAddURL formAddURL = new FormAddURL();
            formAddURL.ShowDialog();
            // Finished stays false when the URL dialog is dismissed, so nothing is added.
            if (formAddURL.Finished)
            {
                if (!canAdd(formAddURL.URL))
                {
                    MessageBox.Show("URL " + formAddURL.URL + " 已经添加。", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                addSelected(formAddURL.URL);
            }
        }

        private void FormNew_Load(object sender, EventArgs e)
        {
            // Fields are filled from Settings whatever the remember flag is; the flag only
            // controls whether they are written back on close.
            textBoxDesrciption.Text = Settings.Default.Description;
            textBoxFolderName.Text = Settings.Default.Folder;
            comboBoxTo.Text = Settings.Default.To;
            checkBoxRememberLast.Checked = Settings.Default.RememberLastMailProperties;

            foreach (ContactInfo info in Lists.contact)
            {
                foreach (string email in info.emails)
                {
                    // Adds one entry per address, so a contact with several emails appears several
                    // times with the same name.
                    comboBoxTo.Items.Add(email + "<" + info.name + ">");
                }
            }
        }

        private void linkLabelSMTP_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            new FormPreferences().ShowDialog();
        }

        private void listBoxFileList_DragDrop(object sender, DragEventArgs e)
        {
            Array array = (Array)e.Data.GetData(DataFormats.FileDrop);
            foreach (Object i in array)
            {
                if (!canAdd(i.ToString()))
                {
                    MessageBox.Show("文件 " + i.ToString() + " 已经添加。", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    continue;
                }
                // Dropped paths go to the top but stay unselected, so they do not count in
                // FileCount until the user selects them.
                listBoxFileList.Items.Insert(0, i.ToString());
            }
        }

        private void listBoxFileList_DragEnter(object sender, DragEventArgs e)
        {
            // Only file-drop data is accepted; any other drag shows the no-drop cursor.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Link;
            else
                e.Effect = DragDropEffects.None;
        }

        private void buttonSending_Click(object sender, EventArgs e)
        {
            if (CanFinish)
            {
                finished = true;
                // Start and Stop differ only in the status reported to the caller; both close the
                // dialog with Finished true.
                status = MailStatus.Start;
                this.Close();
            }
        }

        private void buttonSendLater_Click(object sender, EventArgs e)
        {
            if (CanFinish)
            {
                finished = true;
                status = MailStatus.Stop;
                this.Close();
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            finished = false;
            status = MailStatus.Error;
            this.Close();
        }

        private void FormNew_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Assigns the checkbox state to the setting and then tests it, so the flag is stored
            // even when it is unchecked.
            if ((Settings.Default.RememberLastMailProperties = checkBoxRememberLast.Checked))
            {
                Settings.Default.To = comboBoxTo.Text;
                Settings.Default.Folder = textBoxFolderName.Text;
                Settings.Default.Description = textBoxDesrciption.Text;
            }
        }

        private void toolStripMenuItemAddFolderC_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialogAdd.ShowDialog() == DialogResult.OK)
            {
                // 根文件夹没有上一级文件夹来存放压缩文件
                if (Directory.GetParent(folderBrowserDialogAdd.SelectedPath) == null)
                {
                    // Directory.GetParent returns null for a root such as "C:\", so there is no
                    // folder to put the zip into.
                    MessageBox.Show("文件夹 " + folderBrowserDialogAdd.SelectedPath + " 是根文件夹，不能在它旁边创建压缩文件。", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Builds the zip path next to the folder, named after its last segment.
                // "C:\Data\Docs" gives "C:\Data\Docs.zip"; for "C:\Docs" the parent "C:\" already
                // ends in a separator, so none is added and the result is "C:\Docs.zip".
                string fileName = Directory.GetParent(folderBrowserDialogAdd.SelectedPath).ToString() +
                        (Directory.GetParent(folderBrowserDialogAdd.SelectedPath).ToString().EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()) ? "" : System.IO.Path.DirectorySeparatorChar.ToString()) +
                        folderBrowserDialogAdd.SelectedPath.Substring(folderBrowserDialogAdd.SelectedPath.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1) + ".zip";
                if (!canAdd(fileName))
                {
                    MessageBox.Show("文件 " + fileName + " 已经添加。", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                else
                {
                    bool replace = true;
                    // Without an existing file, replace stays true and compression runs with no
                    // prompt.
                    if (File.Exists(fileName))
                    {
                        if (MessageBox.Show("文件 " + fileName + " 已经存在，是否替换？", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            replace = false;
                        }
                    }
                    if (replace)
                    {
                        try
                        {
                            Zip.compress(folderBrowserDialogAdd.SelectedPath, fileName);

                            // The zip is added and selected only after compress returns without
                            // throwing; on an exception the list is unchanged.
                            addSelected(fileName);
                            MessageBox.Show("完成添加压缩文件。\n如果显示“正在压缩...”对话框，请等待其执行完成后再单击[立即发送]。", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("压缩文件时发生错误。\n详细信息：" + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }
    }
}

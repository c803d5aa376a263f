/*
 * Manages contacts on copies. Load wraps a copy of each Lists.contact entry in a ContactItem in
 * the flow panel, and the toolbar appends blank items or empties the panel. Done checks every item
 * and, only if all pass, replaces the contents of Lists.contact with the items' info objects in
 * panel order. Neither New nor Clear touches Lists.contact.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Dorlenia.Controls;
using Dorlenia.Options;

namespace Dorlenia.Dialogs
{
    /// <summary>
    /// 联系人管理。只有在[确定]通过所有检查后才更新Lists.contact，[取消]则放弃所有修改。
    /// </summary>
    public partial class FormContact : Form
    {
        public FormContact()
        {
            InitializeComponent();
        }

        private void FormContact_Load(object sender, EventArgs e)
        {
            // 每个联系人项编辑一份副本，只有[确定]才把它们放入Lists.contact
            foreach (ContactInfo info in Lists.contact)
            {
                ContactInfo copy = new ContactInfo();
                copy.name = info.name;
                // The copy gets its own emails list, so adding or removing addresses in the item
                // leaves the original entry's list unchanged.
                copy.emails.AddRange(info.emails);
                flowLayoutPanelContacts.Controls.Add(new ContactItem(copy));
            }
        }

        private void buttonDone_Click(object sender, EventArgs e)
        {
            bool allRight = true;
            // Holds the names seen so far; ArrayList.Contains compares strings exactly and
            // case-sensitively, so Ann, ann, Ann marks only the third as a repeat.
            ArrayList list = new ArrayList(flowLayoutPanelContacts.Controls.Count);
            // 检查所有联系人，姓名重复的保留第一个，其后的均标记为重复
            foreach (ContactItem item in flowLayoutPanelContacts.Controls)
            {
                // The loop does not stop at the first error, so every unfinished or repeated item
                // is marked in one pass.
                if (!item.Finished) allRight = false;

                if (list.Contains(item.info.name))
                {
                    item.setRepeat();
                    allRight = false;
                }
                else
                {
                    list.Add(item.info.name);
                }
            }
            if (!allRight)
            {
                MessageBox.Show("联系人设置有错误，请检查。", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Reached only after validation, so a refused Done leaves the list as it was; an empty
            // panel saves an empty list.
            Lists.contact.Clear();
            foreach (ContactItem item in flowLayoutPanelContacts.Controls)
            {
                Lists.contact.Add(item.info);
            }
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void toolStripButtonClearContacts_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(
                 "确实要清空所有联系人吗？", Application.ProductName,
                 MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Only the panel is emptied; the saved contacts go away only if Done follows.
                flowLayoutPanelContacts.Controls.Clear();
            }
        }

        private void toolStripButtonNewContact_Click(object sender, EventArgs e)
        {
            ContactItem item = new ContactItem();
            flowLayoutPanelContacts.Controls.Add(item);
            item.Focus();
        }
    }
}

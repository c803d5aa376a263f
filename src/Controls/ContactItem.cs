/*
 * A user control that edits one contact: a name and a sorted, multi-select list of email
 * addresses. The ContactInfo constructor copies a contact's name and emails into the controls.
 * Reading Finished copies the controls back into info and reports whether the contact is complete.
 * The add, remove and clear buttons change only the list box, so their edits reach info only when
 * Finished is read. Confirming delete disposes the control itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Dorlenia.Dialogs;
using Dorlenia.Options;

namespace Dorlenia.Controls
{
    public partial class ContactItem : UserControl
    {
        public ContactInfo info = new ContactInfo();

        public ContactItem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to this() so the controls exist before they are filled.
        /// </summary>
        public ContactItem(ContactInfo info)
            : this()
        {
            this.info = info;
            this.textBoxName.Text = info.name;
            foreach (String email in info.emails)
            {
                this.listBoxEmails.Items.Add(email);
            }
        }

        /// <summary>
        /// A getter with side effects: it overwrites info, clears earlier errors and sets new ones.
        /// It returns true only for a non-empty name and at least one email; for example, name "A"
        /// with no emails gives false and an error on the group box.
        /// </summary>
        public bool Finished
        {
            get
            {
                this.info.name = this.textBoxName.Text;
                this.info.emails.Clear();
                foreach (String email in this.listBoxEmails.Items)
                {
                    this.info.emails.Add(email);
                }
                this.errorProviderNotice.Clear();
                // Moving focus from the name box to the list box can raise the name box's
                // Validating handler, which marks an empty name after the Clear above.
                this.textBoxName.Focus();
                this.listBoxEmails.Focus();
                if (listBoxEmails.Items.Count == 0)
                {
                    this.errorProviderNotice.SetError(this.groupBoxEmails, "请至少添加一个电子邮件地址");
                }
                return (this.textBoxName.Text != "") && (this.listBoxEmails.Items.Count > 0);
            }
        }

        /// <summary>
        /// Call this after Finished, because Finished clears all error marks.
        /// </summary>
        public void setRepeat()
        {
            this.errorProviderNotice.SetError(textBoxName, "联系人姓名重复");
        }

        private void linkLabelDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (MessageBox.Show("确实要删除联系人 " + this.textBoxName.Text + " 吗？", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                // Disposing removes the control from its parent, so the caller must cope with the
                // item disappearing.
                this.Dispose();
            }
        }

        private void toolStripButtonAdd_Click(object sender, EventArgs e)
        {
            using (FormNewEmail formNewEmail = new FormNewEmail())
            {
                formNewEmail.ShowDialog();
                if (formNewEmail.Finished)
                {
                    foreach (String email in listBoxEmails.Items)
                    {
                        if (formNewEmail.Email == email)
                        {
                            MessageBox.Show("电子邮件地址 " + email + " 已经存在。", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }
                    this.listBoxEmails.Items.Add(formNewEmail.Email);
                }
            }
        }

        private void toolStripButtonRemove_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确实要移除选中的电子邮件地址吗？", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                // Removes one selected item per pass instead of looping over SelectedItems, which
                // shrinks as items are removed.
                while (listBoxEmails.SelectedItems.Count > 0)
                {
                    listBoxEmails.Items.Remove(listBoxEmails.SelectedItem);
                }
            }
        }

        private void toolStripButtonClear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确实要清空所有电子邮件地址吗？", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                listBoxEmails.Items.Clear();
            }
        }

        private void textBoxName_Validating(object sender, CancelEventArgs e)
        {
            // Only marks the error and doesn't cancel the event, so focus can still leave an empty
            // name box.
            if (this.textBoxName.Text == "")
            {
                this.errorProviderNotice.SetError(this.textBoxName, "请输入联系人姓名");
            }
        }
    }
}

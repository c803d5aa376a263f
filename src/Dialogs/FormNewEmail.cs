/*
 * Asks for one email address for a contact. The caller reads Finished and Email after the dialog
 * closes. Done accepts only text that matches the pattern, and Cancel leaves Finished false.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Dorlenia.Dialogs
{
    /// <summary>
    /// 新增联系人电子邮件地址
    /// </summary>
    public partial class FormNewEmail : Form
    {
        bool finished = false;

        public FormNewEmail()
        {
            InitializeComponent();
        }

        public bool Finished
        {
            get { return finished; }
        }

        public string Email
        {
            get { return textBoxEmail.Text.Trim(); }
        }

        private void buttonDone_Click(object sender, EventArgs e)
        {
            // 与AccountItem检查电子邮件地址的方法相同
            if (!Regex.IsMatch(Email, @"(?<user>[^@]+)@(?<host>.+)"))
            {
                MessageBox.Show("请输入正确的电子邮件地址。", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                textBoxEmail.Select();
                return;
            }
            // As in FormAddURL, Close leaves DialogResult as Cancel, so Finished is what tells
            // success apart.
            finished = true;
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

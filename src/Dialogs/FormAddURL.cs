/*
 * Asks for the address of a network file. After the dialog closes, the caller reads Finished and
 * URL. Done closes the dialog only when the trimmed text parses as an absolute URI; Cancel, Esc or
 * the title bar leave Finished false.
 */
using System;
using System.Windows.Forms;

namespace Dorlenia.Dialogs
{
    /// <summary>
    /// 添加网络上的文件地址
    /// </summary>
    public partial class FormAddURL : Form
    {
        bool finished = false;

        public FormAddURL()
        {
            InitializeComponent();
        }

        public bool Finished
        {
            get { return finished; }
        }

        public string URL
        {
            // Trimmed on every read, so the check in buttonDone_Click and the caller see the same
            // value.
            get { return textBoxURL.Text.Trim(); }
        }

        private void buttonDone_Click(object sender, EventArgs e)
        {
            // 与MailItem判断网络文件的方法相同
            if (!Uri.IsWellFormedUriString(URL, UriKind.Absolute))
            {
                MessageBox.Show("请输入正确的URL地址。", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                textBoxURL.Select();
                return;
            }
            // Done sets no DialogResult, so ShowDialog reports Cancel even here; Finished is the
            // only sign that a URL was accepted.
            finished = true;
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

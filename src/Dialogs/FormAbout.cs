/*
 * Shows the about dialog; on load it replaces the designer's fixed texts with the application's
 * product name and version.
 */
using System;
using System.Windows.Forms;

namespace Dorlenia.Dialogs
{
    /// <summary>
    /// 关于对话框：显示程序名称及版本
    /// </summary>
    public partial class FormAbout : Form
    {
        public FormAbout()
        {
            InitializeComponent();
        }

        private void FormAbout_Load(object sender, EventArgs e)
        {
            labelProductName.Text = Application.ProductName;
            labelVersion.Text = "版本 " + Application.ProductVersion;
        }

        private void buttonDone_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

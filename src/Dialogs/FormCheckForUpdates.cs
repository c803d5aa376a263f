/*
 * Checks for a newer release while showing a news page. Loading the form navigates the embedded
 * browser, and the first completed page starts a WebClient download of an update description file
 * into the program folder. When that file arrives it is deserialized and its version compared with
 * the assembly's. If it is newer and the user agrees, the same WebClient is rewired to a second
 * pair of handlers and fetches the installer, which is then started and the dialog closed with
 * Abort. Errors at each stage go to a message box and reset the progress bar.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using Dorlenia.Options;
using Dorlenia.Properties;

namespace Dorlenia.Dialogs
{
    public class FormCheckForUpdates : Form
    {
        private IContainer components;
        private Panel panelStatus;
        private ProgressBar progressBarStatus;
        private Label labelStatus;
        private WebBrowser webBrowserNews;
        private Label labelLoading;
        /// <summary>
        /// Created on the first completed news page and reused for both downloads; null means no
        /// check has started yet.
        /// </summary>
        private WebClient downloadClient;
        /// <summary>
        /// Update description read from the downloaded file; its latestVersion, description and
        /// downloadAddress drive the rest of the check.
        /// </summary>
        private UpdateInfo info;

        public FormCheckForUpdates()
        {
            this.InitializeComponent();
        }

        private void downloadClient_Info_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            try
            {
                // Rethrowing the download error sends network failures into the same catch as
                // parse and version errors.
                if (e.Error != null) throw e.Error;
                using (Stream stream = new FileStream(Directories.current + Settings.Default.UpdateFileName, FileMode.Open))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(UpdateInfo));
                    XmlReaderSettings readerSettings = new XmlReaderSettings();
                    // Ignoring DTDs and removing the resolver keeps the reader from fetching or
                    // expanding external definitions named in the downloaded XML.
                    readerSettings.DtdProcessing = DtdProcessing.Ignore;
                    readerSettings.XmlResolver = null;
                    XmlReader reader = XmlReader.Create(stream, readerSettings);
                    this.info = (UpdateInfo)serializer.Deserialize(reader);
                }
                // 与程序集的版本按各段数值比较
                if (new Version(this.info.latestVersion).CompareTo(GetType().Assembly.GetName().Version) > 0)
                {
                    if (MessageBox.Show("发现新版本：" + this.info.latestVersion + "\n\n" + this.info.description + "\n\n是否立即升级？", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Handlers are swapped, not added, so the end of the installer download
                        // does not run the info handler again and try to parse the installer as
                        // XML.
                        this.downloadClient.DownloadProgressChanged -= new DownloadProgressChangedEventHandler(this.downloadClient_Info_DownloadProgressChanged);
                        this.downloadClient.DownloadFileCompleted -= new AsyncCompletedEventHandler(this.downloadClient_Info_DownloadFileCompleted);
                        this.downloadClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(this.downloadClient_Setup_DownloadProgressChanged);
                        this.downloadClient.DownloadFileCompleted += new AsyncCompletedEventHandler(this.downloadClient_Setup_DownloadFileCompleted);
                        if (File.Exists(Directories.current + Settings.Default.UpdateSetupName))
                        {
                            // A failed delete is ignored; the download then either overwrites the
                            // file or reports its own failure to the setup completion handler.
                            try
                            {
                                File.Delete(Directories.current + Settings.Default.UpdateSetupName);
                            }
                            catch
                            {
                            }
                        }
                        // downloadAddress must be an absolute URI; otherwise the Uri constructor
                        // throws into the outer catch.
                        this.downloadClient.DownloadFileAsync(new Uri(this.info.downloadAddress), Directories.current + Settings.Default.UpdateSetupName);
                    }
                    else
                    {
                        this.labelStatus.Text = "完成";
                    }
                }
                else
                {
                    MessageBox.Show("当前已经是最新版本。", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.labelStatus.Text = "完成";
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show("获得更新信息时发生错误。\n详细信息：" + exception.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.labelStatus.Text = "获得更新信息时发生错误";
                this.progressBarStatus.Value = 0;
            }
        }

        private void downloadClient_Setup_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // 下载失败时不询问，直接显示下载的错误
            if (e.Error != null || MessageBox.Show("更新程序下载完毕，是否立即退出 " + Application.ProductName + " 开始更新？", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    // Only a failed download reaches here without the prompt; throwing routes it
                    // to the shared error message. Answering No leaves the form open with the
                    // downloaded file in place.
                    if (e.Error != null) throw e.Error;
                    Process.Start(Directories.current + Settings.Default.UpdateSetupName);
                    // On a form shown modally, setting DialogResult closes it and hands Abort back
                    // to the caller.
                    this.DialogResult = DialogResult.Abort;
                }
                catch (Exception exception)
                {
                    MessageBox.Show("下载更新程序时发生错误。\n详细信息：" + exception.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.labelStatus.Text = "下载更新程序时发生错误";
                    this.progressBarStatus.Value = 0;
                }
            }
        }

        private void downloadClient_Info_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            try
            {
                this.labelStatus.Text = "正在获得更新信息...";
                // ProgressPercentage is expected in 0 to 100; a value the bar rejects throws and
                // is reported here.
                this.progressBarStatus.Value = e.ProgressPercentage;
            }
            catch (Exception exception)
            {
                MessageBox.Show("获得更新信息时发生错误。\n详细信息：" + exception.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.labelStatus.Text = "获得更新信息时发生错误";
                this.progressBarStatus.Value = 0;
            }
        }

        private void downloadClient_Setup_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            try
            {
                this.labelStatus.Text = "正在下载更新程序...";
                this.progressBarStatus.Value = e.ProgressPercentage;
            }
            catch (Exception exception)
            {
                MessageBox.Show("下载更新程序时发生错误。\n详细信息：" + exception.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.labelStatus.Text = "下载更新程序时发生错误";
                this.progressBarStatus.Value = 0;
            }
        }

        private void FormCheckForUpdates_Load(object sender, EventArgs e)
        {
            // Nothing else starts here; the update check waits for this page to finish loading.
            this.webBrowserNews.Navigate(Settings.Default.UpdateNewsAddress);
        }

        private void webBrowserNews_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            this.labelLoading.Visible = false;
            // 更新信息只在最新消息第一次载入完成时下载一次
            if (this.downloadClient != null) return;
            // The null check above makes this run once, even though DocumentCompleted can fire
            // again for frames or later navigations.
            this.downloadClient = new WebClient();
            this.downloadClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(this.downloadClient_Info_DownloadProgressChanged);
            this.downloadClient.DownloadFileCompleted += new AsyncCompletedEventHandler(this.downloadClient_Info_DownloadFileCompleted);
            this.downloadClient.DownloadFileAsync(new Uri(Settings.Default.UpdateAddress), Directories.current + Settings.Default.UpdateFileName);
            // Switches from the initial marquee animation so the percentages set by the progress
            // handlers show as a filled bar.
            this.progressBarStatus.Style = ProgressBarStyle.Continuous;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// labelLoading is added before the browser, so it is drawn above it until the first page
        /// completes; the status panel docks to the bottom and the browser fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormCheckForUpdates));
            this.panelStatus = new Panel();
            this.progressBarStatus = new ProgressBar();
            this.labelStatus = new Label();
            this.webBrowserNews = new WebBrowser();
            this.labelLoading = new Label();
            this.panelStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelStatus
            // 
            this.panelStatus.BackColor = Color.LightSkyBlue;
            this.panelStatus.BorderStyle = BorderStyle.FixedSingle;
            this.panelStatus.Controls.Add(this.progressBarStatus);
            this.panelStatus.Controls.Add(this.labelStatus);
            this.panelStatus.Dock = DockStyle.Bottom;
            this.panelStatus.Location = new Point(0, 272);
            this.panelStatus.Name = "panelStatus";
            this.panelStatus.Size = new Size(315, 47);
            this.panelStatus.TabIndex = 0;
            // 
            // progressBarStatus
            // 
            this.progressBarStatus.Location = new Point(14, 19);
            this.progressBarStatus.Name = "progressBarStatus";
            this.progressBarStatus.Size = new Size(289, 23);
            this.progressBarStatus.Style = ProgressBarStyle.Marquee;
            this.progressBarStatus.TabIndex = 1;
            // 
            // labelStatus
            // 
            this.labelStatus.Location = new Point(12, 4);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new Size(291, 12);
            this.labelStatus.TabIndex = 0;
            this.labelStatus.Text = "请稍候...";
            // 
            // webBrowserNews
            // 
            this.webBrowserNews.Dock = DockStyle.Fill;
            this.webBrowserNews.Location = new Point(0, 0);
            this.webBrowserNews.MinimumSize = new Size(20, 20);
            this.webBrowserNews.Name = "webBrowserNews";
            this.webBrowserNews.Size = new Size(315, 272);
            this.webBrowserNews.TabIndex = 1;
            this.webBrowserNews.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(this.webBrowserNews_DocumentCompleted);
            // 
            // labelLoading
            // 
            this.labelLoading.BackColor = Color.LightSkyBlue;
            this.labelLoading.BorderStyle = BorderStyle.FixedSingle;
            this.labelLoading.Location = new Point(55, 85);
            this.labelLoading.Name = "labelLoading";
            this.labelLoading.Size = new Size(204, 78);
            this.labelLoading.TabIndex = 2;
            this.labelLoading.Text = "正在载入最新消息\r\n请稍候...";
            this.labelLoading.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // FormCheckForUpdates
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(315, 319);
            this.Controls.Add(this.labelLoading);
            this.Controls.Add(this.webBrowserNews);
            this.Controls.Add(this.panelStatus);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCheckForUpdates";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "检查更新";
            this.Load += new EventHandler(this.FormCheckForUpdates_Load);
            this.panelStatus.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

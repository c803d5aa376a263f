/*
 * Displays one queued mail as a card and carries it from Stop to Start, and then to Error or
 * Finished. Setting Status drives the whole flow. Start checks for an account and a password, then
 * calls sendingControl. A web path is downloaded with WebClient first and sent once
 * DownloadFileCompleted fires; a local path goes straight to send. SendCompleted disposes the
 * message and sets Error or Finished. Finished records the mail in Lists.finished and disposes the
 * control. Stop cancels whichever transfer is running.
 */
using System;
using System.Net;
using System.Windows.Forms;
using Dorlenia.Dialogs;
using System.Net.Mail;
using System.Text;
using Dorlenia.Options;

namespace Dorlenia.Controls
{
    public partial class MailItem : UserControl
    {
        /// <summary>
        /// 停止发送，正在发送，发生错误，完成发送
        /// </summary>
        private readonly string[] statusText = { "停止发送", "正在发送", "发生错误", "完成发送" };

        //是否已经更新了状态（闪烁提示新加入了一个发送项）
        private int newAddedNotice;
        /// <summary>
        /// Holds the recipient, folder name, path, description and current status; Status reads and
        /// writes its mailStatus.
        /// </summary>
        private MailItemInfo itemInfo;

        /// <summary>
        /// Both clients stay null until a send starts, so the Stop branch of Status wraps each
        /// cancel call in its own try/catch.
        /// </summary>
        private WebClient downloadClient;
        private SmtpClient sendClient;

        #region 属性

        /// <summary>
        /// Read-only views of itemInfo.
        /// </summary>
        public string To { get { return itemInfo.to; } }
        public string Folder { get { return itemInfo.folderName; } }
		public string Path{ get { return itemInfo.filePath; } }
        public string Description { get { return itemInfo.fileDescription; } }

        #endregion

        #region 构造函数

        public MailItem()
        {
            InitializeComponent();
			
            // Gives Status a Stop value to compare against before the other constructor replaces
            // itemInfo.
            itemInfo = new MailItemInfo("", "", "", "", MailStatus.Stop);
        }

        public MailItem(MailStatus status, string to, string folder, string path, string description)
            : this()
        {
            // The item always starts as Stop, so the Status assignment at the end goes through the
            // setter. Passing Start begins sending during construction, and passing Finished
            // disposes the new control.
            itemInfo = new MailItemInfo(to, folder, path, description, MailStatus.Stop);

            try
            {
                //是否是位于网络上的文件路径
                if (System.Uri.IsWellFormedUriString(path, UriKind.Absolute))
                {
                    toolStripLabelFileName.Text = path.Substring(path.LastIndexOf("/") + 1);
                }
                else
                {
                    toolStripLabelFileName.Text = path.Substring(path.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1);
                }
            }
            catch
            {
                toolStripLabelFileName.Text = "";
            }
            textBoxTo.Text = to;
            textBoxFilePath.Text = path;
            textBoxFolderName.Text = folder;
            textBoxDesrciption.Text = description;
            Status = status;
        }

        #endregion

        #region 发送控制

        /// <summary>
        /// Chooses download-then-send or direct send from the same URI test the constructor used to
        /// derive the file name.
        /// </summary>
        private void sendingControl()
        {
            try
            {
                //如果发送文件是在网络上的
                if (System.Uri.IsWellFormedUriString(itemInfo.filePath, UriKind.Absolute))
                {
                    // Download progress is reported as a percentage, so a continuous bar is used
                    // here rather than the marquee used while sending over SMTP.
                    progressBarSendingStatus.Style = ProgressBarStyle.Continuous;
                    downloadClient = new WebClient();
                    downloadClient.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(downloadClient_DownloadFileCompleted);
                    downloadClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(downloadClient_DownloadProgressChanged);
                    // The local target is the download directory joined with the displayed file
                    // name; DownloadFileCompleted rebuilds the same path to attach the file.
                    downloadClient.DownloadFileAsync(new Uri(itemInfo.filePath), Directories.download + toolStripLabelFileName.Text);
                }
                else
                {
                    send(itemInfo.to, itemInfo.folderName, itemInfo.fileDescription, itemInfo.filePath);
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show("发送文件 " + toolStripLabelFileName.Text + " 时发生错误。\n详细信息：" + ex.Message,
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Status = MailStatus.Error;
            }
        }

        /// <summary>
        /// Builds the SmTP message from the current account and starts an asynchronous send. The
        /// subject is the folder name and the body is the description, sent as HTML.
        /// </summary>
        private void send(string to, string subject, string body, string attachment)
        {
            try
            {
                //如果有名称，则格式为：邮件地址<名称>，去掉名称；格式为 名称 <邮件地址> 时尖括号中的邮件地址保留
                to = System.Text.RegularExpressions.Regex.Replace(to, "<[^<>@]*>", "");

                // The Status setter has already refused to start while CurrentAccount is -1.
                AccountInfo account = (AccountInfo)Lists.account[Dorlenia.Properties.Settings.Default.CurrentAccount];
                progressBarSendingStatus.Style = ProgressBarStyle.Marquee;
                sendClient = new SmtpClient(account.smtp, account.port);
                sendClient.UseDefaultCredentials = false;
                sendClient.Credentials = new NetworkCredential(account.email, Password.password);
                sendClient.DeliveryMethod = SmtpDeliveryMethod.Network;

                MailMessage mailMessage = new MailMessage(account.email, to, subject, body);
                mailMessage.Attachments.Add(new System.Net.Mail.Attachment(attachment));
                mailMessage.BodyEncoding = Encoding.UTF8;
                mailMessage.IsBodyHtml = true;
                sendClient.SendCompleted+=new SendCompletedEventHandler(sendClient_SendCompleted);
                // The message is passed as the user state so that SendCompleted can dispose it and
                // release the attachment file.
                sendClient.SendAsync(mailMessage,mailMessage);
            }
            catch (Exception e)
            {
                MessageBox.Show("发送 " + toolStripLabelFileName.Text + " 时发生错误。\n详细信息：" + e.Message,
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Status = MailStatus.Error;
            }
        }

        void downloadClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            try
            {
                labelSendingStatus.Text = "正在下载";
                // ProgressPercentage runs from 0 to 100, which matches the bar's default range.
                progressBarSendingStatus.Value = e.ProgressPercentage;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("下载 " + toolStripLabelFileName.Text + " 时发生错误。\n详细信息：" + ex.Message,
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Status = MailStatus.Error;
            }
        }

        /// <summary>
        /// 下载被停止时保持停止状态，下载失败时显示错误，只有下载成功才发送
        /// </summary>
        void downloadClient_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            try
            {
                // A cancellation comes from the Stop branch of Status, which has already set the
                // state, so nothing more is done here.
                if (e.Cancelled)
                    return;
                // A download error is rethrown so it shares the same message box and Error state
                // as a failed send.
                if (e.Error != null)
                    throw e.Error;
                send(itemInfo.to, itemInfo.folderName, itemInfo.fileDescription, Directories.download + toolStripLabelFileName.Text);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("发送 " + toolStripLabelFileName.Text + " 时发生错误。\n详细信息：" + ex.Message,
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Status = MailStatus.Error;
            }
        }

        /// <summary>
        /// Runs when the asynchronous send ends, whether it succeeded, failed or was cancelled.
        /// </summary>
        void sendClient_SendCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            try
            {
                // 释放邮件，附件文件不再被占用
                ((MailMessage)e.UserState).Dispose();
                // 发送失败时显示错误并保留在队列中，被停止时保持停止状态
                if (e.Error != null)
                {
                    MessageBox.Show("发送 " + toolStripLabelFileName.Text + " 时发生错误。\n详细信息：" + e.Error.Message,
                        Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Status = MailStatus.Error;
                }
                else if (!e.Cancelled && Status != MailStatus.Error)
                {
                    // Setting Finished disposes this control, and any exception from the progress
                    // bar reset that follows is swallowed by the empty catch.
                    Status = MailStatus.Finished;
                }
                progressBarSendingStatus.Value = 0;
                progressBarSendingStatus.Style = ProgressBarStyle.Continuous;
            }
            catch
            {
            }
        }

        #endregion

        #region 界面事件

        /// <summary>
        /// Only a real change of value does anything. Image and text are both looked up by the
        /// status's integer value, so statusText, the image list order (Stop, Start, Error,
        /// Finished) and MailStatus must stay aligned.
        /// </summary>
        public MailStatus Status
        {
            get { return itemInfo.mailStatus; }
            //属性访问器也将处理是否窗体已经被删除
            set
            {
                //如果状态确实发生了变化
                if (itemInfo.mailStatus != value)
                {
                    //如果是启动发送，就检查用户名和密码是否已经录入，如果没有则拒绝设置，否则启动发送控制
                    if (value == MailStatus.Start)
                    {
                        //判断有没有帐户数据加载进来（不应发生，因为在MainForm中已经进行了创建）
                        if (Dorlenia.Properties.Settings.Default.CurrentAccount == -1)
                        {
                            MessageBox.Show("请选择一个用于发送邮件的SMTP帐户，如果尚未创建，请在[参数设置]中创建一个SMTP帐户。",
                                Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        //判断有没有口令信息
                        if (Password.password == "")
                        {
                            MessageBox.Show("请输入登入口令。",
                                Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        panelSendingStatus.Visible = true;
                        // The state is stored before sendingControl runs. If a failure there sets
                        // Error, that value is what the icon update below reads; storing Start
                        // afterwards would overwrite it.
                        itemInfo.mailStatus = value;
                        sendingControl();
                    }
                    else
                    {
                        // Cancellation is only attempted when leaving Start, because no transfer
                        // can be in flight otherwise.
                        if (value == MailStatus.Stop && itemInfo.mailStatus == MailStatus.Start)
                        {
                            try
                            {
                                downloadClient.CancelAsync();
                            }
                            catch
                            {
                                //如果未开始下载文件则会抛出异常
                            }

                            try
                            {
                                sendClient.SendAsyncCancel();
                            }
                            catch
                            {
                                //如果未开始发送邮件则会抛出异常
                            }
                        }

                        if (value == MailStatus.Finished)
                        {
                            // The mail is recorded and the popup shown before Dispose, and the
                            // return skips the icon update on the disposed control.
                            Lists.finished.Add(new MailInfo(itemInfo.to, itemInfo.folderName, itemInfo.filePath, itemInfo.fileDescription));

                            //提示发送是否完成
                            new FormMessage(toolStripLabelFileName.Text + " 发送完成。").Show();

                            // 控件在这里被释放，不再更新它的子控件
                            itemInfo.mailStatus = value;
                            Dispose();
                            return;
                        }
                        // Any remaining state, Stop or Error, hides and resets the progress area.
                        panelSendingStatus.Visible = false;
                        progressBarSendingStatus.Value = 0;
                        progressBarSendingStatus.Style = ProgressBarStyle.Continuous;
                        itemInfo.mailStatus = value;
                    }
                    //设置发送按钮图标
                    toolStripDropDownButtonChangeStatus.Image = imageListStatus.Images[(int)itemInfo.mailStatus];
                    toolStripLabelStatus.Text = statusText[(int)itemInfo.mailStatus];
                }
            }
        }

        private void toolStripButtonDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确实要移除这封邮件吗？",
                Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Stopping first cancels any running download or send before the control is
                // disposed.
                Status = MailStatus.Stop;
                Lists.deleted.Add(new MailInfo(itemInfo.to, itemInfo.folderName, itemInfo.filePath, itemInfo.fileDescription));
                Dispose();
            }
        }

        private void toolStripMenuItemStartSending_Click(object sender, EventArgs e)
        {
            Status = MailStatus.Start;
        }

        private void toolStripMenuItemStopSending_Click(object sender, EventArgs e)
        {
            Status = MailStatus.Stop;
        }

        /// <summary>
        /// Blinks the file name to flag a newly added item. Starting from any colour other than
        /// red, each tick flips between red and black, and every return to black counts once. After
        /// three flashes (six ticks, about three seconds at 500 ms), the seventh tick turns the
        /// timer off.
        /// </summary>
        private void timerNewAdded_Tick(object sender, EventArgs e)
        {
            if (newAddedNotice < 3)
            {
                toolStripLabelFileName.ForeColor = (toolStripLabelFileName.ForeColor == System.Drawing.Color.Black) ? System.Drawing.Color.Red : System.Drawing.Color.Black;
                if (toolStripLabelFileName.ForeColor == System.Drawing.Color.Black)
                    newAddedNotice++;
            }
            else
                timerNewAdded.Enabled = false;
        }

        private void toolStripLabelFileName_TextChanged(object sender, EventArgs e)
        {
            toolStripLabelFileName.ToolTipText = toolStripLabelFileName.Text;
        }

        #endregion
    }
}

/*
 * Loads saved data at startup behind a splash screen. On Load a BackgroundWorker fills the static
 * Directories paths from the executable's folder and the settings, creates any missing data
 * folders, then reads each file in five folders: finished and deleted mail, accounts and contacts
 * go into the static Lists, and queued items into this form's queue field. Progress is reported as
 * a share of all files found. When the worker ends the form closes, first showing any error it
 * raised.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using Dorlenia.Options;
using Dorlenia.Properties;

namespace Dorlenia.Dialogs
{
    public class FormSplash : Form
    {
        private IContainer components;
        private Timer timerClose;
        private ProgressBar progressBarLoading;
        private BackgroundWorker backgroundWorkerLoading;
        /// <summary>
        /// Receives the queued MailItemInfo objects in file order from the worker thread; it is
        /// complete only after the worker has finished.
        /// </summary>
        public ArrayList queue = new ArrayList();

        public FormSplash()
        {
            this.InitializeComponent();
        }

        private void backgroundWorkerLoading_DoWork(object sender, DoWorkEventArgs e)
        {
            // Keeps everything up to and including the last separator, so an executable at
            // D:\Tools\app.exe gives D:\Tools\ and other paths can be appended directly.
            Directories.current = Application.ExecutablePath.Substring(0, Application.ExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1);
            // Every folder path ends with a separator so file names can be concatenated onto it.
            Directories.download = Directories.current + Settings.Default.DownloadFolder + System.IO.Path.DirectorySeparatorChar;
            Directories.queue = Directories.current + Settings.Default.QueueFolder + System.IO.Path.DirectorySeparatorChar;
            Directories.finished = Directories.current + Settings.Default.FinishedFolder + System.IO.Path.DirectorySeparatorChar;
            Directories.deleted = Directories.current + Settings.Default.DeletedFolder + System.IO.Path.DirectorySeparatorChar;
            Directories.account = Directories.current + Settings.Default.AccountFolder + System.IO.Path.DirectorySeparatorChar;
            Directories.contact = Directories.current + Settings.Default.ContactFolder + System.IO.Path.DirectorySeparatorChar;

            Exception creationError = null;
            // All creations share one try, so the first failure skips the folders after it;
            // numbered then reads those as empty.
            try
            {
                if (!Directory.Exists(Directories.download))
                {
                    Directory.CreateDirectory(Directories.download);
                }

                if (!Directory.Exists(Directories.queue))
                {
                    Directory.CreateDirectory(Directories.queue);
                }

                if (!Directory.Exists(Directories.finished))
                {
                    Directory.CreateDirectory(Directories.finished);
                }

                if (!Directory.Exists(Directories.deleted))
                {
                    Directory.CreateDirectory(Directories.deleted);
                }

                if (!Directory.Exists(Directories.account))
                {
                    Directory.CreateDirectory(Directories.account);
                }

                if (!Directory.Exists(Directories.contact))
                {
                    Directory.CreateDirectory(Directories.contact);
                }
            }
            catch (Exception ex)
            {
                // 其余文件夹照常载入，最后报告这个错误
                creationError = ex;
            }
            // The total is counted before loading so each success maps to a share of 100. With no
            // files at all the loops never run, so the division below is never reached with zero.
            int length = numbered(new DirectoryInfo(Directories.finished)).Length + numbered(new DirectoryInfo(Directories.deleted)).Length + numbered(new DirectoryInfo(Directories.account)).Length + numbered(new DirectoryInfo(Directories.contact)).Length + numbered(new DirectoryInfo(Directories.queue)).Length;
            int count = 0;
            DirectoryInfo info = new DirectoryInfo(Directories.finished);
            foreach (FileInfo file in numbered(info))
            {
                try
                {
                    // Any failure to open or deserialize, such as a locked file or malformed XML,
                    // drops just that file through the empty catch.
                    using (FileStream stream = new FileStream(file.FullName, FileMode.Open))
                    {
                        XmlSerializer serializer = new XmlSerializer(typeof(MailInfo));
                        MailInfo mailInfo = (MailInfo)serializer.Deserialize(stream);
                        Lists.finished.Add(mailInfo);
                        // count rises only on success, so skipped files leave the bar short of
                        // 100; the third success out of eight reports 300 / 8 = 37.
                        this.backgroundWorkerLoading.ReportProgress(++count * 100 / length);
                    }
                }
                catch
                {
                }
            }
           
            // The same deserialize-and-report steps repeat for each folder; only the target type
            // and list differ.
            info = new DirectoryInfo(Directories.deleted);
            foreach (FileInfo file in numbered(info))
            {
                try
                {
                    using (FileStream stream = new FileStream(file.FullName, FileMode.Open))
                    {
                        XmlSerializer serializer = new XmlSerializer(typeof(MailInfo));
                        MailInfo mailInfo = (MailInfo)serializer.Deserialize(stream);
                        Lists.deleted.Add(mailInfo);
                        this.backgroundWorkerLoading.ReportProgress(++count * 100 / length);
                    }
                }
                catch
                {
                }
            }
            info = new DirectoryInfo(Directories.account);
            foreach (FileInfo file in numbered(info))
            {
                try
                {
                    using (FileStream stream = new FileStream(file.FullName, FileMode.Open))
                    {
                        XmlSerializer serializer = new XmlSerializer(typeof(AccountInfo));
                        AccountInfo accountInfo = (AccountInfo)serializer.Deserialize(stream);
                        Lists.account.Add(accountInfo);
                        this.backgroundWorkerLoading.ReportProgress(++count * 100 / length);
                    }
                }
                catch
                {
                }
            }
            info = new DirectoryInfo(Directories.contact);
            foreach (FileInfo file in numbered(info))
            {
                try
                {
                    using (FileStream stream = new FileStream(file.FullName, FileMode.Open))
                    {
                        XmlSerializer serializer = new XmlSerializer(typeof(ContactInfo));
                        ContactInfo contactInfo = (ContactInfo)serializer.Deserialize(stream);
                        Lists.contact.Add(contactInfo);
                        this.backgroundWorkerLoading.ReportProgress(++count * 100 / length);
                    }
                }
                catch
                {
                }
            }
            info = new DirectoryInfo(Directories.queue);
            foreach (FileInfo file in numbered(info))
            {
                try
                {
                    using (FileStream stream = new FileStream(file.FullName, FileMode.Open))
                    {
                        XmlSerializer serializer = new XmlSerializer(typeof(MailItemInfo));
                        MailItemInfo mailItemInfo = (MailItemInfo)serializer.Deserialize(stream);
                        // Queued items go to this form's field instead of the static Lists.
                        queue.Add(mailItemInfo);
                        this.backgroundWorkerLoading.ReportProgress(++count * 100 / length);
                    }
                }
                catch
                {
                }
            }
            if (creationError != null)
            {
                // Rethrowing only after every folder is read keeps the data already loaded;
                // BackgroundWorker hands this exception to RunWorkerCompleted as e.Error.
                throw creationError;
            }
        }

        /// <summary>
        /// 按文件名中的序号（0, 1, 2, … 10, 11）排列文件夹中的文件，即退出时写入的顺序；没能创建的文件夹没有文件
        /// </summary>
        private static FileInfo[] numbered(DirectoryInfo directory)
        {
            // A folder that could not be created, or was removed, yields no files instead of an
            // exception.
            if (!directory.Exists)
            {
                return new FileInfo[0];
            }
            FileInfo[] files = directory.GetFiles();
            // Shorter names come first, then ordinal order among equal lengths: "9.xml" (5
            // characters) precedes "10.xml" (6), and "10.xml" precedes "11.xml".
            Array.Sort(files, (a, b) => a.Name.Length != b.Name.Length ? a.Name.Length - b.Name.Length : string.CompareOrdinal(a.Name, b.Name));
            return files;
        }

        private void backgroundWorkerLoading_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // BackgroundWorker raises this on the thread that started it, here the UI thread, so
            // the bar can be set directly.
            progressBarLoading.Value = e.ProgressPercentage;
        }

        private void backgroundWorkerLoading_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                // 启动画面总在最前，先取消，消息框才不被它挡住
                TopMost = false;
                MessageBox.Show("载入数据时发生错误。\n详细信息：" + e.Error.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // The form closes in both cases, keeping whatever data was loaded.
            Close();
        }

        private void FormSplash_Load(object sender, EventArgs e)
        {
            // Starting the worker from Load lets the splash appear while files are read on a
            // background thread.
            backgroundWorkerLoading.RunWorkerAsync();
        }

        private void timerClose_Tick(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormSplash));
            this.timerClose = new Timer(this.components);
            this.progressBarLoading = new ProgressBar();
            this.backgroundWorkerLoading = new BackgroundWorker();
            this.SuspendLayout();
            // 
            // timerClose
            // 
            this.timerClose.Enabled = true;
            this.timerClose.Interval = 1000;
            this.timerClose.Tick += new EventHandler(this.timerClose_Tick);
            // 
            // progressBarLoading
            // 
            this.progressBarLoading.Location = new Point(292, 472);
            this.progressBarLoading.Name = "progressBarLoading";
            this.progressBarLoading.Size = new Size(196, 10);
            this.progressBarLoading.Style = ProgressBarStyle.Continuous;
            this.progressBarLoading.TabIndex = 0;
            // 
            // backgroundWorkerLoading
            // 
            this.backgroundWorkerLoading.WorkerReportsProgress = true;
            this.backgroundWorkerLoading.DoWork += new DoWorkEventHandler(this.backgroundWorkerLoading_DoWork);
            this.backgroundWorkerLoading.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorkerLoading_RunWorkerCompleted);
            this.backgroundWorkerLoading.ProgressChanged += new ProgressChangedEventHandler(this.backgroundWorkerLoading_ProgressChanged);
            // 
            // FormSplash
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.BackgroundImage = Resources.Splash;
            this.ClientSize = new Size(500, 505);
            this.Controls.Add(this.progressBarLoading);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "FormSplash";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Dorlenia";
            this.TopMost = true;
            this.Load += new EventHandler(this.FormSplash_Load);
            this.ResumeLayout(false);
        }
    }
}

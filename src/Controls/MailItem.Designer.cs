namespace Dorlenia.Controls
{
    partial class MailItem
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MailItem));
            this.toolStripOperations = new System.Windows.Forms.ToolStrip();
            this.toolStripLabelFileName = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButtonDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSparatorStatusAndDelete = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabelStatus = new System.Windows.Forms.ToolStripLabel();
            this.toolStripDropDownButtonChangeStatus = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItemStartSending = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemStopSending = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorStartSendingAndChangeStatus = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonStartSending = new System.Windows.Forms.ToolStripButton();
            this.imageListStatus = new System.Windows.Forms.ImageList(this.components);
            this.labelTo = new System.Windows.Forms.Label();
            this.textBoxTo = new System.Windows.Forms.TextBox();
            this.textBoxFolderName = new System.Windows.Forms.TextBox();
            this.textBoxFilePath = new System.Windows.Forms.TextBox();
            this.textBoxDesrciption = new System.Windows.Forms.TextBox();
            this.labelFolderName = new System.Windows.Forms.Label();
            this.labelFilePath = new System.Windows.Forms.Label();
            this.groupBoxDescription = new System.Windows.Forms.GroupBox();
            this.panelSendingStatus = new System.Windows.Forms.Panel();
            this.progressBarSendingStatus = new System.Windows.Forms.ProgressBar();
            this.labelSendingStatus = new System.Windows.Forms.Label();
            this.timerNewAdded = new System.Windows.Forms.Timer(this.components);
            this.toolStripOperations.SuspendLayout();
            this.groupBoxDescription.SuspendLayout();
            this.panelSendingStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripOperations
            // 
            this.toolStripOperations.AllowMerge = false;
            this.toolStripOperations.BackColor = System.Drawing.Color.LightSkyBlue;
            this.toolStripOperations.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripOperations.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStripOperations.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabelFileName,
            this.toolStripButtonDelete,
            this.toolStripSparatorStatusAndDelete,
            this.toolStripLabelStatus,
            this.toolStripDropDownButtonChangeStatus,
            this.toolStripSeparatorStartSendingAndChangeStatus,
            this.toolStripButtonStartSending});
            this.toolStripOperations.Location = new System.Drawing.Point(0, 0);
            this.toolStripOperations.Name = "toolStripOperations";
            this.toolStripOperations.Size = new System.Drawing.Size(500, 39);
            this.toolStripOperations.Stretch = true;
            this.toolStripOperations.TabIndex = 0;
            this.toolStripOperations.Text = "邮件操作";
            // 
            // toolStripLabelFileName
            // 
            this.toolStripLabelFileName.AutoSize = false;
            this.toolStripLabelFileName.Font = new System.Drawing.Font("SimSun", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabelFileName.Name = "toolStripLabelFileName";
            this.toolStripLabelFileName.Size = new System.Drawing.Size(300, 36);
            this.toolStripLabelFileName.Text = "文件名";
            this.toolStripLabelFileName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripButtonDelete
            // 
            this.toolStripButtonDelete.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDelete.Image = global::Dorlenia.Properties.Resources.CloseMailItem32;
            this.toolStripButtonDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDelete.Name = "toolStripButtonDelete";
            this.toolStripButtonDelete.Size = new System.Drawing.Size(36, 36);
            this.toolStripButtonDelete.Text = "删除";
            this.toolStripButtonDelete.Click += new System.EventHandler(this.toolStripButtonDelete_Click);
            // 
            // toolStripSparatorStatusAndDelete
            // 
            this.toolStripSparatorStatusAndDelete.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSparatorStatusAndDelete.Name = "toolStripSparatorStatusAndDelete";
            this.toolStripSparatorStatusAndDelete.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripLabelStatus
            // 
            this.toolStripLabelStatus.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabelStatus.Name = "toolStripLabelStatus";
            this.toolStripLabelStatus.Size = new System.Drawing.Size(53, 36);
            this.toolStripLabelStatus.Text = "停止发送";
            this.toolStripLabelStatus.ToolTipText = "当前状态";
            // 
            // toolStripDropDownButtonChangeStatus
            // 
            this.toolStripDropDownButtonChangeStatus.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripDropDownButtonChangeStatus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButtonChangeStatus.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemStartSending,
            this.toolStripMenuItemStopSending});
            this.toolStripDropDownButtonChangeStatus.Image = global::Dorlenia.Properties.Resources.Stop32;
            this.toolStripDropDownButtonChangeStatus.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButtonChangeStatus.Name = "toolStripDropDownButtonChangeStatus";
            this.toolStripDropDownButtonChangeStatus.Size = new System.Drawing.Size(45, 36);
            this.toolStripDropDownButtonChangeStatus.Text = "修改状态";
            // 
            // toolStripMenuItemStartSending
            // 
            this.toolStripMenuItemStartSending.Name = "toolStripMenuItemStartSending";
            this.toolStripMenuItemStartSending.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItemStartSending.Text = "开始发送(&R)";
            this.toolStripMenuItemStartSending.Click += new System.EventHandler(this.toolStripMenuItemStartSending_Click);
            // 
            // toolStripMenuItemStopSending
            // 
            this.toolStripMenuItemStopSending.Name = "toolStripMenuItemStopSending";
            this.toolStripMenuItemStopSending.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItemStopSending.Text = "停止发送(&S)";
            this.toolStripMenuItemStopSending.Click += new System.EventHandler(this.toolStripMenuItemStopSending_Click);
            // 
            // toolStripSeparatorStartSendingAndChangeStatus
            // 
            this.toolStripSeparatorStartSendingAndChangeStatus.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparatorStartSendingAndChangeStatus.Name = "toolStripSeparatorStartSendingAndChangeStatus";
            this.toolStripSeparatorStartSendingAndChangeStatus.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButtonStartSending
            // 
            this.toolStripButtonStartSending.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonStartSending.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonStartSending.Image = global::Dorlenia.Properties.Resources.Start32;
            this.toolStripButtonStartSending.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonStartSending.Name = "toolStripButtonStartSending";
            this.toolStripButtonStartSending.Size = new System.Drawing.Size(36, 36);
            this.toolStripButtonStartSending.Text = "开始发送";
            this.toolStripButtonStartSending.Click += new System.EventHandler(this.toolStripMenuItemStartSending_Click);
            // 
            // imageListStatus
            // 
            this.imageListStatus.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListStatus.ImageStream")));
            this.imageListStatus.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListStatus.Images.SetKeyName(0, "Stop32.png");
            this.imageListStatus.Images.SetKeyName(1, "Start32.png");
            this.imageListStatus.Images.SetKeyName(2, "Error32.png");
            this.imageListStatus.Images.SetKeyName(3, "Finished32.png");
            // 
            // labelTo
            // 
            this.labelTo.AutoSize = true;
            this.labelTo.Location = new System.Drawing.Point(6, 57);
            this.labelTo.Name = "labelTo";
            this.labelTo.Size = new System.Drawing.Size(41, 12);
            this.labelTo.TabIndex = 0;
            this.labelTo.Text = "收件人";
            // 
            // textBoxTo
            // 
            this.textBoxTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTo.BackColor = System.Drawing.Color.LightSkyBlue;
            this.textBoxTo.Location = new System.Drawing.Point(50, 54);
            this.textBoxTo.Name = "textBoxTo";
            this.textBoxTo.ReadOnly = true;
            this.textBoxTo.Size = new System.Drawing.Size(447, 21);
            this.textBoxTo.TabIndex = 1;
            // 
            // textBoxFolderName
            // 
            this.textBoxFolderName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxFolderName.BackColor = System.Drawing.Color.LightSkyBlue;
            this.textBoxFolderName.Location = new System.Drawing.Point(62, 87);
            this.textBoxFolderName.Name = "textBoxFolderName";
            this.textBoxFolderName.ReadOnly = true;
            this.textBoxFolderName.Size = new System.Drawing.Size(435, 21);
            this.textBoxFolderName.TabIndex = 2;
            // 
            // textBoxFilePath
            // 
            this.textBoxFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxFilePath.BackColor = System.Drawing.Color.LightSkyBlue;
            this.textBoxFilePath.Location = new System.Drawing.Point(62, 118);
            this.textBoxFilePath.Name = "textBoxFilePath";
            this.textBoxFilePath.ReadOnly = true;
            this.textBoxFilePath.Size = new System.Drawing.Size(435, 21);
            this.textBoxFilePath.TabIndex = 3;
            // 
            // textBoxDesrciption
            // 
            this.textBoxDesrciption.BackColor = System.Drawing.Color.LightSkyBlue;
            this.textBoxDesrciption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxDesrciption.Location = new System.Drawing.Point(3, 17);
            this.textBoxDesrciption.Multiline = true;
            this.textBoxDesrciption.Name = "textBoxDesrciption";
            this.textBoxDesrciption.ReadOnly = true;
            this.textBoxDesrciption.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxDesrciption.Size = new System.Drawing.Size(486, 103);
            this.textBoxDesrciption.TabIndex = 5;
            // 
            // labelFolderName
            // 
            this.labelFolderName.AutoSize = true;
            this.labelFolderName.Location = new System.Drawing.Point(6, 90);
            this.labelFolderName.Name = "labelFolderName";
            this.labelFolderName.Size = new System.Drawing.Size(53, 12);
            this.labelFolderName.TabIndex = 0;
            this.labelFolderName.Text = "文件集名";
            // 
            // labelFilePath
            // 
            this.labelFilePath.AutoSize = true;
            this.labelFilePath.Location = new System.Drawing.Point(3, 122);
            this.labelFilePath.Name = "labelFilePath";
            this.labelFilePath.Size = new System.Drawing.Size(53, 12);
            this.labelFilePath.TabIndex = 0;
            this.labelFilePath.Text = "文件路径";
            // 
            // groupBoxDescription
            // 
            this.groupBoxDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDescription.Controls.Add(this.textBoxDesrciption);
            this.groupBoxDescription.Location = new System.Drawing.Point(5, 145);
            this.groupBoxDescription.Name = "groupBoxDescription";
            this.groupBoxDescription.Size = new System.Drawing.Size(492, 123);
            this.groupBoxDescription.TabIndex = 5;
            this.groupBoxDescription.TabStop = false;
            this.groupBoxDescription.Text = "文件说明";
            // 
            // panelSendingStatus
            // 
            this.panelSendingStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelSendingStatus.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelSendingStatus.Controls.Add(this.progressBarSendingStatus);
            this.panelSendingStatus.Controls.Add(this.labelSendingStatus);
            this.panelSendingStatus.Location = new System.Drawing.Point(5, 274);
            this.panelSendingStatus.Name = "panelSendingStatus";
            this.panelSendingStatus.Size = new System.Drawing.Size(492, 24);
            this.panelSendingStatus.TabIndex = 0;
            this.panelSendingStatus.Visible = false;
            // 
            // progressBarSendingStatus
            // 
            this.progressBarSendingStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarSendingStatus.Location = new System.Drawing.Point(62, 6);
            this.progressBarSendingStatus.Name = "progressBarSendingStatus";
            this.progressBarSendingStatus.Size = new System.Drawing.Size(427, 12);
            this.progressBarSendingStatus.TabIndex = 0;
            // 
            // labelSendingStatus
            // 
            this.labelSendingStatus.AutoSize = true;
            this.labelSendingStatus.Location = new System.Drawing.Point(3, 6);
            this.labelSendingStatus.Name = "labelSendingStatus";
            this.labelSendingStatus.Size = new System.Drawing.Size(53, 12);
            this.labelSendingStatus.TabIndex = 0;
            this.labelSendingStatus.Text = "正在发送";
            // 
            // timerNewAdded
            // 
            this.timerNewAdded.Enabled = true;
            this.timerNewAdded.Interval = 500;
            this.timerNewAdded.Tick += new System.EventHandler(this.timerNewAdded_Tick);
            // 
            // MailItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.panelSendingStatus);
            this.Controls.Add(this.groupBoxDescription);
            this.Controls.Add(this.textBoxFilePath);
            this.Controls.Add(this.labelFilePath);
            this.Controls.Add(this.textBoxFolderName);
            this.Controls.Add(this.labelFolderName);
            this.Controls.Add(this.textBoxTo);
            this.Controls.Add(this.labelTo);
            this.Controls.Add(this.toolStripOperations);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "MailItem";
            this.Size = new System.Drawing.Size(500, 300);
            this.toolStripOperations.ResumeLayout(false);
            this.toolStripOperations.PerformLayout();
            this.groupBoxDescription.ResumeLayout(false);
            this.groupBoxDescription.PerformLayout();
            this.panelSendingStatus.ResumeLayout(false);
            this.panelSendingStatus.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStripOperations;
        private System.Windows.Forms.ToolStripLabel toolStripLabelFileName;
        private System.Windows.Forms.ToolStripButton toolStripButtonDelete;
        private System.Windows.Forms.ToolStripLabel toolStripLabelStatus;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorStartSendingAndChangeStatus;
        private System.Windows.Forms.ToolStripSeparator toolStripSparatorStatusAndDelete;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButtonChangeStatus;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemStartSending;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemStopSending;
        private System.Windows.Forms.ImageList imageListStatus;
        private System.Windows.Forms.Label labelTo;
        private System.Windows.Forms.TextBox textBoxTo;
        private System.Windows.Forms.Label labelFolderName;
        private System.Windows.Forms.TextBox textBoxFolderName;
        private System.Windows.Forms.Label labelFilePath;
        private System.Windows.Forms.TextBox textBoxFilePath;
        private System.Windows.Forms.GroupBox groupBoxDescription;
        private System.Windows.Forms.TextBox textBoxDesrciption;
        private System.Windows.Forms.ToolStripButton toolStripButtonStartSending;
        private System.Windows.Forms.Panel panelSendingStatus;
        private System.Windows.Forms.ProgressBar progressBarSendingStatus;
        private System.Windows.Forms.Label labelSendingStatus;
        private System.Windows.Forms.Timer timerNewAdded;
    }
}

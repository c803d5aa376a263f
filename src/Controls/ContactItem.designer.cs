namespace Dorlenia.Controls
{
    partial class ContactItem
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.labelName = new System.Windows.Forms.Label();
            this.groupBoxEmails = new System.Windows.Forms.GroupBox();
            this.listBoxEmails = new System.Windows.Forms.ListBox();
            this.toolStripHistory = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonClear = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRemove = new System.Windows.Forms.ToolStripButton();
            this.linkLabelDelete = new System.Windows.Forms.LinkLabel();
            this.errorProviderNotice = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBoxEmails.SuspendLayout();
            this.toolStripHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderNotice)).BeginInit();
            this.SuspendLayout();
			// 
			// textBoxName
			// 
			this.textBoxName.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top
						| System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right));
			this.textBoxName.Location = new System.Drawing.Point(38, 5);
			this.textBoxName.Name = "textBoxName";
			this.textBoxName.Size = new System.Drawing.Size(197, 21);
			this.textBoxName.TabIndex = 1;
            this.textBoxName.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxName_Validating);
			// 
			// labelName
			// 
			this.labelName.AutoSize = true;
			this.labelName.Location = new System.Drawing.Point(3, 9);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(29, 12);
			this.labelName.TabIndex = 2;
			this.labelName.Text = "姓名";
			// 
			// groupBoxEmails
			// 
			this.groupBoxEmails.Controls.Add(this.listBoxEmails);
			this.groupBoxEmails.Controls.Add(this.toolStripHistory);
			this.groupBoxEmails.Location = new System.Drawing.Point(5, 31);
			this.groupBoxEmails.Name = "groupBoxEmails";
			this.groupBoxEmails.Size = new System.Drawing.Size(230, 134);
			this.groupBoxEmails.TabIndex = 4;
			this.groupBoxEmails.TabStop = false;
			this.groupBoxEmails.Text = "电子邮件地址";
			// 
			// listBoxEmails
			// 
			this.listBoxEmails.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listBoxEmails.FormattingEnabled = true;
			this.listBoxEmails.ItemHeight = 12;
			this.listBoxEmails.Location = new System.Drawing.Point(3, 42);
			this.listBoxEmails.Name = "listBoxEmails";
			this.listBoxEmails.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
			this.listBoxEmails.Size = new System.Drawing.Size(224, 88);
			this.listBoxEmails.Sorted = true;
			this.listBoxEmails.TabIndex = 2;
			// 
			// toolStripHistory
			// 
			this.toolStripHistory.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripHistory.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonAdd,
            this.toolStripButtonClear,
            this.toolStripButtonRemove});
			this.toolStripHistory.Location = new System.Drawing.Point(3, 17);
			this.toolStripHistory.Name = "toolStripHistory";
			this.toolStripHistory.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.toolStripHistory.ShowItemToolTips = false;
			this.toolStripHistory.Size = new System.Drawing.Size(224, 25);
			this.toolStripHistory.Stretch = true;
			this.toolStripHistory.TabIndex = 10;
			this.toolStripHistory.Text = "文件列表操作";
			// 
			// toolStripButtonAdd
			// 
			this.toolStripButtonAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButtonAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonAdd.Name = "toolStripButtonAdd";
			this.toolStripButtonAdd.Size = new System.Drawing.Size(33, 22);
			this.toolStripButtonAdd.Text = "新增";
			this.toolStripButtonAdd.ToolTipText = "新增电子邮件地址";
			this.toolStripButtonAdd.Click += new System.EventHandler(this.toolStripButtonAdd_Click);
			// 
			// toolStripButtonClear
			// 
			this.toolStripButtonClear.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripButtonClear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButtonClear.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonClear.Name = "toolStripButtonClear";
			this.toolStripButtonClear.Size = new System.Drawing.Size(33, 22);
			this.toolStripButtonClear.Text = "清空";
			this.toolStripButtonClear.ToolTipText = "清空所有项";
			this.toolStripButtonClear.Click += new System.EventHandler(this.toolStripButtonClear_Click);
			// 
			// toolStripButtonRemove
			// 
			this.toolStripButtonRemove.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripButtonRemove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButtonRemove.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonRemove.Name = "toolStripButtonRemove";
			this.toolStripButtonRemove.Size = new System.Drawing.Size(33, 22);
			this.toolStripButtonRemove.Text = "移除";
			this.toolStripButtonRemove.ToolTipText = "移除选中项";
			this.toolStripButtonRemove.Click += new System.EventHandler(this.toolStripButtonRemove_Click);
			// 
			// linkLabelDelete
			// 
			this.linkLabelDelete.AutoSize = true;
			this.linkLabelDelete.Location = new System.Drawing.Point(206, 168);
			this.linkLabelDelete.Name = "linkLabelDelete";
			this.linkLabelDelete.Size = new System.Drawing.Size(29, 12);
			this.linkLabelDelete.TabIndex = 3;
			this.linkLabelDelete.TabStop = true;
			this.linkLabelDelete.Text = "删除";
			this.linkLabelDelete.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelDelete_LinkClicked);
			// 
			// ContactItem
			// 
			this.errorProviderNotice.ContainerControl = this;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Controls.Add(this.linkLabelDelete);
			this.Controls.Add(this.groupBoxEmails);
			this.Controls.Add(this.textBoxName);
			this.Controls.Add(this.labelName);
			this.Name = "ContactItem";
			this.Size = new System.Drawing.Size(255, 186);
			this.groupBoxEmails.ResumeLayout(false);
			this.groupBoxEmails.PerformLayout();
			this.toolStripHistory.ResumeLayout(false);
			this.toolStripHistory.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderNotice)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.TextBox textBoxName;
		private System.Windows.Forms.Label labelName;
		private System.Windows.Forms.GroupBox groupBoxEmails;
		private System.Windows.Forms.LinkLabel linkLabelDelete;
		private System.Windows.Forms.ErrorProvider errorProviderNotice;
		private System.Windows.Forms.ToolStrip toolStripHistory;
		private System.Windows.Forms.ToolStripButton toolStripButtonAdd;
		private System.Windows.Forms.ToolStripButton toolStripButtonClear;
		private System.Windows.Forms.ToolStripButton toolStripButtonRemove;
		private System.Windows.Forms.ListBox listBoxEmails;
    }
}

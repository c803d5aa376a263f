namespace Dorlenia.Dialogs
{
    partial class FormContact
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

        private void InitializeComponent()
        {
            this.panelOperations = new System.Windows.Forms.Panel();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonDone = new System.Windows.Forms.Button();
            this.flowLayoutPanelContacts = new System.Windows.Forms.FlowLayoutPanel();
            this.toolStripContacts = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonNewContact = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonClearContacts = new System.Windows.Forms.ToolStripButton();
            this.panelOperations.SuspendLayout();
            this.toolStripContacts.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelOperations
            // 
            this.panelOperations.Controls.Add(this.buttonCancel);
            this.panelOperations.Controls.Add(this.buttonDone);
            this.panelOperations.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelOperations.Location = new System.Drawing.Point(0, 352);
            this.panelOperations.Name = "panelOperations";
            this.panelOperations.Size = new System.Drawing.Size(294, 29);
            this.panelOperations.TabIndex = 1;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Image = global::Dorlenia.Properties.Resources.Cancel16;
            this.buttonCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonCancel.Location = new System.Drawing.Point(215, 3);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "取消(&C)";
            this.buttonCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonDone
            // 
            this.buttonDone.Image = global::Dorlenia.Properties.Resources.Done16;
            this.buttonDone.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonDone.Location = new System.Drawing.Point(4, 3);
            this.buttonDone.Name = "buttonDone";
            this.buttonDone.Size = new System.Drawing.Size(75, 23);
            this.buttonDone.TabIndex = 0;
            this.buttonDone.Text = "确定(&D)";
            this.buttonDone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonDone.UseVisualStyleBackColor = true;
            this.buttonDone.Click += new System.EventHandler(this.buttonDone_Click);
            // 
            // flowLayoutPanelContacts
            // 
            this.flowLayoutPanelContacts.AutoScroll = true;
            this.flowLayoutPanelContacts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelContacts.Location = new System.Drawing.Point(0, 25);
            this.flowLayoutPanelContacts.Name = "flowLayoutPanelContacts";
            this.flowLayoutPanelContacts.Size = new System.Drawing.Size(294, 327);
            this.flowLayoutPanelContacts.TabIndex = 11;
            // 
            // toolStripContacts
            // 
            this.toolStripContacts.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripContacts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonNewContact,
            this.toolStripButtonClearContacts});
            this.toolStripContacts.Location = new System.Drawing.Point(0, 0);
            this.toolStripContacts.Name = "toolStripContacts";
            this.toolStripContacts.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripContacts.ShowItemToolTips = false;
            this.toolStripContacts.Size = new System.Drawing.Size(294, 25);
            this.toolStripContacts.Stretch = true;
            this.toolStripContacts.TabIndex = 10;
            this.toolStripContacts.Text = "联系人列表操作";
            // 
            // toolStripButtonNewContact
            // 
            this.toolStripButtonNewContact.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonNewContact.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonNewContact.Name = "toolStripButtonNewContact";
            this.toolStripButtonNewContact.Size = new System.Drawing.Size(69, 22);
            this.toolStripButtonNewContact.Text = "新建联系人";
            this.toolStripButtonNewContact.Click += new System.EventHandler(this.toolStripButtonNewContact_Click);
            // 
            // toolStripButtonClearContacts
            // 
            this.toolStripButtonClearContacts.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonClearContacts.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonClearContacts.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonClearContacts.Name = "toolStripButtonClearContacts";
            this.toolStripButtonClearContacts.Size = new System.Drawing.Size(69, 22);
            this.toolStripButtonClearContacts.Text = "清空联系人";
            this.toolStripButtonClearContacts.Click += new System.EventHandler(this.toolStripButtonClearContacts_Click);
            // 
            // FormContact
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(294, 381);
            this.Controls.Add(this.flowLayoutPanelContacts);
            this.Controls.Add(this.toolStripContacts);
            this.Controls.Add(this.panelOperations);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormContact";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "联系人";
            this.Load += new System.EventHandler(this.FormContact_Load);
            this.panelOperations.ResumeLayout(false);
            this.toolStripContacts.ResumeLayout(false);
            this.toolStripContacts.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panelOperations;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonDone;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelContacts;
        private System.Windows.Forms.ToolStrip toolStripContacts;
        private System.Windows.Forms.ToolStripButton toolStripButtonNewContact;
        private System.Windows.Forms.ToolStripButton toolStripButtonClearContacts;
    }
}

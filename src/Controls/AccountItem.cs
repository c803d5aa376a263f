/*
 * A bordered user control that edits one mail-sending account: name, sender address, SMTP server
 * and port. Each text change is copied at once into the public info object. Validating handlers
 * mark bad fields with the shared error provider, and Finished re-runs all those checks and
 * returns whether the input is usable. Reset restores the values kept in oldInfo, and Delete asks
 * first and then disposes the control.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using Dorlenia.Options;

namespace Dorlenia.Controls
{
	/// <summary>
	/// 邮件帐户控件
	/// </summary>
	public class AccountItem : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TextBox textBoxEmail;
		private System.Windows.Forms.Label labelEmail;
		private System.Windows.Forms.TextBox textBoxPort;
		private System.Windows.Forms.Label labelSMTPAddress;
		private System.Windows.Forms.Label labelPort;
		private System.Windows.Forms.TextBox textBoxSMTPAddress;
		private System.Windows.Forms.LinkLabel linkLabelDelete;
		private System.Windows.Forms.TextBox textBoxName;
		private System.Windows.Forms.Label labelName;
		/// <summary>
		/// This is shared by every Validating handler and by setRepeat; the Clear in Finished also
		/// removes the duplicate-name mark.
		/// </summary>
		private System.Windows.Forms.ErrorProvider errorProviderNotice;
		private System.Windows.Forms.LinkLabel linkLabelReset;

		/// <summary>
		/// 保存的帐户信息
		/// </summary>
		AccountInfo oldInfo = new AccountInfo();
		/// <summary>
		/// 帐户信息
		/// </summary>
		public AccountInfo info = new AccountInfo();

		/// <summary>
		/// 空构造函数，略
		/// </summary>
		public AccountItem()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		/// <summary>
		/// 依帐户信息创建新控件
		/// </summary>
		/// <param name="accountInfo"></param>
		public AccountItem(AccountInfo accountInfo) : this()
		{
			// The caller's object is kept by reference and is read only by Reset; edits go into
			// info, not here.
			oldInfo = accountInfo;

			// Each assignment raises the matching TextChanged handler, which was wired up in
			// InitializeComponent, so info receives these same values.
			textBoxName.Text = accountInfo.name;
			textBoxEmail.Text = accountInfo.email;
			textBoxSMTPAddress.Text = accountInfo.smtp;
			textBoxPort.Text = accountInfo.port.ToString();
		}

		/// <summary>
		/// 检查输入是否合法
		/// </summary>
		public bool Finished
		{
			get
			{
				errorProviderNotice.Clear();
				// Focus moves through each box and ends on the reset link. Each box that loses
				// focus raises its Validating handler, which marks its error again after the
				// Clear. None of those handlers set Cancel, so focus is never held back.
				textBoxName.Focus();
				textBoxEmail.Focus();
				textBoxSMTPAddress.Focus();
				textBoxPort.Focus();
				linkLabelReset.Focus();
				// The port pattern accepts only digits containing at least one non-zero digit, so
				// "0" and "" fail while "025" passes, and the port must fit an int; the e-mail
				// pattern just needs something on both sides of an @.
				int port;
				// The name is not trimmed while the server address is, so a name of "  " passes
				// but a server of "  " fails.
				return !(textBoxName.Text=="") 
					&&!(textBoxSMTPAddress.Text.Trim()=="")
					&&(Regex.IsMatch(textBoxPort.Text , "^[0-9]*[1-9][0-9]*$"))
					&&(int.TryParse(textBoxPort.Text , out port))
					&&(Regex.IsMatch(textBoxEmail.Text, @"(?<user>[^@]+)@(?<host>.+)"));
			}
		}

		/// <summary>
		/// 名称重复
		/// </summary>
		public void setRepeat()
		{
			// This only marks the box; Finished clears the mark on its next call.
			errorProviderNotice.SetError(textBoxName , "帐户名称重复");
		}

		#region 事件
		private void linkLabelDelete_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if (MessageBox.Show("确实要删除帐户 "+textBoxName.Text+" 吗？",Application.ProductName , MessageBoxButtons.YesNo , MessageBoxIcon.Question) == DialogResult.Yes)
			{
				// Disposing removes the control from its parent, so the container no longer holds
				// this account.
				this.Dispose();
			}
		}

		private void linkLabelReset_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// These assignments also fire the TextChanged handlers, so info returns to the saved
			// values too.
			textBoxName.Text = oldInfo.name;
			textBoxEmail.Text = oldInfo.email;
			textBoxSMTPAddress.Text = oldInfo.smtp;
			textBoxPort.Text = oldInfo.port.ToString();
		}

		private void textBoxSMTPAddress_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (textBoxSMTPAddress.Text.Trim() == "")
			{
				errorProviderNotice.SetError(textBoxSMTPAddress , "请输入发送服务器地址");
			}
		}

		private void textBoxPort_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			int port;
			// This is the same two-step port rule that Finished applies.
			if (!Regex.IsMatch(textBoxPort.Text , "^[0-9]*[1-9][0-9]*$") || !int.TryParse(textBoxPort.Text , out port))
			{
				errorProviderNotice.SetError(textBoxPort , "请输入一个数字作为发送服务器端口号");
			}
		}

		private void textBoxEmail_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (!Regex.IsMatch(textBoxEmail.Text, @"(?<user>[^@]+)@(?<host>.+)"))
			{
				errorProviderNotice.SetError(textBoxEmail , "请输入正确的电子邮件地址");
			}
		}

		private void textBoxName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (textBoxName.Text == "")
			{
				errorProviderNotice.SetError(textBoxName , "请输入帐户名称");
			}
		}

		private void textBoxName_TextChanged(object sender, System.EventArgs e)
		{
			info.name = textBoxName.Text;
		}

		private void textBoxEmail_TextChanged(object sender, System.EventArgs e)
		{
			info.email = textBoxEmail.Text;
		}

		private void textBoxSMTPAddress_TextChanged(object sender, System.EventArgs e)
		{
			info.smtp = textBoxSMTPAddress.Text;
		}

		private void textBoxPort_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Text that is not a valid int, such as "" or "99999999999", leaves info.port at
				// its previous value; Finished refuses such text.
				info.port = int.Parse(textBoxPort.Text);
			}
			catch
			{
			}
		}
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.textBoxEmail = new System.Windows.Forms.TextBox();
			this.labelEmail = new System.Windows.Forms.Label();
			this.textBoxPort = new System.Windows.Forms.TextBox();
			this.labelSMTPAddress = new System.Windows.Forms.Label();
			this.labelPort = new System.Windows.Forms.Label();
			this.textBoxSMTPAddress = new System.Windows.Forms.TextBox();
			this.linkLabelDelete = new System.Windows.Forms.LinkLabel();
			this.textBoxName = new System.Windows.Forms.TextBox();
			this.labelName = new System.Windows.Forms.Label();
			this.errorProviderNotice = new System.Windows.Forms.ErrorProvider(this.components);
			this.linkLabelReset = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderNotice)).BeginInit();
			this.SuspendLayout();
			// 
			// textBoxEmail
			// 
			this.textBoxEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxEmail.Location = new System.Drawing.Point(86, 36);
			this.textBoxEmail.Name = "textBoxEmail";
			this.textBoxEmail.Size = new System.Drawing.Size(152, 21);
			this.textBoxEmail.TabIndex = 2;
			this.textBoxEmail.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxEmail_Validating);
			this.textBoxEmail.TextChanged += new System.EventHandler(this.textBoxEmail_TextChanged);
			// 
			// labelEmail
			// 
			this.labelEmail.AutoSize = true;
			this.labelEmail.Location = new System.Drawing.Point(3, 39);
			this.labelEmail.Name = "labelEmail";
			this.labelEmail.Size = new System.Drawing.Size(77, 12);
			this.labelEmail.TabIndex = 0;
			this.labelEmail.Text = "电子邮件地址";
			// 
			// textBoxPort
			// 
			this.textBoxPort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxPort.Location = new System.Drawing.Point(110, 90);
			this.textBoxPort.Name = "textBoxPort";
			this.textBoxPort.Size = new System.Drawing.Size(128, 21);
			this.textBoxPort.TabIndex = 4;
			this.textBoxPort.Text = "25";
			this.textBoxPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxPort.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxPort_Validating);
			this.textBoxPort.TextChanged += new System.EventHandler(this.textBoxPort_TextChanged);
			// 
			// labelSMTPAddress
			// 
			this.labelSMTPAddress.AutoSize = true;
			this.labelSMTPAddress.Location = new System.Drawing.Point(3, 66);
			this.labelSMTPAddress.Name = "labelSMTPAddress";
			this.labelSMTPAddress.Size = new System.Drawing.Size(89, 12);
			this.labelSMTPAddress.TabIndex = 0;
			this.labelSMTPAddress.Text = "发送服务器地址";
			// 
			// labelPort
			// 
			this.labelPort.AutoSize = true;
			this.labelPort.Location = new System.Drawing.Point(3, 93);
			this.labelPort.Name = "labelPort";
			this.labelPort.Size = new System.Drawing.Size(101, 12);
			this.labelPort.TabIndex = 0;
			this.labelPort.Text = "发送服务器端口号";
			// 
			// textBoxSMTPAddress
			// 
			this.textBoxSMTPAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxSMTPAddress.Location = new System.Drawing.Point(98, 63);
			this.textBoxSMTPAddress.Name = "textBoxSMTPAddress";
			this.textBoxSMTPAddress.Size = new System.Drawing.Size(140, 21);
			this.textBoxSMTPAddress.TabIndex = 3;
			this.textBoxSMTPAddress.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxSMTPAddress_Validating);
			this.textBoxSMTPAddress.TextChanged += new System.EventHandler(this.textBoxSMTPAddress_TextChanged);
			// 
			// linkLabelDelete
			// 
			this.linkLabelDelete.AutoSize = true;
			this.linkLabelDelete.Location = new System.Drawing.Point(209, 114);
			this.linkLabelDelete.Name = "linkLabelDelete";
			this.linkLabelDelete.Size = new System.Drawing.Size(29, 12);
			this.linkLabelDelete.TabIndex = 6;
			this.linkLabelDelete.TabStop = true;
			this.linkLabelDelete.Text = "删除";
			this.linkLabelDelete.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelDelete_LinkClicked);
			// 
			// textBoxName
			// 
			this.textBoxName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxName.Location = new System.Drawing.Point(62, 9);
			this.textBoxName.Name = "textBoxName";
			this.textBoxName.Size = new System.Drawing.Size(176, 21);
			this.textBoxName.TabIndex = 1;
			this.textBoxName.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxName_Validating);
			this.textBoxName.TextChanged += new System.EventHandler(this.textBoxName_TextChanged);
			// 
			// labelName
			// 
			this.labelName.AutoSize = true;
			this.labelName.Location = new System.Drawing.Point(3, 12);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(53, 12);
			this.labelName.TabIndex = 0;
			this.labelName.Text = "帐户名称";
			// 
			// errorProviderNotice
			// 
			this.errorProviderNotice.ContainerControl = this;
			// 
			// linkLabelReset
			// 
			this.linkLabelReset.AutoSize = true;
			this.linkLabelReset.Location = new System.Drawing.Point(174, 114);
			this.linkLabelReset.Name = "linkLabelReset";
			this.linkLabelReset.Size = new System.Drawing.Size(29, 12);
			this.linkLabelReset.TabIndex = 5;
			this.linkLabelReset.TabStop = true;
			this.linkLabelReset.Text = "重置";
			this.linkLabelReset.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelReset_LinkClicked);
			// 
			// AccountItem
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Controls.Add(this.linkLabelReset);
			this.Controls.Add(this.textBoxName);
			this.Controls.Add(this.labelName);
			this.Controls.Add(this.linkLabelDelete);
			this.Controls.Add(this.textBoxEmail);
			this.Controls.Add(this.labelEmail);
			this.Controls.Add(this.textBoxPort);
			this.Controls.Add(this.labelSMTPAddress);
			this.Controls.Add(this.labelPort);
			this.Controls.Add(this.textBoxSMTPAddress);
			this.Name = "AccountItem";
			this.Size = new System.Drawing.Size(257, 134);
			((System.ComponentModel.ISupportInitialize)(this.errorProviderNotice)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}

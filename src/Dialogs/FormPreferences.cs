/*
 * A preferences dialog that edits SMTP accounts, default mail properties and folder-watch settings
 * across three tabs. On Load it fills the controls from Settings.Default, adds one AccountItem per
 * entry in Lists.account, and offers every contact address as an "email<name>" entry in both
 * recipient combo boxes. Done runs its checks in a fixed order: accounts first, then the default
 * recipient's angle brackets, then the watch fields if watching is on. Each failure shows a
 * message, switches to the offending tab and returns. Only when every check passes does it write
 * Settings.Default and rebuild Lists.account from the panel. Cancel closes without writing
 * anything.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dorlenia.Options;
using Dorlenia.Controls;
using Dorlenia.Properties;

namespace Dorlenia.Dialogs
{
    public class FormPreferences : Form
    {
        private IContainer components;
        private Panel panelOperations;
        private Button buttonCancel;
        private Button buttonDone;
        private TabControl tabControlPreferences;
        private TabPage tabPageAccount;
        private TabPage tabPageDefaultMailProperties;
        private GroupBox groupBoxDescription;
        private TextBox textBoxDesrciption;
        private TextBox textBoxFolderName;
        private Label labelTo;
        private Label labelFolderName;
        private CheckBox checkBoxRememberLast;
        /// <summary>
        /// Shown by buttonWatchingFolder_Click; its SelectedPath is copied into
        /// textBoxWatchingFolder only when the dialog returns OK.
        /// </summary>
        private FolderBrowserDialog folderBrowserWatchingPath;
        private OpenFileDialog openFileDialogPlay;
        /// <summary>
        /// Holds one AccountItem control per account; when Done succeeds, Lists.account is rebuilt
        /// from these controls in their display order.
        /// </summary>
        private FlowLayoutPanel flowLayoutPanelAccounts;
        private ToolStrip toolStripHistory;
        private ToolStripButton toolStripButtonNewAccount;
        private ToolStripButton toolStripButtonClearAccounts;
        private TabPage tabPageWatch;
        private CheckBox checkBoxWatch;
        private GroupBox groupBoxWatchingFileDescription;
        private TextBox textBoxWatchingFileDescription;
        private Label labelWatchingTo;
        private Label labelWatchingFolder;
        private TextBox textBoxWatchingFolder;
        private Button buttonWatchingFolder;
        private TextBox textBoxWatchingFilter;
        private Label labelWatchingFilter;
        private NumericUpDown numericUpDownDelay;
        private Label labelDelay;
        private ComboBox comboBoxWatchingTo;
        private ComboBox comboBoxTo;
        /// <summary>
        /// Starts disabled in the designer; checkBoxWatch_CheckedChanged keeps its Enabled state
        /// equal to the watch checkbox.
        /// </summary>
        private Panel panelWatch;
        private GroupBox groupBoxWatchingMainProperties;
        private RadioButton radioButtonWatchingMailCustom;
        private RadioButton radioButtonWatchingMailDefault;
        private LinkLabel linkLabelWatchingMailDefault;
        /// <summary>
        /// Starts disabled in the designer and is switched by the two watching radio buttons'
        /// CheckedChanged handlers.
        /// </summary>
        private Panel panelMailCustom;
        private TextBox textBoxWatchingFolderName;
        private Label labelWatchingFolderName;
        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose call, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPreferences));
            this.panelOperations = new System.Windows.Forms.Panel();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonDone = new System.Windows.Forms.Button();
            this.tabControlPreferences = new System.Windows.Forms.TabControl();
            this.tabPageAccount = new System.Windows.Forms.TabPage();
            this.flowLayoutPanelAccounts = new System.Windows.Forms.FlowLayoutPanel();
            this.toolStripHistory = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonNewAccount = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonClearAccounts = new System.Windows.Forms.ToolStripButton();
            this.tabPageDefaultMailProperties = new System.Windows.Forms.TabPage();
            this.comboBoxTo = new System.Windows.Forms.ComboBox();
            this.checkBoxRememberLast = new System.Windows.Forms.CheckBox();
            this.groupBoxDescription = new System.Windows.Forms.GroupBox();
            this.textBoxDesrciption = new System.Windows.Forms.TextBox();
            this.textBoxFolderName = new System.Windows.Forms.TextBox();
            this.labelTo = new System.Windows.Forms.Label();
            this.labelFolderName = new System.Windows.Forms.Label();
            this.tabPageWatch = new System.Windows.Forms.TabPage();
            this.panelWatch = new System.Windows.Forms.Panel();
            this.groupBoxWatchingMainProperties = new System.Windows.Forms.GroupBox();
            this.panelMailCustom = new System.Windows.Forms.Panel();
            this.groupBoxWatchingFileDescription = new System.Windows.Forms.GroupBox();
            this.textBoxWatchingFileDescription = new System.Windows.Forms.TextBox();
            this.comboBoxWatchingTo = new System.Windows.Forms.ComboBox();
            this.textBoxWatchingFolderName = new System.Windows.Forms.TextBox();
            this.labelWatchingTo = new System.Windows.Forms.Label();
            this.labelWatchingFolderName = new System.Windows.Forms.Label();
            this.linkLabelWatchingMailDefault = new System.Windows.Forms.LinkLabel();
            this.radioButtonWatchingMailCustom = new System.Windows.Forms.RadioButton();
            this.radioButtonWatchingMailDefault = new System.Windows.Forms.RadioButton();
            this.textBoxWatchingFolder = new System.Windows.Forms.TextBox();
            this.labelDelay = new System.Windows.Forms.Label();
            this.labelWatchingFolder = new System.Windows.Forms.Label();
            this.numericUpDownDelay = new System.Windows.Forms.NumericUpDown();
            this.buttonWatchingFolder = new System.Windows.Forms.Button();
            this.labelWatchingFilter = new System.Windows.Forms.Label();
            this.textBoxWatchingFilter = new System.Windows.Forms.TextBox();
            this.checkBoxWatch = new System.Windows.Forms.CheckBox();
            this.folderBrowserWatchingPath = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialogPlay = new System.Windows.Forms.OpenFileDialog();
            this.panelOperations.SuspendLayout();
            this.tabControlPreferences.SuspendLayout();
            this.tabPageAccount.SuspendLayout();
            this.toolStripHistory.SuspendLayout();
            this.tabPageDefaultMailProperties.SuspendLayout();
            this.groupBoxDescription.SuspendLayout();
            this.tabPageWatch.SuspendLayout();
            this.panelWatch.SuspendLayout();
            this.groupBoxWatchingMainProperties.SuspendLayout();
            this.panelMailCustom.SuspendLayout();
            this.groupBoxWatchingFileDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDelay)).BeginInit();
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
            // tabControlPreferences
            // 
            this.tabControlPreferences.Controls.Add(this.tabPageAccount);
            this.tabControlPreferences.Controls.Add(this.tabPageDefaultMailProperties);
            this.tabControlPreferences.Controls.Add(this.tabPageWatch);
            this.tabControlPreferences.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPreferences.Location = new System.Drawing.Point(0, 0);
            this.tabControlPreferences.Name = "tabControlPreferences";
            this.tabControlPreferences.SelectedIndex = 0;
            this.tabControlPreferences.Size = new System.Drawing.Size(294, 352);
            this.tabControlPreferences.TabIndex = 2;
            // 
            // tabPageAccount
            // 
            this.tabPageAccount.Controls.Add(this.flowLayoutPanelAccounts);
            this.tabPageAccount.Controls.Add(this.toolStripHistory);
            this.tabPageAccount.Location = new System.Drawing.Point(4, 21);
            this.tabPageAccount.Name = "tabPageAccount";
            this.tabPageAccount.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAccount.Size = new System.Drawing.Size(286, 327);
            this.tabPageAccount.TabIndex = 0;
            this.tabPageAccount.Text = "SMTP帐户";
            this.tabPageAccount.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanelAccounts
            // 
            this.flowLayoutPanelAccounts.AutoScroll = true;
            this.flowLayoutPanelAccounts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelAccounts.Location = new System.Drawing.Point(3, 28);
            this.flowLayoutPanelAccounts.Name = "flowLayoutPanelAccounts";
            this.flowLayoutPanelAccounts.Size = new System.Drawing.Size(280, 296);
            this.flowLayoutPanelAccounts.TabIndex = 11;
            // 
            // toolStripHistory
            // 
            this.toolStripHistory.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripHistory.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonNewAccount,
            this.toolStripButtonClearAccounts});
            this.toolStripHistory.Location = new System.Drawing.Point(3, 3);
            this.toolStripHistory.Name = "toolStripHistory";
            this.toolStripHistory.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripHistory.ShowItemToolTips = false;
            this.toolStripHistory.Size = new System.Drawing.Size(280, 25);
            this.toolStripHistory.Stretch = true;
            this.toolStripHistory.TabIndex = 10;
            this.toolStripHistory.Text = "文件列表操作";
            // 
            // toolStripButtonNewAccount
            // 
            this.toolStripButtonNewAccount.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonNewAccount.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonNewAccount.Name = "toolStripButtonNewAccount";
            this.toolStripButtonNewAccount.Size = new System.Drawing.Size(57, 22);
            this.toolStripButtonNewAccount.Text = "新建帐户";
            this.toolStripButtonNewAccount.Click += new System.EventHandler(this.toolStripButtonNewAccount_Click);
            // 
            // toolStripButtonClearAccounts
            // 
            this.toolStripButtonClearAccounts.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonClearAccounts.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonClearAccounts.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonClearAccounts.Name = "toolStripButtonClearAccounts";
            this.toolStripButtonClearAccounts.Size = new System.Drawing.Size(57, 22);
            this.toolStripButtonClearAccounts.Text = "清空帐户";
            this.toolStripButtonClearAccounts.Click += new System.EventHandler(this.toolStripButtonClearAccounts_Click);
            // 
            // tabPageDefaultMailProperties
            // 
            this.tabPageDefaultMailProperties.Controls.Add(this.comboBoxTo);
            this.tabPageDefaultMailProperties.Controls.Add(this.checkBoxRememberLast);
            this.tabPageDefaultMailProperties.Controls.Add(this.groupBoxDescription);
            this.tabPageDefaultMailProperties.Controls.Add(this.textBoxFolderName);
            this.tabPageDefaultMailProperties.Controls.Add(this.labelTo);
            this.tabPageDefaultMailProperties.Controls.Add(this.labelFolderName);
            this.tabPageDefaultMailProperties.Location = new System.Drawing.Point(4, 21);
            this.tabPageDefaultMailProperties.Name = "tabPageDefaultMailProperties";
            this.tabPageDefaultMailProperties.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDefaultMailProperties.Size = new System.Drawing.Size(286, 327);
            this.tabPageDefaultMailProperties.TabIndex = 1;
            this.tabPageDefaultMailProperties.Text = "默认邮件属性";
            this.tabPageDefaultMailProperties.UseVisualStyleBackColor = true;
            // 
            // comboBoxTo
            // 
            this.comboBoxTo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxTo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxTo.FormattingEnabled = true;
            this.comboBoxTo.Location = new System.Drawing.Point(54, 7);
            this.comboBoxTo.Name = "comboBoxTo";
            this.comboBoxTo.Size = new System.Drawing.Size(229, 20);
            this.comboBoxTo.TabIndex = 12;
            // 
            // checkBoxRememberLast
            // 
            this.checkBoxRememberLast.AutoSize = true;
            this.checkBoxRememberLast.Checked = true;
            this.checkBoxRememberLast.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxRememberLast.Location = new System.Drawing.Point(151, 305);
            this.checkBoxRememberLast.Name = "checkBoxRememberLast";
            this.checkBoxRememberLast.Size = new System.Drawing.Size(132, 16);
            this.checkBoxRememberLast.TabIndex = 11;
            this.checkBoxRememberLast.Text = "记录最后一次的设置";
            this.checkBoxRememberLast.UseVisualStyleBackColor = true;
            // 
            // groupBoxDescription
            // 
            this.groupBoxDescription.Controls.Add(this.textBoxDesrciption);
            this.groupBoxDescription.Location = new System.Drawing.Point(3, 60);
            this.groupBoxDescription.Name = "groupBoxDescription";
            this.groupBoxDescription.Size = new System.Drawing.Size(280, 239);
            this.groupBoxDescription.TabIndex = 0;
            this.groupBoxDescription.TabStop = false;
            this.groupBoxDescription.Text = "文件说明";
            // 
            // textBoxDesrciption
            // 
            this.textBoxDesrciption.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxDesrciption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxDesrciption.Location = new System.Drawing.Point(3, 17);
            this.textBoxDesrciption.Multiline = true;
            this.textBoxDesrciption.Name = "textBoxDesrciption";
            this.textBoxDesrciption.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxDesrciption.Size = new System.Drawing.Size(274, 219);
            this.textBoxDesrciption.TabIndex = 3;
            // 
            // textBoxFolderName
            // 
            this.textBoxFolderName.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxFolderName.Location = new System.Drawing.Point(66, 33);
            this.textBoxFolderName.Name = "textBoxFolderName";
            this.textBoxFolderName.Size = new System.Drawing.Size(217, 21);
            this.textBoxFolderName.TabIndex = 2;
            // 
            // labelTo
            // 
            this.labelTo.AutoSize = true;
            this.labelTo.Location = new System.Drawing.Point(7, 11);
            this.labelTo.Name = "labelTo";
            this.labelTo.Size = new System.Drawing.Size(41, 12);
            this.labelTo.TabIndex = 0;
            this.labelTo.Text = "收件人";
            // 
            // labelFolderName
            // 
            this.labelFolderName.AutoSize = true;
            this.labelFolderName.Location = new System.Drawing.Point(7, 37);
            this.labelFolderName.Name = "labelFolderName";
            this.labelFolderName.Size = new System.Drawing.Size(53, 12);
            this.labelFolderName.TabIndex = 0;
            this.labelFolderName.Text = "文件集名";
            // 
            // tabPageWatch
            // 
            this.tabPageWatch.Controls.Add(this.panelWatch);
            this.tabPageWatch.Controls.Add(this.checkBoxWatch);
            this.tabPageWatch.Location = new System.Drawing.Point(4, 21);
            this.tabPageWatch.Name = "tabPageWatch";
            this.tabPageWatch.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageWatch.Size = new System.Drawing.Size(286, 327);
            this.tabPageWatch.TabIndex = 2;
            this.tabPageWatch.Text = "监视文件夹";
            this.tabPageWatch.UseVisualStyleBackColor = true;
            // 
            // panelWatch
            // 
            this.panelWatch.Controls.Add(this.groupBoxWatchingMainProperties);
            this.panelWatch.Controls.Add(this.textBoxWatchingFolder);
            this.panelWatch.Controls.Add(this.labelDelay);
            this.panelWatch.Controls.Add(this.labelWatchingFolder);
            this.panelWatch.Controls.Add(this.numericUpDownDelay);
            this.panelWatch.Controls.Add(this.buttonWatchingFolder);
            this.panelWatch.Controls.Add(this.labelWatchingFilter);
            this.panelWatch.Controls.Add(this.textBoxWatchingFilter);
            this.panelWatch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelWatch.Enabled = false;
            this.panelWatch.Location = new System.Drawing.Point(3, 19);
            this.panelWatch.Name = "panelWatch";
            this.panelWatch.Size = new System.Drawing.Size(280, 305);
            this.panelWatch.TabIndex = 11;
            // 
            // groupBoxWatchingMainProperties
            // 
            this.groupBoxWatchingMainProperties.Controls.Add(this.panelMailCustom);
            this.groupBoxWatchingMainProperties.Controls.Add(this.linkLabelWatchingMailDefault);
            this.groupBoxWatchingMainProperties.Controls.Add(this.radioButtonWatchingMailCustom);
            this.groupBoxWatchingMainProperties.Controls.Add(this.radioButtonWatchingMailDefault);
            this.groupBoxWatchingMainProperties.Location = new System.Drawing.Point(6, 62);
            this.groupBoxWatchingMainProperties.Name = "groupBoxWatchingMainProperties";
            this.groupBoxWatchingMainProperties.Size = new System.Drawing.Size(269, 240);
            this.groupBoxWatchingMainProperties.TabIndex = 12;
            this.groupBoxWatchingMainProperties.TabStop = false;
            this.groupBoxWatchingMainProperties.Text = "邮件属性";
            // 
            // panelMailCustom
            // 
            this.panelMailCustom.Controls.Add(this.groupBoxWatchingFileDescription);
            this.panelMailCustom.Controls.Add(this.comboBoxWatchingTo);
            this.panelMailCustom.Controls.Add(this.textBoxWatchingFolderName);
            this.panelMailCustom.Controls.Add(this.labelWatchingTo);
            this.panelMailCustom.Controls.Add(this.labelWatchingFolderName);
            this.panelMailCustom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelMailCustom.Enabled = false;
            this.panelMailCustom.Location = new System.Drawing.Point(3, 64);
            this.panelMailCustom.Name = "panelMailCustom";
            this.panelMailCustom.Size = new System.Drawing.Size(263, 173);
            this.panelMailCustom.TabIndex = 3;
            // 
            // groupBoxWatchingFileDescription
            // 
            this.groupBoxWatchingFileDescription.Controls.Add(this.textBoxWatchingFileDescription);
            this.groupBoxWatchingFileDescription.Location = new System.Drawing.Point(5, 59);
            this.groupBoxWatchingFileDescription.Name = "groupBoxWatchingFileDescription";
            this.groupBoxWatchingFileDescription.Size = new System.Drawing.Size(255, 111);
            this.groupBoxWatchingFileDescription.TabIndex = 22;
            this.groupBoxWatchingFileDescription.TabStop = false;
            this.groupBoxWatchingFileDescription.Text = "文件说明";
            // 
            // textBoxWatchingFileDescription
            // 
            this.textBoxWatchingFileDescription.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxWatchingFileDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxWatchingFileDescription.Location = new System.Drawing.Point(3, 17);
            this.textBoxWatchingFileDescription.Multiline = true;
            this.textBoxWatchingFileDescription.Name = "textBoxWatchingFileDescription";
            this.textBoxWatchingFileDescription.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxWatchingFileDescription.Size = new System.Drawing.Size(249, 91);
            this.textBoxWatchingFileDescription.TabIndex = 13;
            // 
            // comboBoxWatchingTo
            // 
            this.comboBoxWatchingTo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxWatchingTo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxWatchingTo.FormattingEnabled = true;
            this.comboBoxWatchingTo.Location = new System.Drawing.Point(50, 6);
            this.comboBoxWatchingTo.Name = "comboBoxWatchingTo";
            this.comboBoxWatchingTo.Size = new System.Drawing.Size(210, 20);
            this.comboBoxWatchingTo.TabIndex = 11;
            // 
            // textBoxWatchingFolderName
            // 
            this.textBoxWatchingFolderName.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxWatchingFolderName.Location = new System.Drawing.Point(62, 32);
            this.textBoxWatchingFolderName.Name = "textBoxWatchingFolderName";
            this.textBoxWatchingFolderName.Size = new System.Drawing.Size(198, 21);
            this.textBoxWatchingFolderName.TabIndex = 12;
            // 
            // labelWatchingTo
            // 
            this.labelWatchingTo.AutoSize = true;
            this.labelWatchingTo.Location = new System.Drawing.Point(3, 9);
            this.labelWatchingTo.Name = "labelWatchingTo";
            this.labelWatchingTo.Size = new System.Drawing.Size(41, 12);
            this.labelWatchingTo.TabIndex = 18;
            this.labelWatchingTo.Text = "收件人";
            // 
            // labelWatchingFolderName
            // 
            this.labelWatchingFolderName.AutoSize = true;
            this.labelWatchingFolderName.Location = new System.Drawing.Point(3, 38);
            this.labelWatchingFolderName.Name = "labelWatchingFolderName";
            this.labelWatchingFolderName.Size = new System.Drawing.Size(53, 12);
            this.labelWatchingFolderName.TabIndex = 19;
            this.labelWatchingFolderName.Text = "文件集名";
            // 
            // linkLabelWatchingMailDefault
            // 
            this.linkLabelWatchingMailDefault.AutoSize = true;
            this.linkLabelWatchingMailDefault.Location = new System.Drawing.Point(155, 22);
            this.linkLabelWatchingMailDefault.Name = "linkLabelWatchingMailDefault";
            this.linkLabelWatchingMailDefault.Size = new System.Drawing.Size(95, 12);
            this.linkLabelWatchingMailDefault.TabIndex = 9;
            this.linkLabelWatchingMailDefault.TabStop = true;
            this.linkLabelWatchingMailDefault.Text = "默认邮件属性...";
            this.linkLabelWatchingMailDefault.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelWatchingMailDefault_LinkClicked);
            // 
            // radioButtonWatchingMailCustom
            // 
            this.radioButtonWatchingMailCustom.AutoSize = true;
            this.radioButtonWatchingMailCustom.Location = new System.Drawing.Point(6, 42);
            this.radioButtonWatchingMailCustom.Name = "radioButtonWatchingMailCustom";
            this.radioButtonWatchingMailCustom.Size = new System.Drawing.Size(107, 16);
            this.radioButtonWatchingMailCustom.TabIndex = 10;
            this.radioButtonWatchingMailCustom.Text = "自定义邮件属性";
            this.radioButtonWatchingMailCustom.UseVisualStyleBackColor = true;
            this.radioButtonWatchingMailCustom.CheckedChanged += new System.EventHandler(this.radioButtonWatchingMailCustom_CheckedChanged);
            // 
            // radioButtonWatchingMailDefault
            // 
            this.radioButtonWatchingMailDefault.AutoSize = true;
            this.radioButtonWatchingMailDefault.Checked = true;
            this.radioButtonWatchingMailDefault.Location = new System.Drawing.Point(6, 20);
            this.radioButtonWatchingMailDefault.Name = "radioButtonWatchingMailDefault";
            this.radioButtonWatchingMailDefault.Size = new System.Drawing.Size(143, 16);
            this.radioButtonWatchingMailDefault.TabIndex = 8;
            this.radioButtonWatchingMailDefault.TabStop = true;
            this.radioButtonWatchingMailDefault.Text = "使用“默认邮件属性”";
            this.radioButtonWatchingMailDefault.UseVisualStyleBackColor = true;
            this.radioButtonWatchingMailDefault.CheckedChanged += new System.EventHandler(this.radioButtonWatchingMailDefault_CheckedChanged);
            // 
            // textBoxWatchingFolder
            // 
            this.textBoxWatchingFolder.Location = new System.Drawing.Point(72, 7);
            this.textBoxWatchingFolder.Name = "textBoxWatchingFolder";
            this.textBoxWatchingFolder.Size = new System.Drawing.Size(164, 21);
            this.textBoxWatchingFolder.TabIndex = 4;
            // 
            // labelDelay
            // 
            this.labelDelay.AutoSize = true;
            this.labelDelay.Location = new System.Drawing.Point(160, 39);
            this.labelDelay.Name = "labelDelay";
            this.labelDelay.Size = new System.Drawing.Size(77, 12);
            this.labelDelay.TabIndex = 10;
            this.labelDelay.Text = "监视延迟(秒)";
            // 
            // labelWatchingFolder
            // 
            this.labelWatchingFolder.AutoSize = true;
            this.labelWatchingFolder.Location = new System.Drawing.Point(3, 11);
            this.labelWatchingFolder.Name = "labelWatchingFolder";
            this.labelWatchingFolder.Size = new System.Drawing.Size(65, 12);
            this.labelWatchingFolder.TabIndex = 2;
            this.labelWatchingFolder.Text = "文件夹路径";
            // 
            // numericUpDownDelay
            // 
            this.numericUpDownDelay.Location = new System.Drawing.Point(243, 35);
            this.numericUpDownDelay.Name = "numericUpDownDelay";
            this.numericUpDownDelay.Size = new System.Drawing.Size(32, 21);
            this.numericUpDownDelay.TabIndex = 7;
            // 
            // buttonWatchingFolder
            // 
            this.buttonWatchingFolder.Location = new System.Drawing.Point(244, 6);
            this.buttonWatchingFolder.Name = "buttonWatchingFolder";
            this.buttonWatchingFolder.Size = new System.Drawing.Size(31, 23);
            this.buttonWatchingFolder.TabIndex = 5;
            this.buttonWatchingFolder.Text = "...";
            this.buttonWatchingFolder.UseVisualStyleBackColor = true;
            this.buttonWatchingFolder.Click += new System.EventHandler(this.buttonWatchingFolder_Click);
            // 
            // labelWatchingFilter
            // 
            this.labelWatchingFilter.AutoSize = true;
            this.labelWatchingFilter.Location = new System.Drawing.Point(3, 39);
            this.labelWatchingFilter.Name = "labelWatchingFilter";
            this.labelWatchingFilter.Size = new System.Drawing.Size(65, 12);
            this.labelWatchingFilter.TabIndex = 5;
            this.labelWatchingFilter.Text = "文件名筛选";
            // 
            // textBoxWatchingFilter
            // 
            this.textBoxWatchingFilter.Location = new System.Drawing.Point(72, 35);
            this.textBoxWatchingFilter.Name = "textBoxWatchingFilter";
            this.textBoxWatchingFilter.Size = new System.Drawing.Size(82, 21);
            this.textBoxWatchingFilter.TabIndex = 6;
            // 
            // checkBoxWatch
            // 
            this.checkBoxWatch.AutoSize = true;
            this.checkBoxWatch.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkBoxWatch.Location = new System.Drawing.Point(3, 3);
            this.checkBoxWatch.Name = "checkBoxWatch";
            this.checkBoxWatch.Size = new System.Drawing.Size(280, 16);
            this.checkBoxWatch.TabIndex = 1;
            this.checkBoxWatch.Text = "监视文件夹并自动发送符合要求的新增文件";
            this.checkBoxWatch.UseVisualStyleBackColor = true;
            this.checkBoxWatch.CheckedChanged += new System.EventHandler(this.checkBoxWatch_CheckedChanged);
            // 
            // FormPreferences
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(294, 381);
            this.Controls.Add(this.tabControlPreferences);
            this.Controls.Add(this.panelOperations);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPreferences";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "参数设置";
            this.Load += new System.EventHandler(this.FormPreferences_Load);
            this.panelOperations.ResumeLayout(false);
            this.tabControlPreferences.ResumeLayout(false);
            this.tabPageAccount.ResumeLayout(false);
            this.tabPageAccount.PerformLayout();
            this.toolStripHistory.ResumeLayout(false);
            this.toolStripHistory.PerformLayout();
            this.tabPageDefaultMailProperties.ResumeLayout(false);
            this.tabPageDefaultMailProperties.PerformLayout();
            this.groupBoxDescription.ResumeLayout(false);
            this.groupBoxDescription.PerformLayout();
            this.tabPageWatch.ResumeLayout(false);
            this.tabPageWatch.PerformLayout();
            this.panelWatch.ResumeLayout(false);
            this.panelWatch.PerformLayout();
            this.groupBoxWatchingMainProperties.ResumeLayout(false);
            this.groupBoxWatchingMainProperties.PerformLayout();
            this.panelMailCustom.ResumeLayout(false);
            this.panelMailCustom.PerformLayout();
            this.groupBoxWatchingFileDescription.ResumeLayout(false);
            this.groupBoxWatchingFileDescription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDelay)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        public FormPreferences()
        {
            InitializeComponent();
        }

        private void FormPreferences_Load(object sender, EventArgs e)
        {
            foreach (AccountInfo info in Lists.account)
            {
                // Existing accounts get AccountItem(info) here, while the New Account button adds
                // an AccountItem built with no arguments.
                flowLayoutPanelAccounts.Controls.Add(new AccountItem(info));
            }
            checkBoxRememberLast.Checked = Settings.Default.RememberLastMailProperties;
            comboBoxTo.Text = Settings.Default.To;
            textBoxDesrciption.Text = Settings.Default.Description;
            textBoxFolderName.Text = Settings.Default.Folder;
            foreach (ContactInfo ci in Lists.contact)
            {
                foreach (String s in ci.emails)
                {
                    // Stores entries as "email<name>"; the bracket-stripping loop in
                    // buttonDone_Click is written to accept this shape.
                    comboBoxTo.Items.Add(s + "<" + ci.name + ">");
                    comboBoxWatchingTo.Items.Add(s + "<" + ci.name + ">");
                }
            }
            // Setting Checked raises CheckedChanged only if the value differs from the designer
            // default of false, and that handler is what enables panelWatch.
            checkBoxWatch.Checked = Settings.Default.Watch;
            // Both radios are set explicitly so the group matches the stored flag whichever way it
            // is.
            radioButtonWatchingMailDefault.Checked = Settings.Default.WatchingMailDefault;
            radioButtonWatchingMailCustom.Checked = !Settings.Default.WatchingMailDefault;
            comboBoxWatchingTo.Text = Settings.Default.WatchingCustomTo;
            textBoxWatchingFolderName.Text = Settings.Default.WatchingCustomFolder;
            textBoxWatchingFileDescription.Text = Settings.Default.WatchingCustomDescription;
            textBoxWatchingFolder.Text = Settings.Default.WatchingFolder;
            textBoxWatchingFilter.Text = Settings.Default.WatchingFilter;
            // NumericUpDown throws ArgumentOutOfRangeException outside Minimum..Maximum, and the
            // designer leaves these at 0 and 100, so the stored delay must fall in that range.
            numericUpDownDelay.Value = Settings.Default.WatchingDelay;
        }

        private void buttonDone_Click(object sender, EventArgs e)
        {
            bool allRight = true;
            ArrayList list = new ArrayList(flowLayoutPanelAccounts.Controls.Count);
            // The foreach casts every panel control to AccountItem; the panel only ever receives
            // AccountItems here.
            foreach (AccountItem item in flowLayoutPanelAccounts.Controls)
            {
                if (!item.Finished) allRight = false;

                // The first item with a given name is kept, and each later item with the same name
                // is marked through setRepeat. For names A, B, A, only the third item is flagged.
                if ( list.Contains(item.info.name) ){
                    item.setRepeat();
                    allRight = false;
                }
                else{
                    list.Add(item.info.name);
                }
            }
            if (!allRight)
            {
                // One message covers both unfinished and duplicate accounts, and nothing is saved.
                MessageBox.Show("帐户设置有错误，请检查。", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                tabControlPreferences.SelectedTab = tabPageAccount;
                return;
            }
            int index;
            if (comboBoxTo.Text != "")
            {
                try
                {
                    string s = comboBoxTo.Text;
                    while ((index = s.IndexOf("<")) != -1)
                    {
                        s = s.Remove(index, s.IndexOf(">") - index + 1);
                    }
                }
                catch
                {
                    MessageBox.Show("输入的收件人地址有错误。", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    tabControlPreferences.SelectedTab = tabPageDefaultMailProperties;
                    comboBoxTo.Select();
                    return;
                }
            }
            // The watch fields are checked only when watching is enabled; otherwise any values in
            // them are saved as they stand.
            if (checkBoxWatch.Checked)
            {
                if (textBoxWatchingFolder.Text.Trim() == "")
                {
                    MessageBox.Show("请输入监视文件夹路径。", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    textBoxWatchingFolder.Select();
                    tabControlPreferences.SelectedTab = tabPageWatch;
                    return;
                }
                // With the default radio selected, the watch uses the Default Mail Properties tab,
                // so that tab's three fields must be non-blank and errors point there.
                if (radioButtonWatchingMailDefault.Checked)
                {
                    if (comboBoxTo.Text.Trim() == "")
                    {
                        MessageBox.Show("请输入默认的收件人地址。", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        tabControlPreferences.SelectedTab = tabPageDefaultMailProperties;
                        comboBoxTo.Select();
                        return;
                    }
                    if (textBoxFolderName.Text.Trim() == "")
                    {
                        MessageBox.Show("请输入默认的文件集名。", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        tabControlPreferences.SelectedTab = tabPageDefaultMailProperties;
                        textBoxFolderName.Select();
                        return;
                    }
                    if (textBoxDesrciption.Text.Trim() == "")
                    {
                        MessageBox.Show("请输入默认的文件说明。", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        tabControlPreferences.SelectedTab = tabPageDefaultMailProperties;
                        textBoxDesrciption.Select();
                        return;
                    }
                }
                else
                {
                    if (comboBoxWatchingTo.Text.Trim() == "")
                    {
                        MessageBox.Show("请输入收件人地址。", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        tabControlPreferences.SelectedTab = tabPageWatch;
                        comboBoxWatchingTo.Select();
                        return;
                    }
                    if (textBoxWatchingFolderName.Text.Trim() == "")
                    {
                        MessageBox.Show("请输入文件集名。", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        tabControlPreferences.SelectedTab = tabPageWatch;
                        textBoxWatchingFolderName.Select();
                        return;
                    }
                    if (textBoxWatchingFileDescription.Text.Trim() == "")
                    {
                        MessageBox.Show("请输入文件说明。", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        tabControlPreferences.SelectedTab = tabPageWatch;
                        textBoxWatchingFileDescription.Select();
                        return;
                    }
                    // This recipient was already checked for non-blank text above, so the guard
                    // always passes and the bracket check always runs.
                    if (comboBoxWatchingTo.Text != "")
                    {
                        try
                        {
                            string s = comboBoxWatchingTo.Text;
                            while ((index = s.IndexOf("<")) != -1)
                            {
                                s = s.Remove(index, s.IndexOf(">") - index + 1);
                            }
                        }
                        catch
                        {
                            MessageBox.Show("输入的收件人地址有错误。", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            tabControlPreferences.SelectedTab = tabPageWatch;
                            comboBoxWatchingTo.Select();
                            return;
                        }
                    }
                }
            }
            Settings.Default.RememberLastMailProperties = checkBoxRememberLast.Checked;
            Settings.Default.Description = textBoxDesrciption.Text;
            Settings.Default.Folder = textBoxFolderName.Text;
            Settings.Default.To = comboBoxTo.Text;
            Settings.Default.Watch = checkBoxWatch.Checked;
            // The assignment stores the radio state and then branches on it. With defaults chosen,
            // the Watching custom settings are overwritten with the default tab's values, so they
            // never hold stale custom text.
            if (Settings.Default.WatchingMailDefault = radioButtonWatchingMailDefault.Checked)
            {
                Settings.Default.WatchingCustomTo = comboBoxTo.Text;
                Settings.Default.WatchingCustomFolder = textBoxFolderName.Text;
                Settings.Default.WatchingCustomDescription = textBoxDesrciption.Text;
            }
            else
            {
                Settings.Default.WatchingCustomTo = comboBoxWatchingTo.Text;
                Settings.Default.WatchingCustomFolder = textBoxWatchingFolderName.Text;
                Settings.Default.WatchingCustomDescription = textBoxWatchingFileDescription.Text;
            }
            Settings.Default.WatchingFolder = textBoxWatchingFolder.Text;
            Settings.Default.WatchingFilter = textBoxWatchingFilter.Text;
            Settings.Default.WatchingDelay = (int)numericUpDownDelay.Value;

            // Rebuilt only after all validation passes, so a failed Done leaves the shared account
            // list untouched.
            Lists.account.Clear();
            foreach (AccountItem item in flowLayoutPanelAccounts.Controls)
            {
                Lists.account.Add(item.info);
            }
            // CurrentAccount is -1 when there are no accounts. Otherwise, -1 or a value past the
            // last account falls back to the first account, 0.
            if (Lists.account.Count == 0)
            {
                Settings.Default.CurrentAccount = -1;
            }
            else if (Settings.Default.CurrentAccount == -1 ||
                Settings.Default.CurrentAccount >= Lists.account.Count)
            {
                Settings.Default.CurrentAccount = 0;
            }
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // The designer also gives this button DialogResult.Cancel and makes it the form's
            // CancelButton, so Esc ends the dialog the same way without writing settings.
            Close();
        }

        private void toolStripButtonClearAccounts_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(
                 "确实要清空所有SMTP帐户吗？", Application.ProductName,
                 MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Only removes the controls; Lists.account is not changed until Done succeeds, so
                // Cancel still keeps the old accounts.
                flowLayoutPanelAccounts.Controls.Clear();
            }
        }

        private void toolStripButtonNewAccount_Click(object sender, EventArgs e)
        {
            AccountItem item = new AccountItem();
            flowLayoutPanelAccounts.Controls.Add(item);
            // Focus goes to the new item so the user can start filling it in at once.
            item.Focus();
        }

        private void checkBoxWatch_CheckedChanged(object sender, EventArgs e)
        {
            // Disabling the panel disables all the watch fields, but their contents stay and are
            // still saved by Done.
            panelWatch.Enabled = checkBoxWatch.Checked;
        }

        private void buttonWatchingFolder_Click(object sender, EventArgs e)
        {
            if (folderBrowserWatchingPath.ShowDialog() == DialogResult.OK)
            {
                textBoxWatchingFolder.Text = folderBrowserWatchingPath.SelectedPath;
            }
        }

        private void linkLabelWatchingMailDefault_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Jumps to the shared defaults tab that the "use default mail properties" option
            // relies on.
            tabControlPreferences.SelectedTab = tabPageDefaultMailProperties;
        }

        private void radioButtonWatchingMailDefault_CheckedChanged(object sender, EventArgs e)
        {
            // Disables the custom fields on any change of this radio's checked state, whether it
            // became checked or unchecked.
            panelMailCustom.Enabled = false;
        }

        private void radioButtonWatchingMailCustom_CheckedChanged(object sender, EventArgs e)
        {
            // Enables the custom fields on any change of this radio's checked state; the net
            // Enabled value depends on which of the two handlers runs last.
            panelMailCustom.Enabled = true;
        }
    }
}

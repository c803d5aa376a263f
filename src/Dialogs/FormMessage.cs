/*
 * Shows a borderless, always-on-top notice near the bottom-right of the first screen that slides
 * up, waits, and slides back down. Three timers run in turn: timerShow grows the window, then
 * starts timerStay for one 5000 ms tick, which starts timerHide to shrink and close it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dorlenia.Properties;

namespace Dorlenia.Dialogs
{
    public class FormMessage : Form
    {
        private IContainer components;
        private Timer timerShow;
        private Timer timerStay;
        private Timer timerHide;
        private Label labelMessage;
        private Label labelTitle;

        public FormMessage()
        {
            this.InitializeComponent();
        }

        public FormMessage(string message) : this()
        {
            this.labelMessage.Text = message;
        }

        private void timerHide_Tick(object sender, EventArgs e)
        {
            // 高度不再减小（减到0，或到了窗口的最小高度）时关闭
            int height = Height;
            Height -= 10;
            if (Height < height)
            {
                // Moving down by the same 10 pixels keeps the bottom edge fixed while the top
                // drops.
                Location = new Point(Location.X, Location.Y + 10);
            }
            else
            {
                this.timerHide.Enabled = false;
                Close();
            }
        }

        private void timerShow_Tick(object sender, EventArgs e)
        {
            if (Height < 100)
            {
                // From height 0, ten 50 ms ticks reach 100; raising the top by 10 each time keeps
                // the bottom edge where Load placed it.
                Height += 10;
                Location = new Point(Location.X, Location.Y - 10);
            }
            else
            {
                Height = 100;
                this.timerShow.Enabled = false;
                this.timerStay.Enabled = true;
            }
        }

        private void timerStay_Tick(object sender, EventArgs e)
        {
            this.timerStay.Enabled = false;
            this.timerHide.Enabled = true;
        }

        private void FormMessage_Load(object sender, EventArgs e)
        {
            Screen screen = Screen.AllScreens[0];
            // With the client height starting at 0, this point sets the window's bottom edge 25
            // pixels above the working area's bottom and its left edge 200 pixels from the right.
            Location = new Point(screen.WorkingArea.Right - 200, screen.WorkingArea.Bottom - 25);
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormMessage));
            this.timerShow = new Timer(this.components);
            this.timerStay = new Timer(this.components);
            this.timerHide = new Timer(this.components);
            this.labelMessage = new Label();
            this.labelTitle = new Label();
            this.SuspendLayout();
            // 
            // timerShow
            // 
            this.timerShow.Enabled = true;
            this.timerShow.Interval = 50;
            this.timerShow.Tick += new EventHandler(this.timerShow_Tick);
            // 
            // timerStay
            // 
            this.timerStay.Interval = 5000;
            this.timerStay.Tick += new EventHandler(this.timerStay_Tick);
            // 
            // timerHide
            // 
            this.timerHide.Interval = 50;
            this.timerHide.Tick += new EventHandler(this.timerHide_Tick);
            // 
            // labelMessage
            // 
            this.labelMessage.BackColor = Color.Transparent;
            this.labelMessage.BorderStyle = BorderStyle.FixedSingle;
            this.labelMessage.Location = new Point(12, 40);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new Size(176, 51);
            this.labelMessage.TabIndex = 0;
            this.labelMessage.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelTitle
            // 
            this.labelTitle.BackColor = Color.Transparent;
            this.labelTitle.Font = new Font("SimSun", 13F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.labelTitle.Location = new Point(12, 9);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new Size(146, 31);
            this.labelTitle.TabIndex = 1;
            this.labelTitle.Text = "发送完成";
            this.labelTitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // FormMessage
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = Resources.Message;
            this.ClientSize = new Size(200, 0);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.labelMessage);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "FormMessage";
            this.ShowInTaskbar = false;
            this.Text = "消息";
            this.TopMost = true;
            this.Load += new EventHandler(this.FormMessage_Load);
            this.ResumeLayout(false);
        }
    }
}

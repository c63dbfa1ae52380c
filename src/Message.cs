/*
 * A fixed-size, topmost dialog that shows a caption and centered text with an OK button that
 * closes it, centered on a point the caller gives.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SE_MON145_IP_Config
{
    public class Message : Form
    {
        private System.ComponentModel.IContainer components;
        private Button OK_B;
        private Label message_text_L;

        public Message()
        {
            InitializeComponent();
        }

        public Message(string main_text, string warning, int top, int left)
        {
            InitializeComponent();
            Text = warning;
            // top and left name the window's center, not its corner; this relies on
            // InitializeComponent having already set Height and Width.
            Top = top - Height / 2;
            Left = left - Width / 2;
            message_text_L.Left = 2;
            message_text_L.Width = ClientSize.Width - 4;
            message_text_L.Text = main_text;
            // At the designed sizes the button sits at (292 - 75) / 2 = 108.
            OK_B.Left = (ClientSize.Width - OK_B.Width) / 2;
        }

        private void OK_B_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            OK_B = new Button();
            message_text_L = new Label();
            SuspendLayout();
            OK_B.Location = new Point(103, 89);
            OK_B.Name = "OK_B";
            OK_B.Size = new Size(75, 23);
            OK_B.TabIndex = 0;
            OK_B.Text = "OK";
            OK_B.UseVisualStyleBackColor = true;
            OK_B.Click += new EventHandler(OK_B_Click);
            message_text_L.Location = new Point(0, 9);
            message_text_L.Name = "message_text_L";
            message_text_L.Size = new Size(289, 77);
            message_text_L.TabIndex = 1;
            message_text_L.Text = "label1";
            message_text_L.TextAlign = ContentAlignment.MiddleCenter;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(292, 124);
            Controls.Add(message_text_L);
            Controls.Add(OK_B);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Message";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = "Message";
            TopMost = true;
            ResumeLayout(false);
        }
    }
}

/*
 * Checks a typed message against a 140-character limit and reports whether it is too long, empty,
 * or acceptable.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Chapter_04
{
    public class frmTwitter : Form
    {
        private TextBox txtMessage;
        private Button cmdEnter;
        private Label label1;
        private IContainer components = null;

        public frmTwitter()
        {
            InitializeComponent();
        }

        private void cmdEnter_Click(object sender, EventArgs e)
        {
            // Length is tested before emptiness; 150 characters report 10 too many, 0 asks for
            // text, and 1 to 140 pass. In this multiline box, line breaks count toward Length.
            if (txtMessage.Text.Length > 140)
                MessageBox.Show("Your message is " + (txtMessage.Text.Length - 140) + " characters too long.", "Too Long", MessageBoxButtons.OK);
            else
                if (txtMessage.Text.Length < 1)
                    MessageBox.Show("You must enter a message in the text box", "Error", MessageBoxButtons.OK);
                else
                    MessageBox.Show("Your message is short enough for social networking", "Just Right", MessageBoxButtons.OK);
        }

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
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.cmdEnter = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // txtMessage
            //
            this.txtMessage.Location = new System.Drawing.Point(104, 12);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new System.Drawing.Size(241, 86);
            this.txtMessage.TabIndex = 0;
            //
            // cmdEnter
            //
            this.cmdEnter.Location = new System.Drawing.Point(235, 104);
            this.cmdEnter.Name = "cmdEnter";
            this.cmdEnter.Size = new System.Drawing.Size(110, 23);
            this.cmdEnter.TabIndex = 1;
            this.cmdEnter.Text = "Check Length";
            this.cmdEnter.UseVisualStyleBackColor = true;
            this.cmdEnter.Click += new System.EventHandler(this.cmdEnter_Click);
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Enter a message";
            //
            // frmTwitter
            //
            this.AcceptButton = this.cmdEnter;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(357, 139);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmdEnter);
            this.Controls.Add(this.txtMessage);
            this.Name = "frmTwitter";
            this.Text = "Twitter";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

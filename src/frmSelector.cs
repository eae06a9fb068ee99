/*
 * Shows a menu form of nine buttons. Each button opens one exercise form, and all of them are
 * wired in InitializeComponent to handlers that construct and show that form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Chapter_04
{
    public class frmSelector : Form
    {
        private Button cmdExercise_1;
        private Button cmdExercise_2;
        private Button cmdExercise_3;
        private Button cmdExercise_4;
        private Button cmdExercise_5;
        private Button cmdExercise_6;
        private Button cmdExercise_7;
        private Button cmdExercise_8;
        private Button cmdExercise_9;
        private IContainer components = null;

        public frmSelector()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A new form is built on every click and shown modelessly, so repeated clicks open several
        /// independent windows and the menu stays usable.
        /// </summary>
        private void cmdExercise_1_Click(object sender, EventArgs e)
        {
            frmCheckYear fcy = new frmCheckYear();
            fcy.Show();
        }

        private void cmdExercise_2_Click(object sender, EventArgs e)
        {
            frmCheckYear2 fcy2 = new frmCheckYear2();
            fcy2.Show();
        }

        private void cmdExercise_3_Click(object sender, EventArgs e)
        {
            frmTwitter ft = new frmTwitter();
            ft.Show();
        }

        private void cmdExercise_4_Click(object sender, EventArgs e)
        {
            frmAdmission fa = new frmAdmission();
            fa.Show();
        }

        private void cmdExercise_5_Click(object sender, EventArgs e)
        {
            frmHurricane fh = new frmHurricane();
            fh.Show();
        }

        private void cmdExercise_6_Click(object sender, EventArgs e)
        {
            frmIQ fiq = new frmIQ();
            fiq.Show();
        }

        private void cmdExercise_7_Click(object sender, EventArgs e)
        {
            frmGuessingGame fgg = new frmGuessingGame();
            fgg.Show();
        }

        private void cmdExercise_8_Click(object sender, EventArgs e)
        {
            // Each new game window draws its own first choice in its constructor.
            frmRockPaperScissors frps = new frmRockPaperScissors();
            frps.Show();
        }

        private void cmdExercise_9_Click(object sender, EventArgs e)
        {
            // Each lottery window keeps its own draw, separate from other open lottery windows.
            frmLottery flottery = new frmLottery();
            flottery.Show();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Buttons are stacked 29 pixels apart, a 23-pixel height plus a 6-pixel gap, starting at y
        /// 12; Enter opens the first exercise because it is the AcceptButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmdExercise_1 = new System.Windows.Forms.Button();
            this.cmdExercise_2 = new System.Windows.Forms.Button();
            this.cmdExercise_3 = new System.Windows.Forms.Button();
            this.cmdExercise_4 = new System.Windows.Forms.Button();
            this.cmdExercise_5 = new System.Windows.Forms.Button();
            this.cmdExercise_6 = new System.Windows.Forms.Button();
            this.cmdExercise_7 = new System.Windows.Forms.Button();
            this.cmdExercise_8 = new System.Windows.Forms.Button();
            this.cmdExercise_9 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // cmdExercise_1
            //
            this.cmdExercise_1.Location = new System.Drawing.Point(12, 12);
            this.cmdExercise_1.Name = "cmdExercise_1";
            this.cmdExercise_1.Size = new System.Drawing.Size(157, 23);
            this.cmdExercise_1.TabIndex = 0;
            this.cmdExercise_1.Text = "Check Year";
            this.cmdExercise_1.UseVisualStyleBackColor = true;
            this.cmdExercise_1.Click += new System.EventHandler(this.cmdExercise_1_Click);
            //
            // cmdExercise_2
            //
            this.cmdExercise_2.Location = new System.Drawing.Point(12, 41);
            this.cmdExercise_2.Name = "cmdExercise_2";
            this.cmdExercise_2.Size = new System.Drawing.Size(157, 23);
            this.cmdExercise_2.TabIndex = 1;
            this.cmdExercise_2.Text = "Check Year 2";
            this.cmdExercise_2.UseVisualStyleBackColor = true;
            this.cmdExercise_2.Click += new System.EventHandler(this.cmdExercise_2_Click);
            //
            // cmdExercise_3
            //
            this.cmdExercise_3.Location = new System.Drawing.Point(12, 70);
            this.cmdExercise_3.Name = "cmdExercise_3";
            this.cmdExercise_3.Size = new System.Drawing.Size(157, 23);
            this.cmdExercise_3.TabIndex = 2;
            this.cmdExercise_3.Text = "Twitter";
            this.cmdExercise_3.UseVisualStyleBackColor = true;
            this.cmdExercise_3.Click += new System.EventHandler(this.cmdExercise_3_Click);
            //
            // cmdExercise_4
            //
            this.cmdExercise_4.Location = new System.Drawing.Point(12, 99);
            this.cmdExercise_4.Name = "cmdExercise_4";
            this.cmdExercise_4.Size = new System.Drawing.Size(157, 23);
            this.cmdExercise_4.TabIndex = 3;
            this.cmdExercise_4.Text = "Admission";
            this.cmdExercise_4.UseVisualStyleBackColor = true;
            this.cmdExercise_4.Click += new System.EventHandler(this.cmdExercise_4_Click);
            //
            // cmdExercise_5
            //
            this.cmdExercise_5.Location = new System.Drawing.Point(12, 128);
            this.cmdExercise_5.Name = "cmdExercise_5";
            this.cmdExercise_5.Size = new System.Drawing.Size(157, 23);
            this.cmdExercise_5.TabIndex = 4;
            this.cmdExercise_5.Text = "Hurricane";
            this.cmdExercise_5.UseVisualStyleBackColor = true;
            this.cmdExercise_5.Click += new System.EventHandler(this.cmdExercise_5_Click);
            //
            // cmdExercise_6
            //
            this.cmdExercise_6.Location = new System.Drawing.Point(12, 157);
            this.cmdExercise_6.Name = "cmdExercise_6";
            this.cmdExercise_6.Size = new System.Drawing.Size(157, 23);
            this.cmdExercise_6.TabIndex = 5;
            this.cmdExercise_6.Text = "IQ";
            this.cmdExercise_6.UseVisualStyleBackColor = true;
            this.cmdExercise_6.Click += new System.EventHandler(this.cmdExercise_6_Click);
            //
            // cmdExercise_7
            //
            this.cmdExercise_7.Location = new System.Drawing.Point(12, 186);
            this.cmdExercise_7.Name = "cmdExercise_7";
            this.cmdExercise_7.Size = new System.Drawing.Size(157, 23);
            this.cmdExercise_7.TabIndex = 6;
            this.cmdExercise_7.Text = "Guessing Game";
            this.cmdExercise_7.UseVisualStyleBackColor = true;
            this.cmdExercise_7.Click += new System.EventHandler(this.cmdExercise_7_Click);
            //
            // cmdExercise_8
            //
            this.cmdExercise_8.Location = new System.Drawing.Point(12, 215);
            this.cmdExercise_8.Name = "cmdExercise_8";
            this.cmdExercise_8.Size = new System.Drawing.Size(157, 23);
            this.cmdExercise_8.TabIndex = 7;
            this.cmdExercise_8.Text = "Rock Paper Scissors";
            this.cmdExercise_8.UseVisualStyleBackColor = true;
            this.cmdExercise_8.Click += new System.EventHandler(this.cmdExercise_8_Click);
            //
            // cmdExercise_9
            //
            this.cmdExercise_9.Location = new System.Drawing.Point(12, 244);
            this.cmdExercise_9.Name = "cmdExercise_9";
            this.cmdExercise_9.Size = new System.Drawing.Size(157, 23);
            this.cmdExercise_9.TabIndex = 8;
            this.cmdExercise_9.Text = "Lottery";
            this.cmdExercise_9.UseVisualStyleBackColor = true;
            this.cmdExercise_9.Click += new System.EventHandler(this.cmdExercise_9_Click);
            //
            // frmSelector
            //
            this.AcceptButton = this.cmdExercise_1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(181, 283);
            this.Controls.Add(this.cmdExercise_9);
            this.Controls.Add(this.cmdExercise_8);
            this.Controls.Add(this.cmdExercise_7);
            this.Controls.Add(this.cmdExercise_6);
            this.Controls.Add(this.cmdExercise_5);
            this.Controls.Add(this.cmdExercise_4);
            this.Controls.Add(this.cmdExercise_3);
            this.Controls.Add(this.cmdExercise_2);
            this.Controls.Add(this.cmdExercise_1);
            this.Name = "frmSelector";
            this.Text = "Chapter 4";
            this.ResumeLayout(false);

        }
    }
}

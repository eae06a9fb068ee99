/*
 * Plays rock-paper-scissors in a form. The computer's choice is drawn into num before the player
 * acts, once in the constructor and again after every round. Each of the three button handlers
 * casts num to the RPS enum, shows the computer's choice and the outcome for that button, then
 * redraws, so every round gets a new choice.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Chapter_04
{
    public class frmRockPaperScissors : Form
    {
        /// <summary>
        /// Starting at 1 makes the members 1, 2 and 3, the exact values numGen can produce, so the
        /// cast in each handler always lands on a named member.
        /// </summary>
        private enum RPS :int { ROCK = 1, PAPER, SCISSORS };
        protected Random generator = new Random();
        protected int num;
        private Button cmdRock;
        private Button cmdPaper;
        private Button cmdScissors;
        private Label label1;
        private IContainer components = null;

        /// <summary>
        /// Next(1, 4) excludes 4, giving 1, 2 or 3.
        /// </summary>
        private void numGen()
        {
            num = generator.Next(1, 4);
        }

        public frmRockPaperScissors()
        {
            InitializeComponent();
            numGen();
        }

        /// <summary>
        /// Each handler covers all three enum values, so one message is shown per click before the
        /// redraw.
        /// </summary>
        private void cmdRock_Click(object sender, EventArgs e)
        {
            switch ((RPS) num)
            {
                case RPS.PAPER:
                    MessageBox.Show("Computer chose paper", "You Lose", MessageBoxButtons.OK);
                    break;
                case RPS.ROCK:
                    MessageBox.Show("Computer chose rock", "Tie", MessageBoxButtons.OK);
                    break;
                case RPS.SCISSORS:
                    MessageBox.Show("Computer chose scissors", "You Win", MessageBoxButtons.OK);
                    break;
            }
            // Redrawing only after the message keeps the choice fixed while the player decides.
            numGen();
        }

        private void cmdPaper_Click(object sender, EventArgs e)
        {
            switch ((RPS)num)
            {
                case RPS.PAPER:
                    MessageBox.Show("Computer chose paper", "Tie", MessageBoxButtons.OK);
                    break;
                case RPS.ROCK:
                    MessageBox.Show("Computer chose rock", "You Win", MessageBoxButtons.OK);
                    break;
                case RPS.SCISSORS:
                    MessageBox.Show("Computer chose scissors", "You Lose", MessageBoxButtons.OK);
                    break;
            }
            numGen();
        }

        private void cmdScissors_Click(object sender, EventArgs e)
        {
            switch ((RPS)num)
            {
                case RPS.PAPER:
                    MessageBox.Show("Computer chose paper", "You Win", MessageBoxButtons.OK);
                    break;
                case RPS.ROCK:
                    MessageBox.Show("Computer chose rock", "You Lose", MessageBoxButtons.OK);
                    break;
                case RPS.SCISSORS:
                    MessageBox.Show("Computer chose scissors", "Tie", MessageBoxButtons.OK);
                    break;
            }
            numGen();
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
        /// Rock is the AcceptButton, so Enter plays rock.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmdRock = new System.Windows.Forms.Button();
            this.cmdPaper = new System.Windows.Forms.Button();
            this.cmdScissors = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // cmdRock
            //
            this.cmdRock.Location = new System.Drawing.Point(12, 25);
            this.cmdRock.Name = "cmdRock";
            this.cmdRock.Size = new System.Drawing.Size(75, 23);
            this.cmdRock.TabIndex = 0;
            this.cmdRock.Text = "Rock";
            this.cmdRock.UseVisualStyleBackColor = true;
            this.cmdRock.Click += new System.EventHandler(this.cmdRock_Click);
            //
            // cmdPaper
            //
            this.cmdPaper.Location = new System.Drawing.Point(93, 25);
            this.cmdPaper.Name = "cmdPaper";
            this.cmdPaper.Size = new System.Drawing.Size(75, 23);
            this.cmdPaper.TabIndex = 1;
            this.cmdPaper.Text = "Paper";
            this.cmdPaper.UseVisualStyleBackColor = true;
            this.cmdPaper.Click += new System.EventHandler(this.cmdPaper_Click);
            //
            // cmdScissors
            //
            this.cmdScissors.Location = new System.Drawing.Point(174, 25);
            this.cmdScissors.Name = "cmdScissors";
            this.cmdScissors.Size = new System.Drawing.Size(75, 23);
            this.cmdScissors.TabIndex = 2;
            this.cmdScissors.Text = "Scissors";
            this.cmdScissors.UseVisualStyleBackColor = true;
            this.cmdScissors.Click += new System.EventHandler(this.cmdScissors_Click);
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Pick an option";
            //
            // frmRockPaperScissors
            //
            this.AcceptButton = this.cmdRock;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(265, 82);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmdScissors);
            this.Controls.Add(this.cmdPaper);
            this.Controls.Add(this.cmdRock);
            this.Name = "frmRockPaperScissors";
            this.Text = "Rock Paper Scissors";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

/*
 * Runs a three-number lottery in a form. The constructor draws three numbers from 1 to 4, the
 * player types three guesses and presses Submit, and the click handler compares the guesses with
 * the draw, shows the draw and a prize, then draws again. The draw is kept in the num field, which
 * numGen and the handler share, so each Submit is judged against the numbers drawn before it. The
 * prize depends on how many guesses match drawn numbers and on whether they sit in the same
 * positions.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Chapter_04
{
    public class frmLottery : Form
    {
        /// <summary>
        /// Replaced by a new generator on every draw.
        /// </summary>
        protected Random generator;
        /// <summary>
        /// Holds the current draw; the three values are picked independently, so they may repeat,
        /// for example 2, 2, 4.
        /// </summary>
        protected int[] num = new int[3];
        private TextBox txtNum1;
        private TextBox txtNum2;
        private TextBox txtNum3;
        private Button cmdSubmit;
        private Label label1;
        private IContainer components = null;

        /// <summary>
        /// Fills all three slots of num; Next(1, 5) excludes its upper bound, so each value is 1,
        /// 2, 3 or 4, the range the on-screen label asks for.
        /// </summary>
        private void numGen()
        {
            generator = new Random();
            num[0] = generator.Next(1, 5);
            num[1] = generator.Next(1, 5);
            num[2] = generator.Next(1, 5);
        }

        /// <summary>
        /// The first draw happens here, so the first Submit already has numbers to compare against.
        /// </summary>
        public frmLottery()
        {
            InitializeComponent();
            numGen();
        }

        /// <summary>
        /// Guesses are not range-checked: a value such as 7 or -3 parses, simply never matches, and
        /// can only lower the prize.
        /// </summary>
        private void cmdSubmit_Click(object sender, EventArgs e)
        {
            // Because of the short-circuit &&, parsing stops at the first box that fails, and the
            // error message is shown instead.
            int[] choice = new int[3];
            // Every path through the tree below assigns this; the compiler's definite-assignment
            // check would reject the message at the end otherwise.
            double winnings;
            // Boxes that are empty or hold no whole number are rejected.
            if (int.TryParse(txtNum1.Text, out choice[0]) && int.TryParse(txtNum2.Text, out choice[1]) && int.TryParse(txtNum3.Text, out choice[2]))
            {
                // The tree first places the first guess against drawn positions 0, 1 or 2, then
                // the second guess against the positions left, then the third. Traced with the
                // draw 3, 1, 4: guesses 3, 1, 4 give 10000; 1, 3, 4 give 1000; 3, 1, 2 give 100;
                // 3, 2, 2 give 10; 2, 2, 2 give 0.
                if (choice[0] == num[0])
                    if (choice[1] == num[1])
                    {
                        // First two guesses are in place, so the third decides between 10000 and
                        // 100; with draw 3, 1, 4, guesses 3, 1, 2 give 100.
                        if (choice[2] == num[2])
                            winnings = 10000;
                        else
                            winnings = 100;
                    }
                    else if (choice[1] == num[2])
                    {
                        // Here the second guess equals the third drawn number; if the third guess
                        // equals the second drawn one, all three match in swapped order, for
                        // example 3, 4, 1 against 3, 1, 4, giving 1000.
                        if (choice[2] == num[1])
                            winnings = 1000;
                        else
                            winnings = 100;
                    }
                    else  // if not [1]
                        if (choice[2] == num[1])
                            winnings = 100;
                        else if (choice[2] == num[2])
                            winnings = 100;
                        else
                            winnings = 10;
                else if (choice[0] == num[1])
                {
                    // First guess equals the second drawn number; for example guesses 1, 3, 4
                    // against 3, 1, 4 reach this branch and then 1000.
                    if (choice[1] == num[0])
                    {
                        if (choice[2] == num[2])
                            winnings = 1000;
                        else
                            winnings = 100;
                    }
                    else if (choice[1] == num[2])
                    {
                        // A rotation of the draw, such as 1, 4, 3 against 3, 1, 4, ends here with
                        // 1000.
                        if (choice[2] == num[0])
                            winnings = 1000;
                        else
                            winnings = 100;
                    }
                    else  // if not [1]
                        if (choice[2] == num[0])
                            winnings = 100;
                        else if (choice[2] == num[2])
                            winnings = 100;
                        else
                            winnings = 10;
                }
                else if (choice[0] == num[2])
                {
                    // First guess equals the third drawn number; 4, 3, 1 against 3, 1, 4 follows
                    // this path to 1000.
                    if (choice[1] == num[0])
                    {
                        if (choice[2] == num[1])
                            winnings = 1000;
                        else
                            winnings = 100;
                    }
                    else if (choice[1] == num[1])
                    {
                        if (choice[2] == num[0])
                            winnings = 1000;
                        else
                            winnings = 100;
                    }
                    else  // if not [1]
                        if (choice[2] == num[1])
                            winnings = 100;
                        else if (choice[2] == num[0])
                            winnings = 100;
                        else
                            winnings = 10;
                }
                else  // if not [0]
                    if (choice[1] == num[0])
                    {
                        if (choice[0] == num[1])
                        {
                            if (choice[2] == num[2])
                                winnings = 1000;
                            else
                                winnings = 100;
                        }
                        else if (choice[0] == num[2])
                        {
                            if (choice[2] == num[1])
                                winnings = 1000;
                            else
                                winnings = 100;
                        }
                        else  // if not [0]
                            if (choice[2] == num[1])
                                winnings = 100;
                            else if (choice[2] == num[2])
                                winnings = 100;
                            else
                                winnings = 10;
                    }
                    else if (choice[1] == num[1])
                    {
                        // The first guess has matched nothing by this point, so a second guess in
                        // place plus a matching third yields 100; for example 2, 1, 4 against 3,
                        // 1, 4.
                        if (choice[0] == num[0])
                        {
                            if (choice[2] == num[2])
                                winnings = 10000;
                            else
                                winnings = 100;
                        }
                        else if (choice[0] == num[2])
                        {
                            if (choice[2] == num[0])
                                winnings = 1000;
                            else
                                winnings = 100;
                        }
                        else  // if not [0]
                            if (choice[2] == num[0])
                                winnings = 100;
                            else if (choice[2] == num[2])
                                winnings = 100;
                            else
                                winnings = 10;
                    }
                    else if (choice[1] == num[2])
                    {
                        if (choice[0] == num[0])
                        {
                            if (choice[2] == num[1])
                                winnings = 1000;
                            else
                                winnings = 100;
                        }
                        else if (choice[0] == num[1])
                        {
                            if (choice[2] == num[0])
                                winnings = 1000;
                            else
                                winnings = 100;
                        }
                        else  // if not [0]
                            if (choice[2] == num[0])
                                winnings = 100;
                            else if (choice[2] == num[1])
                                winnings = 100;
                            else
                                winnings = 10;
                    }
                    else  // if not [1]
                        if (choice[2] == num[0])
                        {
                            // Here neither of the first two guesses matched a drawn number, so
                            // only the third counts: 2, 2, 3 against 3, 1, 4 end with 10.
                            if (choice[1] == num[1])
                            {
                                if (choice[0] == num[2])
                                    winnings = 1000;
                                else
                                    winnings = 100;
                            }
                            else if (choice[1] == num[2])
                            {
                                if (choice[0] == num[1])
                                    winnings = 1000;
                                else
                                    winnings = 100;
                            }
                            else  // if not [1]
                                if (choice[0] == num[1])
                                    winnings = 100;
                                else if (choice[0] == num[2])
                                    winnings = 100;
                                else
                                    winnings = 10;
                        }
                        else if (choice[2] == num[1])
                        {
                            if (choice[1] == num[0])
                            {
                                if (choice[0] == num[2])
                                    winnings = 1000;
                                else
                                    winnings = 100;
                            }
                            else if (choice[1] == num[2])
                            {
                                if (choice[0] == num[0])
                                    winnings = 1000;
                                else
                                    winnings = 100;
                            }
                            else  // if not [1]
                                if (choice[0] == num[0])
                                    winnings = 100;
                                else if (choice[0] == num[2])
                                    winnings = 100;
                                else
                                    winnings = 10;
                        }
                        else if (choice[2] == num[2])
                        {
                            if (choice[1] == num[0])
                            {
                                if (choice[0] == num[1])
                                    winnings = 1000;
                                else
                                    winnings = 100;
                            }
                            else if (choice[1] == num[1])
                            {
                                if (choice[0] == num[0])
                                    winnings = 10000;
                                else
                                    winnings = 100;
                            }
                            else  // if not [1]
                                if (choice[0] == num[0])
                                    winnings = 100;
                                else if (choice[0] == num[1])
                                    winnings = 100;
                                else
                                    winnings = 10;
                        }
                        else  // if not [2]
                            winnings = 0;
                // Format "c2" renders the prize as currency with two decimals in the current
                // culture, so 1000 might show as 1,000.00 with the local symbol.
                MessageBox.Show("The numbers were " + num[0] + " " + num[1] + " " + num[2] + "\nYou won " + winnings.ToString("c2"), "Winnings", MessageBoxButtons.OK);
            }
            else
                MessageBox.Show("You must enter 3 numbers", "Error", MessageBoxButtons.OK);
            // A fresh draw follows every press, including rejected input, so the numbers just
            // revealed are never reused.
            numGen();
        }

        /// <summary>
        /// The null check skips disposal when no component container was created; the base call
        /// always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Making cmdSubmit the AcceptButton lets Enter in any box submit the guesses.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtNum1 = new System.Windows.Forms.TextBox();
            this.txtNum2 = new System.Windows.Forms.TextBox();
            this.txtNum3 = new System.Windows.Forms.TextBox();
            this.cmdSubmit = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // txtNum1
            //
            this.txtNum1.Location = new System.Drawing.Point(12, 25);
            this.txtNum1.Name = "txtNum1";
            this.txtNum1.Size = new System.Drawing.Size(45, 20);
            this.txtNum1.TabIndex = 0;
            //
            // txtNum2
            //
            this.txtNum2.Location = new System.Drawing.Point(63, 25);
            this.txtNum2.Name = "txtNum2";
            this.txtNum2.Size = new System.Drawing.Size(45, 20);
            this.txtNum2.TabIndex = 1;
            //
            // txtNum3
            //
            this.txtNum3.Location = new System.Drawing.Point(114, 25);
            this.txtNum3.Name = "txtNum3";
            this.txtNum3.Size = new System.Drawing.Size(45, 20);
            this.txtNum3.TabIndex = 2;
            //
            // cmdSubmit
            //
            this.cmdSubmit.Location = new System.Drawing.Point(12, 51);
            this.cmdSubmit.Name = "cmdSubmit";
            this.cmdSubmit.Size = new System.Drawing.Size(147, 23);
            this.cmdSubmit.TabIndex = 3;
            this.cmdSubmit.Text = "Submit";
            this.cmdSubmit.UseVisualStyleBackColor = true;
            this.cmdSubmit.Click += new System.EventHandler(this.cmdSubmit_Click);
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(163, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Pick 3 numbers between 1 and 4";
            //
            // frmLottery
            //
            this.AcceptButton = this.cmdSubmit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(186, 92);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmdSubmit);
            this.Controls.Add(this.txtNum3);
            this.Controls.Add(this.txtNum2);
            this.Controls.Add(this.txtNum1);
            this.Name = "frmLottery";
            this.Text = "Lottery";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

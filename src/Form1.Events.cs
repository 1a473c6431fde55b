namespace topsis3
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        private void تاپسیسچیستToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var f3 = new Help.Form3();
            f3.ShowDialog();
        }

        private void گزارشاشکالToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("هر گونه خطایی را به ایمیل زیر اطلاع دهید \n ایمیل : support@vendor-site.example", "گزارش خطا");
        }

        /// <summary>
        /// Asks for confirmation first. Only a Yes answer calls reset_matris; any other result
        /// leaves the matrix unchanged.
        /// </summary>
        private void جدیدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var r1 = MessageBox.Show("آیا مطمئن هستید", "هشدار", MessageBoxButtons.YesNo);
            if (r1 == DialogResult.Yes)
            {
                this.reset_matris();
            }
        }

        private void ماشینحسابToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("calc");
        }

        private void button8_Click(object sender, EventArgs e)
        {
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
        }

        private void تقویمToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var f4 = new Form4();
            f4.ShowDialog();
        }

        private void دربارهToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            var f = new AboutBox1();
            f.ShowDialog();
        }

        private void خریدنرمافزارToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // When the saved setting tb equals this fixed text, the handler only shows a message
            // and returns. Otherwise it opens Form5 modally and, once that dialog closes, opens a
            // web page in the default browser.
            if (topsis3.Properties.Settings.Default.tb == "gra110")
            {
                MessageBox.Show("نرم افزار شما فعال است");
                return;
            }

            var frm5 = new Form5();
            frm5.ShowDialog();
            System.Diagnostics.Process.Start("http://www.vendor-site.example/gra/93-gra-solver/539-gra-solver.html");
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs for every close request, including the one from the exit menu item. Setting
            // e.Cancel on a No answer keeps the form open.
            var r1 = MessageBox.Show("آیا مطمئن هستید", "هشدار", MessageBoxButtons.YesNo);
            if (r1 == DialogResult.No)
            {
                e.Cancel = true;
            }
        }

        private void button8_Click_1(object sender, EventArgs e)
        {
            // Widens every matrix box by one pixel per click. With box_width at 79 a click sets
            // 80, and once it is 80 or more further clicks skip the whole block.
            progressBar1.Visible = true;
            if (box_width < 80)
            {
                box_width = box_width + 1;
                // The outer loop walks each y-index from 9 to y+8, resizing its tbsatr and tbv
                // boxes and one cell per x-index. Cells are named tb + x-index + y-index, so
                // x-index 10 with y-index 9 gives tb109. Find with searchAllChildren true reaches
                // boxes inside panel1. Every name must exist, because the results are used without
                // a null check.
                for (int i = 9; i <= y + 8; i++)
                {
                    TextBox val1 = this.Controls.Find("tbv" + i, true).FirstOrDefault() as TextBox;
                    TextBox val2 = this.Controls.Find("tbsatr" + i, true).FirstOrDefault() as TextBox;
                    Size size = new System.Drawing.Size(box_width, 20);
                    val2.Size = size;
                    val1.Size = size;
                    for (int ii = 9; ii <= x + 8; ii++)
                    {
                        this.Controls.Find("tb" + ii + i, true).FirstOrDefault().Size = new System.Drawing.Size(box_width, 20);
                    }

                    // The percentage divides by y+8 rather than y. With y=4 the last pass gives
                    // 4*100/12 = 33.
                    progressBar1.Value = ((i - 8) * 100) / (y + 8);
                }

                for (int i = 9; i <= x + 8; i++)
                {
                    // The tbnnn and tbnr boxes for each x-index are resized only when run_tester
                    // is true, and they must exist in that case. tbsoton boxes are resized on
                    // every pass.
                    if (run_tester)
                    {
                        TextBox valhar1 = this.Controls.Find("tbnnn" + i, true).FirstOrDefault() as TextBox;
                        TextBox valhar2 = this.Controls.Find("tbnr" + i, true).FirstOrDefault() as TextBox;
                        Size size = new System.Drawing.Size(box_width, 20);
                        valhar2.Size = size;
                        valhar1.Size = size;
                    }

                    this.Controls.Find("tbsoton" + i, true).FirstOrDefault().Size = new System.Drawing.Size(box_width, 20);
                    progressBar1.Value = ((i - 8) * 100) / (x + 8);
                }
            }

            progressBar1.Visible = false;
        }

        private void button9_Click(object sender, EventArgs e)
        {
            // Works like button8_Click_1 with the opposite bound. It shrinks by one pixel while
            // box_width is above 50, so 50 is the smallest width a click produces.
            progressBar1.Visible = true;
            if (box_width > 50)
            {
                box_width = box_width - 1;
                for (int i = 9; i <= y + 8; i++)
                {
                    TextBox val1 = this.Controls.Find("tbv" + i, true).FirstOrDefault() as TextBox;
                    TextBox val2 = this.Controls.Find("tbsatr" + i, true).FirstOrDefault() as TextBox;
                    Size size = new System.Drawing.Size(box_width, 20);
                    val2.Size = size;
                    val1.Size = size;
                    for (int ii = 9; ii <= x + 8; ii++)
                    {
                        this.Controls.Find("tb" + ii + i, true).FirstOrDefault().Size = new System.Drawing.Size(box_width, 20);
                    }

                    progressBar1.Value = ((i - 8) * 100) / (y + 8);
                }

                for (int i = 9; i <= x + 8; i++)
                {
                    if (run_tester)
                    {
                        TextBox valhar1 = this.Controls.Find("tbnnn" + i, true).FirstOrDefault() as TextBox;
                        TextBox valhar2 = this.Controls.Find("tbnr" + i, true).FirstOrDefault() as TextBox;
                        Size size = new System.Drawing.Size(box_width, 20);
                        valhar2.Size = size;
                        valhar1.Size = size;
                    }

                    this.Controls.Find("tbsoton" + i, true).FirstOrDefault().Size = new System.Drawing.Size(box_width, 20);
                    progressBar1.Value = ((i - 8) * 100) / (x + 8);
                }
            }

            progressBar1.Visible = false;
        }

        /// <summary>
        /// Runs on the BackgroundWorker thread, so every change to panel1 or progressBar1 goes
        /// through Invoke to the UI thread. Panel scrolling stays off while boxes are added. The
        /// box loops start at 10 because each new box is placed relative to its predecessor with
        /// index i-1, found by name, so the boxes with index 9 must already exist.
        /// </summary>
        private void BG_DoWork(object sender, DoWorkEventArgs e)
        {
            this.Invoke(new MethodInvoker(delegate
            {
                progressBar1.Visible = true;
                panel1.AutoScroll = false;
            }));
            int carry = 1000;
            int carry_w = 2000;
            int carry_h = 3000;
            int carry_kas = 4000;
            // tbsoton boxes stack downward, 25 px below the previous one. With index 9 at Y=100,
            // index 10 lands at 125 and index 11 at 150. The default text is a label followed by
            // i-8, so index 10 shows 2.
            for (int i = 10; i <= x + 8; i++)
            {
                TextBox tb_name = new TextBox();
                var val1 = this.Controls.Find("tbsoton" + (i - 1), true).FirstOrDefault() as TextBox;
                tb_name.Size = new Size(box_width, 20);
                tb_name.Location = new Point(val1.Location.X, val1.Location.Y + 25);
                tb_name.BackColor = Color.Aqua;
                tb_name.Name = "tbsoton" + i;
                tb_name.KeyDown += new KeyEventHandler(xKeyEvent);
                tb_name.Text = "گزینه" + (i - 8);
                // Invoke waits until the delegate has run on the UI thread. The captured loop
                // variable i therefore still holds this pass's value when the progress is
                // computed.
                this.Invoke(new MethodInvoker(delegate
                {
                    panel1.Controls.Add(tb_name);
                    this.progressBar1.Value = ((i - 8) * 100) / (x + 8);
                }));
            }

            // The tbsatr, tbv and tbkhas loops each place one box per y-index, 80 px to the right
            // of the previous box of the same family. tbkhas boxes stay 40 px wide regardless of
            // box_width.
            for (int i = 10; i <= y + 8; i++)
            {
                TextBox tb_name = new TextBox();
                var val2 = this.Controls.Find("tbsatr" + (i - 1), true).FirstOrDefault() as TextBox;
                tb_name.Size = new Size(box_width, 20);
                tb_name.Location = new Point(val2.Location.X + 80, val2.Location.Y);
                tb_name.BackColor = Color.Aqua;
                tb_name.Name = "tbsatr" + i;
                tb_name.KeyDown += new KeyEventHandler(xKeyEvent);
                tb_name.Text = "معیار" + (i - 8);
                this.Invoke(new MethodInvoker(delegate
                {
                    panel1.Controls.Add(tb_name);
                }));
            }

            for (int i = 10; i <= y + 8; i++)
            {
                TextBox tb_name = new TextBox();
                var val3 = this.Controls.Find("tbv" + (i - 1), true).FirstOrDefault() as TextBox;
                tb_name.Size = new Size(box_width, 20);
                tb_name.Location = new Point(val3.Location.X + 80, val3.Location.Y);
                tb_name.BackColor = Color.Azure;
                tb_name.RightToLeft = RightToLeft.No;
                tb_name.Name = "tbv" + i;
                tb_name.KeyDown += new KeyEventHandler(xKeyEvent);
                this.Invoke(new MethodInvoker(delegate
                {
                    panel1.Controls.Add(tb_name);
                }));
            }

            for (int i = 10; i <= y + 8; i++)
            {
                TextBox tb_name = new TextBox();
                var val4 = this.Controls.Find("tbkhas" + (i - 1), true).FirstOrDefault() as TextBox;
                tb_name.Size = new Size(40, 20);
                tb_name.Location = new Point(val4.Location.X + 80, val4.Location.Y);
                tb_name.BackColor = Color.Azure;
                tb_name.RightToLeft = RightToLeft.No;
                tb_name.Name = "tbkhas" + i;
                // Each tbkhas box gets the focus handler that unchecks the checkbox numbered i-8,
                // tying the two together.
                tb_name.GotFocus += new EventHandler(this.tbkhas_gofocus);
                tb_name.KeyDown += new KeyEventHandler(xKeyEvent);
                this.Invoke(new MethodInvoker(delegate
                {
                    panel1.Controls.Add(tb_name);
                }));
            }

            // For each y-index from 10 and every x-index from 9, the new cell sits 80 px right of
            // cell tb + ii + (i-1). The cells with y-index 9 must therefore exist for every
            // x-index. With i=10 and ii=11, the new cell tb1110 is placed from tb119.
            for (int i = 10; i <= y + 8; i++)
            {
                for (int ii = 9; ii <= x + 8; ii++)
                {
                    // Cancellation is checked only here, once per cell. Setting e.Cancel and
                    // returning skips the checkboxes, the tab order and the final restore of
                    // panel1. BG_RunWorkerCompleted then sees Cancelled and calls reset_matris.
                    if (BG.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }

                    TextBox t = new TextBox();
                    var val5 = this.Controls.Find("tb" + ii + (i - 1), true).FirstOrDefault() as TextBox;
                    t.Size = new Size(box_width, 20);
                    t.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, (0));
                    t.Location = new Point(val5.Location.X + 80, val5.Location.Y);
                    t.Name = "tb" + ii + i;
                    t.KeyDown += new KeyEventHandler(this.xKeyEvent);
                    t.RightToLeft = RightToLeft.No;
                    this.Invoke(new MethodInvoker(delegate
                    {
                        panel1.Controls.Add(t);
                        progressBar1.Value = ((i - 8) * 100) / (y + 8);
                    }));
                }
            }

            // Checkboxes chk1 to chky are all created here, including the first, in one row at Top
            // 60. They are spaced 80 px apart from Left 26, matching the 80 px column step. For
            // y=4 the progress runs 0, 25, 50, 75.
            for (int i = 0; i < y; i++)
            {
                CheckBox chk = new CheckBox();
                chk.Name = "chk" + (i + 1);
                chk.Top = 60;
                chk.Left = 26 + (80 * (i));
                chk.GotFocus += new EventHandler(this.chk1_gofocus);
                this.Invoke(new MethodInvoker(delegate
                {
                    this.panel1.Controls.Add(chk);
                    this.progressBar1.Value = i * 100 / y;
                }));
            }

            // Tab order gives tbsatr boxes 2000 upward, tbv 3000 upward and tbkhas 4000 upward,
            // one each per y-index. The inner loop reassigns every tbsoton box on each outer pass
            // while carry keeps growing, so the last pass wins. With y=2 and x=3 the tbsoton boxes
            // get 1000 to 1002, then 1003 to 1005.
            for (int i = 9; i <= y + 8; i++)
            {
                var w1 = this.Controls.Find("tbsatr" + i, true).FirstOrDefault() as TextBox;
                w1.TabIndex = carry_w;
                carry_w++;
                var w2 = this.Controls.Find("tbv" + i, true).FirstOrDefault() as TextBox;
                w2.TabIndex = carry_h;
                carry_h++;
                var w3 = this.Controls.Find("tbkhas" + i, true).FirstOrDefault() as TextBox;
                w3.TabIndex = carry_kas;
                carry_kas++;
                for (int ii = 9; ii <= x + 8; ii++)
                {
                    var w4 = this.Controls.Find("tbsoton" + (ii), true).FirstOrDefault() as TextBox;
                    w4.TabIndex = carry;
                    carry++;
                }
            }

            // Restores the normal panel state and the hint text only when every loop has finished
            // without cancellation.
            this.Invoke(new MethodInvoker(delegate
            {
                progressBar1.Visible = false;
                panel1.AutoScroll = true;
                textBox4.Text = "ماتریس با موفقیت ساخته شد. حال ماتریس را مقدار دهی و وزن دهی و سپس روی دکمه محاسبه کلیک نمایید.میتوانید از Enter به جای TAB استفاده نمایید.";
            }));
        }

        /// <summary>
        /// Keeps a tbkhas box and the checkbox with the matching number exclusive. Focusing tbkhas
        /// at index i unchecks chk(i-8), so tbkhas11 unchecks chk3. lastActiveTextBox is set to the
        /// focused box.
        /// </summary>
        private void tbkhas_gofocus(object sender, EventArgs e)
        {
            lastActiveTextBox = (TextBox)sender;
            int index = 0;
            for (int i = 9; i <= y + 8; i++)
            {
                var val1 = this.Controls.Find("tbkhas" + i, true).FirstOrDefault() as TextBox;
                if (lastActiveTextBox.Name == val1.Name)
                {
                    index = i;
                    break;
                }
            }
            // When the sender is not found, index stays 0 and the lookup becomes "chk-8", which
            // returns null.
            var val2 = this.Controls.Find("chk" + (index - 8), true).FirstOrDefault() as CheckBox;
            val2.Checked = false;
        }

        /// <summary>
        /// Does the reverse of tbkhas_gofocus. When chk n receives focus, the text of tbkhas(n+8)
        /// is cleared, so chk2 clears tbkhas10. If the sender matches none of chk1 to chky, index
        /// stays 0 and the name looked up is tbkhas0.
        /// </summary>
        private void chk1_gofocus(object sender, EventArgs e)
        {
            lastActiveCH1 = (CheckBox)sender;
            int index = 0;
            for (int i = 9; i <= y + 8; i++)
            {
                var val1 = this.Controls.Find("chk" + (i - 8), true).FirstOrDefault() as CheckBox;
                if (lastActiveCH1.Name == val1.Name)
                {
                    index = i;
                    break;
                }
            }
            var val2 = this.Controls.Find("tbkhas" + index, true).FirstOrDefault() as TextBox;
            val2.Text = "";
        }

        private void button10_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only requests cancellation. The worker stops at its next per-cell check, and the
        /// clean-up happens in BG_RunWorkerCompleted.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (BG.IsBusy)
            {
                BG.CancelAsync();
            }
        }

        private void خروجToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so this menu item also goes through the confirmation in
            // Form1_FormClosing.
            Close();
        }

        /// <summary>
        /// BG_DoWork sets progressBar1 through Invoke itself. This handler only matters for
        /// ReportProgress calls, which also need WorkerReportsProgress enabled.
        /// </summary>
        private void BG_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// e.Cancelled is true when DoWork set e.Cancel. An exception thrown inside DoWork arrives
        /// here as e.Error. On a normal finish neither branch runs.
        /// </summary>
        private void BG_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled == true)
            {
                reset_matris();
                MessageBox.Show("عملیات لغو گردید", "اعلان");
            }
            else if (e.Error != null)
            {
                MessageBox.Show("خطا: " + e.Error.Message);
            }
        }

        /// <summary>
        /// Each branch copies one flat array into the grid, overwriting what the cells held, and is
        /// chosen by the exact item text. hami advances through the x-indices fastest within each
        /// y-index, so hami = (i-9)*x + (ii-9). With x=3, y-index 10 and x-index 11 read element 5.
        /// Each array needs at least x*y values.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox1.SelectedItem.ToString() == "ماتریس تصمیم")
            {
                int hami = 0;
                for (int i = 9; i <= y + 8; i++)
                {
                    for (int ii = 9; ii <= x + 8; ii++)
                    {
                        var val1 = this.Controls.Find("tb" + ii + i, true).FirstOrDefault() as TextBox;
                        val1.Text = decision[hami].ToString();
                        hami += 1;
                    }
                }
            }

            if (comboBox1.SelectedItem.ToString() == "ماتریس نرمال شده")
            {
                int hami = 0;
                for (int i = 9; i <= y + 8; i++)
                {
                    for (int ii = 9; ii <= x + 8; ii++)
                    {
                        var val1 = this.Controls.Find("tb" + ii + i, true).FirstOrDefault() as TextBox;
                        val1.Text = this.normalized[hami].ToString();
                        hami += 1;
                    }
                }
            }

            if (comboBox1.SelectedItem.ToString() == "سری های هدف مرجع")
            {
                int hami = 0;
                for (int i = 9; i <= y + 8; i++)
                {
                    for (int ii = 9; ii <= x + 8; ii++)
                    {
                        var val1 = this.Controls.Find("tb" + ii + i, true).FirstOrDefault() as TextBox;
                        val1.Text = this.deviations[hami].ToString();
                        hami += 1;
                    }
                }
            }

            if (comboBox1.SelectedItem.ToString() == "تاثیر ضریب رابطه خاکستری")
            {
                int hami = 0;
                for (int i = 9; i <= y + 8; i++)
                {
                    for (int ii = 9; ii <= x + 8; ii++)
                    {
                        var val1 = this.Controls.Find("tb" + ii + i, true).FirstOrDefault() as TextBox;
                        val1.Text = this.coefficients[hami].ToString();
                        hami += 1;
                    }
                }
            }

            if (comboBox1.SelectedItem.ToString() == "رتبه رابطه خاکستری")
            {
                int hami = 0;
                for (int i = 9; i <= y + 8; i++)
                {
                    for (int ii = 9; ii <= x + 8; ii++)
                    {
                        var val1 = this.Controls.Find("tb" + ii + i, true).FirstOrDefault() as TextBox;
                        val1.Text = grades[hami].ToString();
                        hami += 1;
                    }
                }
            }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Computes Shannon entropy weights. The cell values are first copied to arraygora, because
        /// the later steps overwrite the cells with proportions and must restore them at the end.
        /// Zeros replaced later are therefore restored as zeros. Beyond this backup nothing happens
        /// unless radioButton1 is checked.
        /// </summary>
        public void entropy_weights()
        {
            double[] arraygora = new double[x * y];
            int hami = 0;
            for (int i = 9; i <= y + 8; i++)
            {
                for (int ii = 9; ii <= x + 8; ii++)
                {
                    var val1 = this.Controls.Find("tb" + ii + i, true).FirstOrDefault() as TextBox;
                    arraygora[hami] = double.Parse(val1.Text);
                    hami += 1;
                }
            }

            if (radioButton1.Checked == true)
            {
                for (int ii = 9; ii <= y + 8; ii++)
                {
                    double sum1 = 0;
                    for (int i = 9; i <= x + 8; i++)
                    {
                        var val1 = this.Controls.Find("tb" + i + ii, true).FirstOrDefault() as TextBox;
                        // A zero cell is replaced by 1e-11 before summing, so the later p*ln(p)
                        // never evaluates ln(0). The replacement is written into the cell text.
                        if (double.Parse(val1.Text) == 0)
                        {
                            val1.Text = "0.00000000001";
                        }

                        sum1 = sum1 + double.Parse(val1.Text);
                    }

                    double sum3 = 0;
                    // Each cell in this y-index becomes its share of the sum, written back as text
                    // and parsed again in the next loop. Values 1 and 3 give a sum of 4 and shares
                    // 0.25 and 0.75.
                    for (int j = 9; j <= x + 8; j++)
                    {
                        var val1 = this.Controls.Find("tb" + j + ii, true).FirstOrDefault() as TextBox;
                        sum3 = ((double.Parse(val1.Text)) / (sum1));
                        val1.Text = sum3.ToString();
                        val1.TextAlign = HorizontalAlignment.Left;
                    }
                }

                double[] w = new double[y];
                double z1 = 0;
                double z2 = 0;
                double my_sum = 0;
                // Computes the entropy per y-index as e = -(1/ln x) * sum of p ln p, and the raw
                // weight as 1 - e. For shares 0.25 and 0.75 with x=2: sum p ln p = -0.3466 -
                // 0.2158 = -0.5623, 1/ln 2 = 1.4427, e = 0.8113, raw weight 0.1887. With x=1, ln x
                // is 0, so at least two x-indices are needed for a finite z1.
                for (int i = 9; i <= y + 8; i++)
                {
                    double sum1 = 0;
                    z1 = 1 / Math.Log(x);
                    for (int j = 9; j <= x + 8; j++)
                    {
                        var val1 = this.Controls.Find("tb" + j + i, true).FirstOrDefault() as TextBox;
                        z2 = double.Parse(val1.Text);
                        sum1 = sum1 + (z2 * Math.Log(z2));
                    }

                    double sum2 = -(z1 * sum1);
                    w[i - 9] = 1 - sum2;
                    my_sum = my_sum + w[i - 9];
                }

                // Raw weights are divided by their total so they sum to 1 before rounding to six
                // decimals, then shown in the tbv boxes. Raw weights 0.1887 and 0.5661 give 0.25
                // and 0.75.
                for (int ii = 9; ii <= y + 8; ii++)
                {
                    w[ii - 9] = Math.Round((w[ii - 9] / my_sum), 6);
                    var val2 = this.Controls.Find("tbv" + ii, true).FirstOrDefault() as TextBox;
                    val2.Text = w[ii - 9].ToString();
                }

                // Restores the backed-up values in the order they were read. The bounds come from
                // textBox2 and textBox1, so these must parse to the same counts as y and x, or the
                // copy misaligns or runs past the array.
                hami = 0;
                for (int ii = 9; ii <= int.Parse(textBox2.Text) + 8; ii++)
                {
                    for (int i = 9; i <= int.Parse(textBox1.Text) + 8; i++)
                    {
                        var val1 = this.Controls.Find("tb" + i + ii, true).FirstOrDefault() as TextBox;
                        val1.Text = arraygora[hami].ToString();
                        hami += 1;
                    }
                }
            }
        }

        private void button11_Click(object sender, EventArgs e)
        {
            MessageBox.Show("با استفاده از تکنیک انتروپی شانون وزن دهی به صورت خودکار انجام می شود.", "اعلان");
        }

        private void سایتnorvenixToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor-site.example/gra");
            System.Diagnostics.Process.Start("http://www.vendor-site.example");
        }

        private void فعالسازینرمافزارToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves chart1 as an image. FilterIndex is 1-based, so 1 is the PNG entry and 2 the JPEG
        /// entry of the filter string. Any exception from saving is shown in a message box instead
        /// of propagating.
        /// </summary>
        private void button11_Click_1(object sender, EventArgs e)
        {
            SaveFileDialog sf = new SaveFileDialog();
            sf.Filter = "PNG Image|*.png|JPeg Image|*.jpg";
            sf.Title = "Save Chart As Image File";
            sf.FileName = "chart.png";
            DialogResult dr = sf.ShowDialog();
            sf.RestoreDirectory = true;
            if (dr == DialogResult.OK && sf.FileName != "")
            {
                try
                {
                    if (sf.CheckPathExists == true)
                    {
                        if (sf.FilterIndex == 2)
                        {
                            chart1.SaveImage(sf.FileName, System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Jpeg);
                        }
                        else if (sf.FilterIndex == 1)
                        {
                            chart1.SaveImage(sf.FileName, System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Png);
                        }
                    }
                    else
                    {
                        MessageBox.Show("آدرس مورد نظر وجود ندارد");
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Rebuilds chart1 from scratch as a single column series, one bar per tbsoton box.
        /// CheckedChanged fires on both checking and unchecking, so the rebuild runs on both
        /// transitions.
        /// </summary>
        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            this.chart1.Series.Clear();
            this.chart1.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            this.chart1.Titles.Clear();
            this.chart1.Titles.Add("نمودار مقایسه گزینه ها");
            var series = new System.Windows.Forms.DataVisualization.Charting.Series();
            series.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
            series.IsVisibleInLegend = false;
            // One column per option, labelled with the option name text, so scores needs at least
            // x values in option order.
            for (int i = 9; i <= x + 8; i++)
            {
                string tag1 = (this.Controls.Find("tbsoton" + i, true).FirstOrDefault() as TextBox).Text;
                series.Points.AddXY(tag1, scores[i - 9]);
            }

            this.chart1.Series.Add(series);
        }
    }
}

/*
 * Lets the user grow, shrink, reset and print a TOPSIS-style decision matrix whose cells are
 * TextBoxes placed on panel1, with per-row result boxes on panel2. Every box is found by a name
 * built from a prefix plus indices that run from 9 to count+8, where the counts are x (rows) and y
 * (columns), mirrored in textBox1 and textBox2. The add and remove methods work only on the last
 * row or column: they create boxes positioned from their neighbours through next_box, or dispose
 * them by name. Add clears run_tester so results must be computed again, and reset_matris clears
 * both flags. Form1_Load sets the starting screen and runs the activation check, and printing
 * draws the boxes' text and the chart onto one page.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.Win32;
using System.Drawing.Printing;

namespace topsis3
{
    public partial class Form1 : Form
    {
        #region پاک کردن گزینه

        /// <summary>
        /// Removes the last alternative (row): its value cell under each criterion, its name box
        /// and its two result boxes on panel2.
        /// </summary>
        private void remove_satr()
        {
            // The guard reads textBox1, not x, and refuses once the count is 2, so at least two
            // rows remain; non-numeric text there makes int.Parse throw.
            if (!create_matris) { MessageBox.Show("لطفا ابتدا ماتریس مورد نظر را بسازید ", "خطا"); }
            else if (int.Parse(textBox1.Text) <= 2)
            { MessageBox.Show("!مقدار سطر کمتر نمی شود! ", "خطا"); }
            else
            {
                // x is re-read from textBox1 so both hold the new count; A = x + 9 is then the old
                // last row's index, e.g. 4 rows with 3 columns gives x = 3, A = 12 and removes
                // tb129, tb1210, tb1211 and tbsoton12.
                textBox1.Text = (x - 1).ToString();
                x = int.Parse(textBox1.Text);
                progressBar1.Visible = true;
                for (int i = 09; i <= y + 8; i++)
                {
                    Int32 A = int.Parse(textBox1.Text) + 09;
                    // The row-wide boxes (name and panel2 results) are looked up on every pass;
                    // after the first pass Find returns null and ?. skips Dispose.
                    TextBox text1 = Controls.Find("tb" + A + i, true).FirstOrDefault() as TextBox;
                    panel1.Controls.Remove(text1);
                    text1?.Dispose();
                    TextBox text2 = Controls.Find("tbsoton" + A, true).FirstOrDefault() as TextBox;
                    panel1.Controls.Remove(text2);
                    text2?.Dispose();
                    TextBox text3 = Controls.Find("tbnr" + A, true).FirstOrDefault() as TextBox;
                    panel2.Controls.Remove(text3);
                    text3?.Dispose();
                    TextBox text4 = Controls.Find("tbnnn" + A, true).FirstOrDefault() as TextBox;
                    panel2.Controls.Remove(text4);
                    text4?.Dispose();
                    // Progress is i*100/(y+8), so with y = 3 it goes 81, 90, 100 and ends at 100
                    // on the last column.
                    progressBar1.Value = i * 100 / (y + 8);

                }
            }
            // Runs on every path, including the refusals above.
            progressBar1.Visible = false;
            textBox4.Text = "لطفا بعد از تکمیل ماتریس روی دکمه محاسبه کلیک نمایید.";
        }

        #endregion

        private void button7_Click(object sender, EventArgs e)
        {
            remove_soton();
        }
        #region پاک کردن معیار

        /// <summary>
        /// Removes the last criterion (column): its cell in each row plus its name, weight,
        /// target-value box and checkbox.
        /// </summary>
        private void remove_soton()
        {
            if (!create_matris) { MessageBox.Show("لطفا ابتدا ماتریس مورد نظر را بسازید ", "خطا"); }
            else if (int.Parse(textBox2.Text) <= 2)
            { MessageBox.Show("!مقدار ستون کمتر نمی شود! ", "خطا"); }
            else
            {
                // Same scheme as remove_satr: with y = 4, y becomes 3 and A = 12, the old last
                // column index.
                textBox2.Text = (y - 1).ToString();
                y = int.Parse(textBox2.Text);
                progressBar1.Visible = true;
                for (int i = 09; i <= x + 8; i++)
                {
                    Int32 A = int.Parse(textBox2.Text) + 09;
                    TextBox text1 = Controls.Find("tb" + i + A, true).FirstOrDefault() as TextBox;
                    panel1.Controls.Remove(text1);
                    text1?.Dispose();
                    TextBox text2 = Controls.Find("tbsatr" + A, true).FirstOrDefault() as TextBox;
                    panel1.Controls.Remove(text2);
                    text2?.Dispose();
                    TextBox text3 = Controls.Find("tbv" + A, true).FirstOrDefault() as TextBox;
                    panel1.Controls.Remove(text3);
                    text3?.Dispose();
                    // Checkboxes are numbered by the 1-based column number (new_soton names them
                    // "chk" + y), so A - 8 gives the old y, e.g. 12 - 8 = 4.
                    CheckBox check = Controls.Find("chk" + (A - 8), true).FirstOrDefault() as CheckBox;
                    panel1.Controls.Remove(check);
                    check?.Dispose();
                    TextBox text4 = Controls.Find("tbkhas" + A, true).FirstOrDefault() as TextBox;
                    panel1.Controls.Remove(text4);
                    text4?.Dispose();
                    progressBar1.Value = i * 100 / (x + 8);

                }
            }
            progressBar1.Visible = false;
            textBox4.Text = "لطفا بعد از تکمیل ماتریس روی دکمه محاسبه کلیک نمایید.";
        }

        #endregion



        #region اضافه کردن گزینه

        /// <summary>
        /// Adds an alternative (row) after the last one: its name box and a value cell under each
        /// criterion, 25 px below the row before.
        /// </summary>
        private void new_satr()
        {
            // Unless the tb setting holds the value checked here, the trial limit allows at most 4
            // alternatives; the same check guards new_soton and printing.
            if (!create_matris) { MessageBox.Show("لطفا ابتدا ماتریس مورد نظر را بسازید ", "خطا"); }
            else if (topsis3.Properties.Settings.Default.tb != "gra110" && x + 1 > 4)
            { MessageBox.Show("لطفا ابتدا برنامه را فعال نمایید. در اجرای آزمایشی حداکثر تعداد گزینه و معیار قابل استفاده 4 می باشد", "اعلان"); }
            else
            {
                textBox1.Text = (x + 1).ToString();
                x = int.Parse(textBox1.Text);
                // Earlier results no longer match the enlarged matrix, so printing refuses until
                // the computation runs again.
                run_tester = false;
                progressBar1.Visible = true;
                // A is the new last row index, e.g. x going from 3 to 4 gives A = 12; each new box
                // is placed 25 px below its counterpart in row 11.
                Int32 A = x + 8;
                TextBox name = next_box("tbsoton" + A, "tbsoton" + (A - 1), 0, 25, box_width);
                name.BackColor = Color.Aqua;
                name.Text = "گزینه" + x;
                for (int i = 09; i <= y + 8; i++)
                {
                    // One cell per existing column, indices 9 to y + 8, each copied in position
                    // from the cell above.
                    TextBox cell = next_box("tb" + A + i, "tb" + (A - 1) + i, 0, 25, box_width);
                    cell.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, (0));
                    cell.RightToLeft = RightToLeft.No;
                    progressBar1.Value = i * 100 / (y + 8);
                }
            }
            progressBar1.Visible = false;
            textBox4.Text = "لطفا بعد از تکمیل ماتریس روی دکمه محاسبه کلیک نمایید.";
        }

        #endregion

        #region اضافه کردن معیار

        /// <summary>
        /// Adds a criterion (column) after the last one: its name, weight, target-value box and
        /// checkbox, and a value cell for each alternative, 80 px right of the column before.
        /// </summary>
        private void new_soton()
        {
            if (!create_matris) { MessageBox.Show("لطفا ابتدا ماتریس مورد نظر را بسازید ", "خطا"); }
            else if (topsis3.Properties.Settings.Default.tb != "gra110" && y + 1 > 4)
            { MessageBox.Show("لطفا ابتدا برنامه را فعال نمایید. در اجرای آزمایشی حداکثر تعداد گزینه و معیار قابل استفاده 4 می باشد", "اعلان"); }
            else
            {
                textBox2.Text = (y + 1).ToString();
                y = int.Parse(textBox2.Text);
                run_tester = false;
                progressBar1.Visible = true;
                // With y going from 3 to 4, A = 12, and each box for the new column sits 80 px
                // right of its counterpart in column 11.
                Int32 A = y + 8;
                TextBox name = next_box("tbsatr" + A, "tbsatr" + (A - 1), 80, 0, box_width);
                name.BackColor = Color.Aqua;
                name.Text = "معیار" + y;
                TextBox weight = next_box("tbv" + A, "tbv" + (A - 1), 80, 0, box_width);
                weight.BackColor = Color.Azure;
                weight.RightToLeft = RightToLeft.No;
                // The target-value box is 40 px wide, unlike the other boxes, which use box_width.
                TextBox target = next_box("tbkhas" + A, "tbkhas" + (A - 1), 80, 0, 40);
                target.BackColor = Color.Azure;
                target.RightToLeft = RightToLeft.No;
                target.GotFocus += new EventHandler(this.tbkhas_gofocus);
                CheckBox chk = new CheckBox();
                // Named by the plain column number, which remove_soton rebuilds as A - 8. It is
                // placed by formula rather than from a neighbour, e.g. y = 5 gives Left = 26 + 320
                // = 346, at a fixed Top of 60.
                chk.Name = "chk" + y;
                chk.Top = 60;
                chk.Left = 26 + (80 * (y - 1));
                chk.GotFocus += new EventHandler(this.chk1_gofocus);
                panel1.Controls.Add(chk);
                for (int i = 09; i <= x + 8; i++)
                {
                    TextBox cell = next_box("tb" + i + A, "tb" + i + (A - 1), 80, 0, box_width);
                    cell.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, (0));
                    cell.RightToLeft = RightToLeft.No;
                    progressBar1.Value = i * 100 / (x + 8);
                }
            }
            progressBar1.Visible = false;
            textBox4.Text = "لطفا بعد از تکمیل ماتریس روی دکمه محاسبه کلیک نمایید.";
        }

        /// <summary>
        /// Puts a new box on panel1, placed from the box named before by the given offset.
        /// </summary>
        private TextBox next_box(string name, string before, int dx, int dy, int width)
        {
            // The box named before must already exist on the form; otherwise last is null and
            // reading its Location throws.
            TextBox last = Controls.Find(before, true).FirstOrDefault() as TextBox;
            TextBox box = new TextBox();
            box.Size = new Size(width, 20);
            // Offsetting from the previous box keeps the grid: 25 px per row, 80 px per column.
            box.Location = new Point(last.Location.X + dx, last.Location.Y + dy);
            box.Name = name;
            // Every new box shares the xKeyEvent key handler.
            box.KeyDown += new KeyEventHandler(xKeyEvent);
            panel1.Controls.Add(box);
            return box;
        }

        #endregion

        /// <summary>
        /// Takes every box the build, add and compute code put on the panels off again, so a new
        /// matrix can be built.
        /// </summary>
        private void reset_matris()
        {
            // ToList takes a snapshot of both panels first, because disposing a control removes it
            // from its parent's collection during the loop.
            foreach (Control c in panel1.Controls.Cast<Control>().Concat(panel2.Controls.Cast<Control>()).ToList())
            {
                c.Dispose();
            }
            // With both flags false, adding, removing and printing refuse until a matrix is built
            // again.
            create_matris = false;
            run_tester = false;
            comboBox1.Enabled = false;
            chart1.Series.Clear();
            textBox4.Text = " برای شروع تعداد گزینه و تعداد معیار را وارد و روی دکمه ساخت ماتریس کلیک نمایید. ";
        }

        /// <summary>
        /// Sets the starting screen, then checks the registry and the tb2 setting; on failure it
        /// hides this form and shows Form2 modally instead.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            textBox4.Text = " برای شروع تعداد گزینه و تعداد معیار را وارد و روی دکمه ساخت ماتریس کلیک نمایید. ";
            comboBox1.Enabled = false;
            radioButton2.Checked = true;
            radioButton3.Checked = true;
            progressBar1.Visible = false;
            string fname;
            string a;
            fname = topsis3.Properties.Settings.Default.tb2;
            a = "sdfasdgabsdkgbaasdfsdaf";
            // A missing subkey or value takes the failure path; tb then gets a value that differs
            // from the one the add and print methods compare against, so their limits apply.
            RegistryKey key = Registry.CurrentUser.OpenSubKey("SOFTWARE\\bt\\gr");
            if (key == null || key.GetValue("GR110") == null)
            {
                topsis3.Properties.Settings.Default.tb = "sadvfj";
                Form2 f = new Form2();
                Hide();
                f.ShowDialog();
                return;
            }
            a = key.GetValue("GR110").ToString();
            // Compares the first character of tb2 with a fixed letter and three more of its
            // characters with fixed positions of the registry value; strings too short for these
            // positions make Substring throw.
            if (fname.Substring(0, 1) != "C" || fname.Substring(1, 1) != a.Substring(5, 1) || fname.Substring(2, 1) != a.Substring(16, 1) || fname.Substring(18, 1) != a.Substring(17, 1))
            {
                topsis3.Properties.Settings.Default.tb = "kasdfkjas";
                Form2 g = new Form2();
                Hide();
                g.ShowDialog();
                return;
            }
            // Reached only when both checks pass.
            button10.Visible = false;
        }


        /// <summary>
        /// Draws one page: count labels, result boxes, row and column names, weights, every matrix
        /// cell and the chart, at fixed coordinates.
        /// </summary>
        void PrintDocumentOnPrintPage(object sender, PrintPageEventArgs e)
        {

            // A box that Find cannot locate yields null and an exception here; the catch shows its
            // message, and anything drawn before the fault stays on the page.
            try
            {
                #region چاپ

                e.Graphics.DrawString("تعداد سطر", textBox1.Font,
                                      System.Drawing.Brushes.Black, 65, 25);

                e.Graphics.DrawString(textBox1.Text, textBox1.Font,
                                       System.Drawing.Brushes.Black, 85, 55);

                e.Graphics.DrawString("تعداد ستون", textBox1.Font,
                                       System.Drawing.Brushes.Black, 150, 25);

                e.Graphics.DrawString(textBox2.Text, textBox2.Font,
                                       System.Drawing.Brushes.Black, 170, 55);
                e.Graphics.DrawString("نتیجه", textBox1.Font,
                                       System.Drawing.Brushes.Black, 65, 115);
                e.Graphics.DrawString("وزن ها", textBox1.Font,
                                       System.Drawing.Brushes.Black, 65, 405);
                // Horizontal position is -500 + i*70, so index 9 lands at x = 130 and index 10 at
                // x = 200; the same spacing is used for columns below.
                for (int i = 09; i <= x + 8; i++)
                {
                    TextBox tb = Controls.Find("tbnnn" + i, true).FirstOrDefault() as TextBox;
                    e.Graphics.DrawString(tb.Text, textBox2.Font,
                                      System.Drawing.Brushes.Black, -500 + i * 70, 105);
                }
                for (int i = 09; i <= x + 8; i++)
                {
                    TextBox tb = Controls.Find("tbnr" + i, true).FirstOrDefault() as TextBox;
                    e.Graphics.DrawString(tb.Text, textBox2.Font,
                                      System.Drawing.Brushes.Black, -500 + i * 70, 125);
                }
                // Row names go down the left side at y = 242 + i*25, so row 9 is at y = 467, lined
                // up with its cells.
                for (int i = 09; i <= x + 8; i++)
                {
                    TextBox numBox2 = Controls.Find("tbsoton" + i, true).FirstOrDefault() as TextBox;
                    e.Graphics.DrawString(numBox2.Text, textBox2.Font,
                                       System.Drawing.Brushes.Black, 60, 242 + i * 25);
                }
                for (int i = 09; i <= y + 8; i++)
                {
                    TextBox numBox2 = Controls.Find("tbv" + i, true).FirstOrDefault() as TextBox;
                    e.Graphics.DrawString(numBox2.Text, textBox2.Font,
                                      System.Drawing.Brushes.Black, -500 + i * 70, 405);
                }
                for (int i = 09; i <= y + 8; i++)
                {
                    TextBox numBox2 = Controls.Find("tbsatr" + i, true).FirstOrDefault() as TextBox;
                    e.Graphics.DrawString(numBox2.Text, textBox2.Font,
                                      System.Drawing.Brushes.Black, -500 + i * 70, 422);
                }
                // Cells use the column's x formula and the row's y formula, e.g. tb1010 is drawn
                // at (200, 492).
                for (int j = 09; j <= y + 8; j++)
                    for (int i = 09; i <= x + 8; i++)
                    {
                        TextBox numBox2 = Controls.Find("tb" + i + j, true).FirstOrDefault() as TextBox;
                        e.Graphics.DrawString(numBox2.Text, textBox2.Font,
                                              System.Drawing.Brushes.Black, -500+  j * 70, 242 + i * 25);
                    }
                // The chart is rendered at (10, 160) at its on-screen size.
                chart1.Printing.PrintPaint(e.Graphics, new Rectangle(10, 160, chart1.Width, chart1.Height));
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show("پیغام خطا: " + ex.Message);

            }

        }

        #region دکمه ها

        private void چToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // The checks run in order (activation, matrix built, computation done), each returning
            // with its own message.
            if (topsis3.Properties.Settings.Default.tb != "gra110")
            {
                    MessageBox.Show("لطفا ابتدا برنامه را فعال نمایید", "اعلان"); return;
            }
            if (!create_matris)
            {
                MessageBox.Show(" ماتریس ساخته نشده است", "خطا"); return;
            }

            if (!run_tester)
            {
                MessageBox.Show(" محاسبه انجام نشده است", "خطا"); return;
            }
            // Only a warning; printing continues. At y = 10 the last column index 18 is drawn at x
            // = 760, and wider matrices run further right.
            if (y > 10)
            {
               MessageBox.Show("برای معیار های بالای 10 مورد، بهتر است بعد از ذخیره در اکسل، از داخل اکسل پرینت شود");
            }
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                // A fresh PrintDocument is made each time, and the handler never sets
                // HasMorePages, so one page is printed.
                PrintDocument printDocument1 = new PrintDocument();
                printDocument1.PrintPage += new PrintPageEventHandler(PrintDocumentOnPrintPage);
                printDocument1.PrinterSettings = printDialog1.PrinterSettings;
                printDocument1.Print();
            }


        }

        private void شروعمجددToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The edit menu items only forward to the add and remove methods, which make their own
        /// checks.
        /// </summary>
        private void اضافهکردنگزینهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new_satr();
        }

        private void اضافهکردنمعیارToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new_soton();
        }

        private void حذفگزینهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            remove_satr();
        }

        private void حذفمعیارToolStripMenuItem_Click(object sender, EventArgs e)
        {
            remove_soton();
        }
        #endregion
    }
}

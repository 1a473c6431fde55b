using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace topsis3
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Grey relational analysis over the matrix. Every array is filled criterion by criterion
        /// and option by option inside, the order the matrix views and the Word report read.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (!create_matris)
            {
                MessageBox.Show(" ماتریس ساخته نشده است", "خطا"); return;
            }
            try
            {
                // With entropy weighting this writes the weights into the tbv boxes first.
                entropy_weights();
                int k = 0;
                for (int j = 9; j <= y + 8; j++)
                {
                    for (int i = 9; i <= x + 8; i++)
                    {
                        TextBox cell = Controls.Find("tb" + i + j, true).FirstOrDefault() as TextBox;
                        decision[k + i - 9] = double.Parse(cell.Text);
                    }
                    double min = decision.Skip(k).Take(x).Min();
                    double max = decision.Skip(k).Take(x).Max();
                    TextBox khas = Controls.Find("tbkhas" + j, true).FirstOrDefault() as TextBox;
                    CheckBox chk = Controls.Find("chk" + (j - 8), true).FirstOrDefault() as CheckBox;
                    for (int i = 9; i <= x + 8; i++, k++)
                    {
                        double v = decision[k];
                        // Normalized to 0..1, 1 being best: closest to the target value, the
                        // smallest, or the largest. A column of equal values is all 1.
                        if (max == min)
                        {
                            normalized[k] = 1;
                        }
                        else if (!string.IsNullOrWhiteSpace(khas.Text))
                        {
                            double target = double.Parse(khas.Text);
                            normalized[k] = 1 - Math.Abs(v - target) / Math.Max(max - target, target - min);
                        }
                        else if (chk.Checked)
                        {
                            normalized[k] = (max - v) / (max - min);
                        }
                        else
                        {
                            normalized[k] = (v - min) / (max - min);
                        }
                        // Deviation from the reference series, which is 1 on every criterion.
                        deviations[k] = Math.Abs(1 - normalized[k]);
                    }
                }
                double dmin = deviations.Take(k).Min();
                double dmax = deviations.Take(k).Max();
                Array.Clear(scores, 0, x);
                k = 0;
                for (int j = 9; j <= y + 8; j++)
                {
                    double weight = double.Parse((Controls.Find("tbv" + j, true).FirstOrDefault() as TextBox).Text);
                    for (int i = 9; i <= x + 8; i++, k++)
                    {
                        // Grey relational coefficient with a distinguishing coefficient of 0.5.
                        coefficients[k] = (dmin + 0.5 * dmax) / (deviations[k] + 0.5 * dmax);
                        grades[k] = coefficients[k] * weight;
                        scores[i - 9] += grades[k];
                    }
                }
                for (int i = 9; i <= x + 8; i++)
                {
                    TextBox name = result_box("tbnnn" + i, i, 5);
                    name.BackColor = Color.Aqua;
                    name.Text = (Controls.Find("tbsoton" + i, true).FirstOrDefault() as TextBox).Text;
                    TextBox score = result_box("tbnr" + i, i, 30);
                    score.RightToLeft = RightToLeft.No;
                    score.Text = scores[i - 9].ToString();
                }
                run_tester = true;
                comboBox1.Enabled = true;
                if (radioButton4.Checked)
                {
                    radioButton4_CheckedChanged(this, EventArgs.Empty);
                }
                else
                {
                    radioButton3_CheckedChanged(this, EventArgs.Empty);
                }
                textBox4.Text = "محاسبه با موفقیت انجام شد. امتیاز گزینه ها در پایین آمده است. ماتریس های هر گام را از لیست بالا ببینید. نمودار، خروجی اکسل و ورد و چاپ آماده است.";
            }
            catch (Exception ex)
            {
                MessageBox.Show("پیغام خطا: " + ex.Message);
            }
        }

        /// <summary>
        /// The result box of option i on panel2, made the first time and reused after.
        /// </summary>
        private TextBox result_box(string name, int i, int top)
        {
            TextBox box = panel2.Controls.Find(name, false).FirstOrDefault() as TextBox;
            if (box == null)
            {
                box = new TextBox();
                box.Name = name;
                box.ReadOnly = true;
                box.Location = new Point(85 + 80 * (i - 9), top);
                panel2.Controls.Add(box);
            }
            box.Size = new Size(box_width, 20);
            return box;
        }
    }
}

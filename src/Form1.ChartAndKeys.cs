/*
 * Builds a column chart in chart1 from pairs of text boxes, moves focus along the tab order when
 * Enter is pressed, and opens Form2 based on a saved setting. The chart handler uses the field y
 * as its row count.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;
using System.Windows.Forms.DataVisualization.Charting;

namespace topsis3
{
    public partial class Form1 : Form
    {
        private void radioButton4_CheckedChanged(object sender, EventArgs e) // نمودار وزن ها
        {
            chart1.Palette = ChartColorPalette.None;
            chart1.Titles.Clear();
            chart1.Titles.Add("نمودار مقایسه وزن ها");
            // Clearing the old series first stops repeated checks from stacking columns.
            chart1.Series.Clear();

            Series series1 = new Series();
            series1.ChartType = SeriesChartType.Column;
            series1.IsVisibleInLegend = false;

            // Rows are numbered from 9, so y = 3 reads tbsatr9 to tbsatr11 with tbv9 to tbv11.
            for (int i = 9; i <= y + 8; i++)
            {
                TextBox ValueBox = Controls.Find("tbsatr" + i, true).FirstOrDefault() as TextBox;
                TextBox ValueBox1 = Controls.Find("tbv" + i, true).FirstOrDefault() as TextBox;
                // The tbsatr text is used as the category label and the tbv text as the column
                // value.
                series1.Points.AddXY(ValueBox.Text, ValueBox1.Text);
            }
            chart1.Series.Add(series1);
        }
 
    
        private void xKeyEvent(object sender, KeyEventArgs e)
        {
            // The null check leaves Enter alone when there is no next control.
            if (e.KeyCode == Keys.Enter && this.GetNextControl(this.ActiveControl, true) != null)
            {
                e.Handled = true;
                this.GetNextControl(this.ActiveControl, true).Focus();
            }
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && this.GetNextControl(this.ActiveControl, true) != null)
            {
                e.Handled = true;
                this.GetNextControl(this.ActiveControl, true).Focus();
            }
        }


        private void button10_Click_1(object sender, EventArgs e)
        {
            // Form2 opens modally only while the saved setting tb differs from this literal.
            if (topsis3.Properties.Settings.Default.tb != "ACTIVATION_CODE_PLACEHOLDER")
            {
                Form2 f2 = new Form2();
                f2.ShowDialog();
            }
            else
            {
                MessageBox.Show("نرم افزار شما فعال گردیده است");
            }
        }



    }
}

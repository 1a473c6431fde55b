/*
 * Writes a decision matrix held in the form's text boxes and check boxes into a new, visible Excel
 * worksheet through Office interop. A stored use counter is checked first. The handler then writes
 * fixed labels and colours at the top of the sheet. It then runs one loop over y criteria, filling
 * one column per criterion, and one loop over x alternatives, filling one row per alternative.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Excel = Microsoft.Office.Interop.Excel;
using System.Drawing;
using Microsoft.Win32;
using Microsoft.VisualBasic.PowerPacks;

namespace topsis3
{
    public partial class Form1 : Form
    {
            private void ذخیرهToolStripMenuItem_Click(object sender, EventArgs e)
        {
        // Once t_int_save is above 4, the export is refused unless setting tb equals the fixed
        // string. For example, a counter of 4 still passes and is raised to 5, and the next click
        // stops here.
        if (topsis3.Properties.Settings.Default.tb != "gra110" 
                    && topsis3.Properties.Settings.Default.t_int_save > 4)
                {
                    MessageBox.Show("لطفا ابتدا برنامه را فعال نمایید", "اعلان");
                    return;
                }
            if (topsis3.Properties.Settings.Default.tb == "gra110"
                    || topsis3.Properties.Settings.Default.t_int_save <= 4)
            {
                try
                {
                    // The counter is raised and saved before Excel starts, so an export that later
                    // fails in the catch below is still counted.
                    topsis3.Properties.Settings.Default.t_int_save = topsis3.Properties.Settings.Default.t_int_save + 1;
                    topsis3.Properties.Settings.Default.Save();

                    Excel.Application excelapp = new Excel.Application();
                    excelapp.Workbooks.Add(Excel.XlSheetType.xlWorksheet);
                    Excel.Worksheet sheet1 = (Excel.Worksheet)excelapp.ActiveSheet;
                    // Excel is shown before any cells are filled, so the user watches the cells
                    // being written.
                    excelapp.Visible = true;
                    sheet1.Cells[1, 1] = "تعداد گزینه ها";
                    sheet1.Cells[1, 2] = "تعداد معیارها";

                    sheet1.Cells[2, 1] = x;
                    sheet1.Cells[2, 2] = y;

                    sheet1.Cells[4, 1] = "نام";

                    sheet1.Cells[5, 1] = "نتیجه";
                    sheet1.Cells[7, 1] = "وزن ها";
                    sheet1.Cells[8, 1] = "جهت معیار";
                    sheet1.Cells[1, 1].Interior.Color = ColorTranslator.ToOle(Color.AliceBlue);
                    sheet1.Cells[1, 2].Interior.Color = ColorTranslator.ToOle(Color.AliceBlue);

                    sheet1.Cells[2, 1].Interior.Color = ColorTranslator.ToOle(Color.Yellow);
                    sheet1.Cells[2, 2].Interior.Color = ColorTranslator.ToOle(Color.Yellow);

                    sheet1.Cells[4, 1].Interior.Color = ColorTranslator.ToOle(Color.Silver);
                    sheet1.Cells[5, 1].Interior.Color = ColorTranslator.ToOle(Color.Silver);
                    sheet1.Cells[7, 1].Interior.Color = ColorTranslator.ToOle(Color.Silver);
                    sheet1.Cells[8, 1].Interior.Color = ColorTranslator.ToOle(Color.Silver);

                    // Criterion k runs from 9 to y+8 and goes to column k-7. Criterion 1 (k=9)
                    // lands in column 2, which leaves column 1 for the labels.
                    for (int k = 9; k <= (y + 8); k++)
                    {

                        // If a control name is not found, the lookup gives null and the following
                        // .Text read throws; the catch at the end handles that.
                        CheckBox kkk = Controls.Find("chk" + (k - 8), true).FirstOrDefault() as CheckBox;
                        TextBox kk = Controls.Find("tbkhas" + k, true).FirstOrDefault() as TextBox;
                        // Text typed into tbkhas wins. Only when it is blank does the checkbox
                        // decide the direction label, with unchecked giving بزرگتر and checked
                        // giving کوچکتر.
                        if (!string.IsNullOrWhiteSpace(kk.Text))
                        {
                            sheet1.Cells[8, k - 7] = kk.Text;
                        }
                        else
                        {
                            if (kkk.Checked == false)
                            {
                                sheet1.Cells[8, k - 7] = "بزرگتر";
                            }
                            else if (kkk.Checked == true)
                            {
                                sheet1.Cells[8, k - 7] = "کوچکتر";
                            }
                        }


                        sheet1.Cells[8, k - 7].Interior.Color = ColorTranslator.ToOle(Color.Beige);
                        TextBox s31 = Controls.Find("tbv" + k, true).FirstOrDefault() as TextBox;

                        sheet1.Cells[7, k - 7] = s31.Text;
                        sheet1.Cells[7, k - 7].Interior.Color = ColorTranslator.ToOle(Color.Beige);
                        TextBox ss3 = Controls.Find("tbsatr" + k, true).FirstOrDefault() as TextBox;


                        // Row 9 holds each criterion's header, so the matrix values begin one row
                        // below.
                        sheet1.Cells[9, k - 7] = ss3.Text;
                        sheet1.Cells[9, k - 7].Interior.Color = ColorTranslator.ToOle(Color.Aqua);
                        // Each alternative kk3 goes to row kk3+1, so alternative 1 (kk3=9) fills
                        // row 10, directly under the headers.
                        for (int kk3 = 9; kk3 <= (x + 8); kk3++)
                        {
                            // The two indices are joined as text with no separator. For example,
                            // kk3=9 and k=10 look up "tb910".
                            TextBox x4 = Controls.Find("tb" + kk3 + k, true).FirstOrDefault() as TextBox;

                            sheet1.Cells[kk3 + 1, k - 7] = x4.Text;

                            sheet1.Cells[kk3 + 1, k - 7].Interior.Color = ColorTranslator.ToOle(Color.Beige);
                        }


                    }
                    // Alternatives are indexed from 9 as well, matching the row numbers the matrix
                    // loop used above.
                    for (int k = 9; k <= (x + 8); k++)
                    {
                        TextBox s3;
                        // Rows 4 and 5 (tbnnn and tbnr values) are written only when run_tester is
                        // true. Alternative k goes across those rows in column k-7.
                        if (run_tester == true)
                        {
                            TextBox s31 = Controls.Find("tbnnn" + k, true).FirstOrDefault() as TextBox;
                            sheet1.Cells[4, k - 7] = s31.Text;
                            sheet1.Cells[4, k - 7].Interior.Color = ColorTranslator.ToOle(Color.Aqua);
                            s3 = Controls.Find("tbnr" + k, true).FirstOrDefault() as TextBox;
                            sheet1.Cells[5, k - 7] = s3.Text;
                            sheet1.Cells[5, k - 7].Interior.Color = ColorTranslator.ToOle(Color.GreenYellow);
                        }
                        s3 = Controls.Find("tbsoton" + k, true).FirstOrDefault() as TextBox;
                        // The tbsoton text for each alternative goes in column 1 of the same row
                        // that holds that alternative's matrix values.
                        sheet1.Cells[k + 1, 1] = s3.Text;
                        sheet1.Cells[k + 1, 1].Interior.Color = ColorTranslator.ToOle(Color.Aqua);


                    }


                }
                catch (Exception erd)
                {
                    // Any failure shows the exception message, then a second fixed notice about
                    // the Office installation needing full activation.
                    MessageBox.Show("پیغام خطا: " + erd.Message);
                    MessageBox.Show("نرم افزار آفیس برای اجرای درست حتما باید به صورت کامل فعال باشد و خطای سریال یا اتمام مدت استفاده ندهد");
                }
              }

        

            }
    }
}

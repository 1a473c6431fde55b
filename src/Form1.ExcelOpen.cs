/*
 * Loads a decision matrix from an Excel workbook into the form's generated controls when the open
 * menu item is clicked. After a settings check, it reads the row and column counts from row 2,
 * calls build_matris, then copies sheet cells into controls found by composed names. The Excel
 * application is started here and quit in the finally block.
 */
using System;
using System.Windows.Forms;
using System.Linq;
namespace topsis3
{
    public partial class Form1 : Form
    {
            
        private void بازکردنToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unless the stored setting equals this fixed value, a notice is shown and nothing is
            // opened.
            if (topsis3.Properties.Settings.Default.tb != "gra110")
            {
                MessageBox.Show("لطفا ابتدا برنامه را فعال نمایید", "اعلان");
                return;
            }
            OpenFileDialog op = new OpenFileDialog();
            op.RestoreDirectory = true;

            if (op.ShowDialog() == DialogResult.OK)
            {
                Microsoft.Office.Interop.Excel.Application objExcel2 = null;
                Microsoft.Office.Interop.Excel.Workbook objBook = null;
                try
                {
                    reset_matris();
                    // The stream only confirms that the chosen file can be opened. It is closed at
                    // once, and Excel then opens the file by its path.
                    System.IO.Stream file = op.OpenFile();
                    if (file != null)
                    {
                        file.Close();
                        object misValue2 = System.Reflection.Missing.Value;
                        objExcel2 = new Microsoft.Office.Interop.Excel.Application();
                        // Missing.Value fills every optional parameter, so Excel's defaults apply.
                        objBook = objExcel2.Workbooks.Open(op.FileName, misValue2, misValue2, misValue2, misValue2, misValue2, misValue2, misValue2, misValue2, misValue2, misValue2, misValue2, misValue2, misValue2, misValue2);
                        // Data is read from whichever sheet is active once the workbook opens.
                        Microsoft.Office.Interop.Excel.Worksheet objSheets = (Microsoft.Office.Interop.Excel.Worksheet)objExcel2.ActiveSheet;


                        // A blank count cell only triggers a message and leaves the textbox
                        // unchanged. Loading still continues.
                        if (((Microsoft.Office.Interop.Excel.Range)objSheets.Cells[2, 1]).Value2 == null)
                        {
                            MessageBox.Show("لطفا تعداد سطر را در خانه 2-1 تعیین نمایید", "خطا");
                        }
                        else
                        {

                            textBox1.Text = ((Microsoft.Office.Interop.Excel.Range)objSheets.Cells[2, 1]).Value2.ToString();
                        }

                        if (((Microsoft.Office.Interop.Excel.Range)objSheets.Cells[2, 2]).Value2 == null)
                        {
                            MessageBox.Show("لطفا تعداد ستون را در خانه 2-1 تعیین نمایید", "خطا");
                        }
                        else
                        {

                            textBox2.Text = ((Microsoft.Office.Interop.Excel.Range)objSheets.Cells[2, 2]).Value2.ToString();
                        }
                        // open_file is set before build_matris runs, so that call already sees it.
                        open_file = true;
                        build_matris();


                        // Each criterion i, from 9 to y+8, maps to sheet column i-7, so columns 2
                        // to y+1 are read. Checkbox names use i-8, from 1 to y, while the other
                        // control names use i itself.
                        for (int i = 9; i <= (y + 8); i++)
                        {
                            progressBar1.Visible = true;
                            // Worked example: with y=2, i=9 gives (1*100)/10 = 10, and i=10 gives
                            // 20.
                            progressBar1.Value = ((i-8)*100)/(y+8) ;
                            CheckBox chkb = (CheckBox)this.Controls.Find("chk" + (i - 8), true).FirstOrDefault();
                            TextBox tbkhas = (TextBox)this.Controls.Find("tbkhas" + (i), true).FirstOrDefault();
                            // In row 8, the two fixed words set the checkbox off or on. Any other
                            // value goes into tbkhas with the checkbox off. An empty cell here, or
                            // a control name that is not found, throws, and the catch below
                            // handles it.
                            if (((Microsoft.Office.Interop.Excel.Range)objSheets.Cells[8, i-7]).Value2.ToString() == "بزرگتر") { chkb.Checked = false; }
                            else if (((Microsoft.Office.Interop.Excel.Range)objSheets.Cells[8, i-7]).Value2.ToString() == "کوچکتر") { chkb.Checked = true;} else {tbkhas.Text = ((Microsoft.Office.Interop.Excel.Range)objSheets.Cells[8, i-7]).Value2.ToString() ;chkb.Checked = false;}
                            TextBox tbv2 = (TextBox)this.Controls.Find("tbv" + i, true).FirstOrDefault();
                            // Row 7 fills tbv and row 9 fills tbsatr. An empty cell clears the
                            // box.
                            if (((Microsoft.Office.Interop.Excel.Range)objSheets.Cells[7, i-7]).Value2 == null) { tbv2.Text = "";} else { tbv2.Text = ((Microsoft.Office.Interop.Excel.Range)objSheets.Cells[7, i-7]).Value2.ToString(); }
                            TextBox tbsat = (TextBox)this.Controls.Find("tbsatr" + i, true).FirstOrDefault();
                            if (((Microsoft.Office.Interop.Excel.Range)objSheets.Cells[9, i -7]).Value2 == null) { tbsat.Text = "";} else { tbsat.Text = ((Microsoft.Office.Interop.Excel.Range)objSheets.Cells[9, i - 7]).Value2.ToString(); }
                            // Alternative j, from 9 to x+8, reads sheet row j+1, so rows 10 to x+9
                            // are used. The control name joins j and i without a separator, for
                            // example tb910.
                            for (int j = 9; j <= (x + 8); j++)
                            {
                                TextBox tbvj = (TextBox)this.Controls.Find("tb" + (j) + i, true).FirstOrDefault();
                                if (((Microsoft.Office.Interop.Excel.Range)objSheets.Cells[j + 1, i -7]).Value2 == null) { tbvj.Text = ""; } else { tbvj.Text = ((Microsoft.Office.Interop.Excel.Range)objSheets.Cells[j + 1, i - 7]).Value2.ToString(); }
                            }
                        }
                        // Alternative labels come from column 1 of the same rows, 10 to x+9.
                        for (int i = 9; i <= ( x + 8); i++)
                        {
                            TextBox tbson = (TextBox)this.Controls.Find("tbsoton" + (i), true).FirstOrDefault();
                            if (((Microsoft.Office.Interop.Excel.Range)objSheets.Cells[i + 1, 1]).Value2 == null) { tbson.Text = ""; } else { tbson.Text = ((Microsoft.Office.Interop.Excel.Range)objSheets.Cells[i + 1, 1]).Value2.ToString(); }
                        }


                        progressBar1.Visible = false;
                        // On success the workbook is closed here, and Excel is quit in finally.
                        objBook.Close();
                    }
                }
                catch (Exception ex)
                {
                    // Any failure while reading, including a bad template or a locked file, ends
                    // here with three messages, once the workbook is closed.
                    if (objBook != null)
                    {
                        // The workbook is closed only if it was opened before the failure.
                        objBook.Close();
                    }
                    MessageBox.Show("پیغام خطا: " + ex.Message);
                    MessageBox.Show("اگر فایل اکسل ذخیره شده باز است آن را ببندید و دوباره تلاش کنید");
                    MessageBox.Show("دقت داشته باشید قالب فایل اکسل برای باز شدن در نرم افزار حتما باید رعایت شود. برای مشاهده قالب اکسل، از داخل نرم افزار خروجی اکسل بگیرید");
                   
                }
                finally
                {
                    // Excel is quit whether the load succeeded or failed.
                    if (objExcel2 != null)
                    {
                        objExcel2.Quit();
                    }
                }
            }
        }
    }
}

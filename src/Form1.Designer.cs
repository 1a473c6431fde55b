using System;
using System.Linq;
using System.Windows.Forms;

namespace topsis3
{
    partial class Form1
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void ذخیرهدروردToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (create_matris == false)
            {
                MessageBox.Show(" ماتریس ساخته نشده است", "خطا");
                return;
            }
            if (run_tester == false)
            {
                MessageBox.Show(" محاسبه انجام نشده است", "خطا");
                return;
            }
            if (Properties.Settings.Default.tb != "ACTIVATION-CODE"&&Properties.Settings.Default.t_int_save>4)
            {
                MessageBox.Show("لطفا ابتدا برنامه را فعال نمایید", "اعلان");
                return;
            }
            if (Properties.Settings.Default.tb == "ACTIVATION-CODE" || Properties.Settings.Default.t_int_save <= 4)
            {
                Properties.Settings.Default.t_int_save += 1;
                Properties.Settings.Default.Save();
                Microsoft.Office.Interop.Word.Application applicationObject = new Microsoft.Office.Interop.Word.Application();
                applicationObject.Visible = false;
                progressBar1.Visible = true;
                object missing = System.Reflection.Missing.Value;
                Microsoft.Office.Interop.Word.Document documentObject = applicationObject.Documents.Add(ref missing, ref missing, ref missing, ref missing);
                documentObject.Content.Paragraphs.Add(ref missing);
                Microsoft.Office.Interop.Word.Paragraph currentParagraph = documentObject.Content.Paragraphs.Add(ref missing);
                object styleHeading1 = "Heading 1";
                currentParagraph.Range.set_Style(ref styleHeading1);
                currentParagraph.Range.Text = "گام اول: ایجاد ماتریس تصمیم گیری";
                currentParagraph.Range.InsertParagraphAfter();
                Microsoft.Office.Interop.Word.Paragraph tableParagraph = documentObject.Paragraphs.Add(ref missing);
                tableParagraph.Range.Text = "...";
                Microsoft.Office.Interop.Word.Table firstTable = documentObject.Tables.Add(tableParagraph.Range, (x + 3), (y + 1), ref missing, ref missing);
                firstTable.Borders.Enable = 1;
                firstTable.Cell(1, 1).Range.Text = "ماتریس";
                firstTable.Cell(1, 1).Shading.BackgroundPatternColor = Microsoft.Office.Interop.Word.WdColor.wdColorBrightGreen;
                for (int r = 9; r <= y + 8; r++)
                {
                    TextBox t = Controls.Find("tbsatr" + (r), true).FirstOrDefault() as TextBox;
                    Microsoft.Office.Interop.Word.Cell tcell = firstTable.Cell(1, r - 7);
                    tcell.Range.Text = t.Text; // با این فانکشن مقادیری را که ما در قسمت جدول میخواهیم بریزیم
                    tcell.Range.Font.Bold = 1;
                    tcell.Range.Font.Name = "verdana";
                    tcell.Range.Font.Size = 10; // این قسمت به خاطر فونت نازک اضافه شده
                    tcell.Shading.BackgroundPatternColor = Microsoft.Office.Interop.Word.WdColor.wdColorGray25;
                    tcell.VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    tcell.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                    for (int d = 9; d <= x + 8; d++)
                    {
                        TextBox t2 = Controls.Find("tb" + d + r, true).FirstOrDefault() as TextBox;
                        firstTable.Cell(d - 7, r - 7).Range.Text = t2.Text;
                    }
                    Microsoft.Office.Interop.Word.Cell tcell1 = firstTable.Cell(x + 2, 1);
                    tcell1.Range.Text = "جهت معیار";
                    tcell1.Shading.BackgroundPatternColor = Microsoft.Office.Interop.Word.WdColor.wdColorGray10;
                    tcell1.VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    tcell1.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                    Microsoft.Office.Interop.Word.Cell tcell2 = firstTable.Cell(x + 3, 1);
                    tcell2.Range.Text = "وزن معیار";
                    tcell2.Shading.BackgroundPatternColor = Microsoft.Office.Interop.Word.WdColor.wdColorGray10;
                    tcell2.VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    tcell2.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                    CheckBox checkbox = Controls.Find("chk" + (r - 8), true).FirstOrDefault() as CheckBox;
                    TextBox t4 = Controls.Find("tbkhas" + r, true).FirstOrDefault() as TextBox;
                    Microsoft.Office.Interop.Word.Cell tcell4 = firstTable.Cell(x + 2, r - 7);
                    if (!string.IsNullOrWhiteSpace(t4.Text))
                    {
                        {
                            tcell4.Range.Text = t4.Text;
                        }
                    }
                    else if (checkbox.Checked == true)
                    {
                        {
                            tcell4.Range.Text = "کوچکتر بهتر";
                        }
                    }
                    else if (checkbox.Checked == false)
                    {
                        {
                            tcell4.Range.Text = "بزرگتر بهتر";
                        }
                    }

                    tcell4.Shading.BackgroundPatternColor = Microsoft.Office.Interop.Word.WdColor.wdColorGray10;
                    tcell4.VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    tcell4.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;

                    TextBox t3 = Controls.Find("tbv" + r, true).FirstOrDefault() as TextBox;
                    Microsoft.Office.Interop.Word.Cell tcell3 = firstTable.Cell(x + 3, r - 7);
                    tcell3.Range.Text = t3.Text;
                    tcell3.Shading.BackgroundPatternColor = Microsoft.Office.Interop.Word.WdColor.wdColorGray10;
                    tcell3.VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    tcell3.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                    progressBar1.Value = ((r - 8) * 100) / y;
                }
                for (int r = 9; r <= x + 8; r++)
                {
                    TextBox t0 = Controls.Find("tbsoton" + (r), true).FirstOrDefault() as TextBox;
                    Microsoft.Office.Interop.Word.Cell tcell = firstTable.Cell(r - 7, 1);
                    tcell.Range.Text = t0.Text; // با این فانکشن مقادیری را که ما در قسمت جدول میخواهیم بریزیم
                    tcell.Range.Font.Bold = 1;
                    tcell.Range.Font.Name = "verdana";
                    tcell.Range.Font.Size = 10; // این قسمت به خاطر فونت نازک اضافه شده
                    tcell.Shading.BackgroundPatternColor = Microsoft.Office.Interop.Word.WdColor.wdColorGray25;
                    tcell.VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    tcell.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;

                }
                Microsoft.Office.Interop.Word.Range oEndOfDoc5 = tableParagraph.Range; // add a new line
                oEndOfDoc5.Collapse(Microsoft.Office.Interop.Word.WdCollapseDirection.wdCollapseEnd);//set the pointer to the end of the document to insert the new paragraph
                tableParagraph.Range.InsertParagraphAfter(); //end adding  a new sentence
                Microsoft.Office.Interop.Word.Range oEndOfDoc55 = tableParagraph.Range; // add a new line
                oEndOfDoc55.Collapse(Microsoft.Office.Interop.Word.WdCollapseDirection.wdCollapseEnd);//set the pointer to the end of the document to insert the new paragraph
                Microsoft.Office.Interop.Word.Paragraph currentParagraph1 = documentObject.Content.Paragraphs.Add(ref missing);
                currentParagraph1.Range.set_Style(ref styleHeading1);
                currentParagraph1.Range.Text = "گام دوم : نرمالسازی یا بی مقیاس کردن ";
                currentParagraph1.Range.InsertParagraphAfter();
                tableParagraph = documentObject.Paragraphs.Add(ref missing);
                tableParagraph.Range.Text = "...";
                firstTable = documentObject.Tables.Add(tableParagraph.Range, (x + 1), (y + 1), ref missing, ref missing);
                firstTable.Borders.Enable = 1;
                firstTable.Cell(1, 1).Range.Text = "ماتریس بی مقیاس";
                firstTable.Cell(1, 1).Shading.BackgroundPatternColor = Microsoft.Office.Interop.Word.WdColor.wdColorBrightGreen;
                int w = 0;
                for (int r = 9; r <= y + 8; r++)
                {
                    TextBox t = Controls.Find("tbsatr" + (r), true).FirstOrDefault() as TextBox;
                    Microsoft.Office.Interop.Word.Cell tcell = firstTable.Cell(1, r - 7);
                    tcell.Range.Text = t.Text; // با این فانکشن مقادیری را که ما در قسمت جدول میخواهیم بریزیم
                    tcell.Range.Font.Bold = 1;
                    tcell.Range.Font.Name = "verdana";
                    tcell.Range.Font.Size = 10; // این قسمت به خاطر فونت نازک اضافه شده
                    tcell.Shading.BackgroundPatternColor = Microsoft.Office.Interop.Word.WdColor.wdColorGray25;
                    tcell.VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    tcell.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                    for (int d = 9; d <= x + 8; d++)
                    {
                        Microsoft.Office.Interop.Word.Cell tcell2 = firstTable.Cell(d - 7, r - 7);
                        tcell2.Range.Text = array99[w].ToString();
                        tcell2.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                        w++;
                    }
                    progressBar1.Value = ((r - 8) * 100) / y;
                }
                for (int r = 9; r <= x + 8; r++)
                {
                    TextBox t0 = Controls.Find("tbsoton" + (r), true).FirstOrDefault() as TextBox;
                    Microsoft.Office.Interop.Word.Cell tcell = firstTable.Cell(r - 7, 1);
                    tcell.Range.Text = t0.Text; // با این فانکشن مقادیری را که ما در قسمت جدول میخواهیم بریزیم
                    tcell.Range.Font.Bold = 1;
                    tcell.Range.Font.Name = "verdana";
                    tcell.Range.Font.Size = 10; // این قسمت به خاطر فونت نازک اضافه شده
                    tcell.Shading.BackgroundPatternColor = Microsoft.Office.Interop.Word.WdColor.wdColorGray25;
                    tcell.VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    tcell.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                }
                Microsoft.Office.Interop.Word.Range oEndOfDoc = tableParagraph.Range; // add a new line
                oEndOfDoc.Collapse(Microsoft.Office.Interop.Word.WdCollapseDirection.wdCollapseEnd);//set the pointer to the end of the document to insert the new paragraph
                tableParagraph.Range.InsertParagraphAfter(); //end adding  a new sentence
                Microsoft.Office.Interop.Word.Range oEndOfDoc1 = tableParagraph.Range; // add a new line
                oEndOfDoc1.Collapse(Microsoft.Office.Interop.Word.WdCollapseDirection.wdCollapseEnd);//set the pointer to the end of the document to insert the new paragraph
                Microsoft.Office.Interop.Word.Paragraph currentParagraph2 = documentObject.Content.Paragraphs.Add(ref missing);
                currentParagraph2.Range.set_Style(ref styleHeading1);
                currentParagraph2.Range.Text = "گام سوم : تعریف سری های هدف مرجع";
                currentParagraph2.Range.InsertParagraphAfter();
                tableParagraph = documentObject.Paragraphs.Add(ref missing);
                tableParagraph.Range.Text = "...";
                firstTable = documentObject.Tables.Add(tableParagraph.Range, (x + 1), (y + 1), ref missing, ref missing);
                firstTable.Borders.Enable = 1;
                firstTable.Cell(1, 1).Range.Text = "سری های هدف مرجع";
                firstTable.Cell(1, 1).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                firstTable.Cell(1, 1).Shading.BackgroundPatternColor = Microsoft.Office.Interop.Word.WdColor.wdColorBrightGreen;
                w = 0;
                for (int r = 9; r <= y + 8; r++)
                {
                    TextBox t = Controls.Find("tbsatr" + (r), true).FirstOrDefault() as TextBox;
                    Microsoft.Office.Interop.Word.Cell tcell = firstTable.Cell(1, r - 7);
                    tcell.Range.Text = t.Text; // با این فانکشن مقادیری را که ما در قسمت جدول میخواهیم بریزیم
                    tcell.Range.Font.Bold = 1;
                    tcell.Range.Font.Name = "verdana";
                    tcell.Range.Font.Size = 10; // این قسمت به خاطر فونت نازک اضافه شده
                    tcell.Shading.BackgroundPatternColor = Microsoft.Office.Interop.Word.WdColor.wdColorGray25;
                    tcell.VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    tcell.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                    for (int d = 9; d <= x + 8; d++)
                    {
                        Microsoft.Office.Interop.Word.Cell tcell2 = firstTable.Cell(d - 7, r - 7);
                        tcell2.Range.Text = array98[w].ToString();
                        tcell2.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                        w++;
                    }
                    progressBar1.Value = ((r - 8) * 100) / y;
                }
                for (int r = 9; r <= x + 8; r++)
                {
                    TextBox t0 = Controls.Find("tbsoton" + (r), true).FirstOrDefault() as TextBox;
                    Microsoft.Office.Interop.Word.Cell tcell = firstTable.Cell(r - 7, 1);
                    tcell.Range.Text = t0.Text; // با این فانکشن مقادیری را که ما در قسمت جدول میخواهیم بریزیم
                    tcell.Range.Font.Bold = 1;
                    tcell.Range.Font.Name = "verdana";
                    tcell.Range.Font.Size = 10; // این قسمت به خاطر فونت نازک اضافه شده
                    tcell.Shading.BackgroundPatternColor = Microsoft.Office.Interop.Word.WdColor.wdColorGray25;
                    tcell.VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    tcell.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                }
                Microsoft.Office.Interop.Word.Range oEndOfDoc2 = tableParagraph.Range; // add a new line
                oEndOfDoc2.Collapse(Microsoft.Office.Interop.Word.WdCollapseDirection.wdCollapseEnd);//set the pointer to the end of the document to insert the new paragraph
                tableParagraph.Range.InsertParagraphAfter(); //end adding  a new sentence
                Microsoft.Office.Interop.Word.Range oEndOfDoc3 = tableParagraph.Range; // add a new line
                oEndOfDoc3.Collapse(Microsoft.Office.Interop.Word.WdCollapseDirection.wdCollapseEnd);//set the pointer to the end of the document to insert the new paragraph

                Microsoft.Office.Interop.Word.Paragraph currentParagraph3 = documentObject.Content.Paragraphs.Add(ref missing);
                currentParagraph3.Range.set_Style(ref styleHeading1);
                currentParagraph3.Range.Text = "گام چهارم : تاثیر ضریب رابطه خاکستری";
                currentParagraph3.Range.InsertParagraphAfter();
                tableParagraph = documentObject.Paragraphs.Add(ref missing);
                tableParagraph.Range.Text = "...";
                firstTable = documentObject.Tables.Add(tableParagraph.Range, (x + 1), (y + 1), ref missing, ref missing);
                firstTable.Borders.Enable = 1;
                firstTable.Cell(1, 1).Range.Text = "تاثیر ضریب";
                firstTable.Cell(1, 1).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                firstTable.Cell(1, 1).Shading.BackgroundPatternColor = Microsoft.Office.Interop.Word.WdColor.wdColorBrightGreen;
                w = 0;
                for (int r = 9; r <= y + 8; r++)
                {
                    TextBox t = Controls.Find("tbsatr" + (r), true).FirstOrDefault() as TextBox;
                    Microsoft.Office.Interop.Word.Cell tcell = firstTable.Cell(1, r - 7);
                    tcell.Range.Text = t.Text; // با این فانکشن مقادیری را که ما در قسمت جدول میخواهیم بریزیم
                    tcell.Range.Font.Bold = 1;
                    tcell.Range.Font.Name = "verdana";
                    tcell.Range.Font.Size = 10; // این قسمت به خاطر فونت نازک اضافه شده
                    tcell.Shading.BackgroundPatternColor = Microsoft.Office.Interop.Word.WdColor.wdColorGray25;
                    tcell.VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    tcell.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                    for (int d = 9; d <= x + 8; d++)
                    {
                        Microsoft.Office.Interop.Word.Cell tcell2 = firstTable.Cell(d - 7, r - 7);
                        tcell2.Range.Text = array97[w].ToString();
                        tcell2.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                        w++;
                    }
                    progressBar1.Value = ((r - 8) * 100) / y;
                }
                for (int r = 9; r <= x + 8; r++)
                {
                    TextBox t0 = Controls.Find("tbsoton" + (r), true).FirstOrDefault() as TextBox;
                    Microsoft.Office.Interop.Word.Cell tcell = firstTable.Cell(r - 7, 1);
                    tcell.Range.Text = t0.Text; // با این فانکشن مقادیری را که ما در قسمت جدول میخواهیم بریزیم
                    tcell.Range.Font.Bold = 1;
                    tcell.Range.Font.Name = "verdana";
                    tcell.Range.Font.Size = 10; // این قسمت به خاطر فونت نازک اضافه شده
                    tcell.Shading.BackgroundPatternColor = Microsoft.Office.Interop.Word.WdColor.wdColorGray25;
                    tcell.VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    tcell.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                }
                Microsoft.Office.Interop.Word.Range oEndOfDoc4 = tableParagraph.Range; // add a new line
                oEndOfDoc4.Collapse(Microsoft.Office.Interop.Word.WdCollapseDirection.wdCollapseEnd);//set the pointer to the end of the document to insert the new paragraph
                tableParagraph.Range.InsertParagraphAfter(); //end adding  a new sentence
                Microsoft.Office.Interop.Word.Range oEndOfDoc41 = tableParagraph.Range; // add a new line
                oEndOfDoc41.Collapse(Microsoft.Office.Interop.Word.WdCollapseDirection.wdCollapseEnd);//set the pointer to the end of the document to insert the new paragraph

                Microsoft.Office.Interop.Word.Paragraph currentParagraph4 = documentObject.Content.Paragraphs.Add(ref missing);
                currentParagraph4.Range.set_Style(ref styleHeading1);
                currentParagraph4.Range.Text = "گام پنجم : رتبه رابطه خاکستری";
                currentParagraph4.Range.InsertParagraphAfter();
                tableParagraph = documentObject.Paragraphs.Add(ref missing);
                tableParagraph.Range.Text = "...";
                firstTable = documentObject.Tables.Add(tableParagraph.Range, (x + 1), (y + 1), ref missing, ref missing);
                firstTable.Borders.Enable = 1;
                firstTable.Cell(1, 1).Range.Text = "رتبه";
                firstTable.Cell(1, 1).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                firstTable.Cell(1, 1).Shading.BackgroundPatternColor = Microsoft.Office.Interop.Word.WdColor.wdColorBrightGreen;
                w = 0;
                for (int r = 9; r <= y + 8; r++)
                {
                    TextBox t = Controls.Find("tbsatr" + (r), true).FirstOrDefault() as TextBox;
                    Microsoft.Office.Interop.Word.Cell tcell = firstTable.Cell(1, r - 7);
                    tcell.Range.Text = t.Text; // با این فانکشن مقادیری را که ما در قسمت جدول میخواهیم بریزیم
                    tcell.Range.Font.Bold = 1;
                    tcell.Range.Font.Name = "verdana";
                    tcell.Range.Font.Size = 10; // این قسمت به خاطر فونت نازک اضافه شده
                    tcell.Shading.BackgroundPatternColor = Microsoft.Office.Interop.Word.WdColor.wdColorGray25;
                    tcell.VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    tcell.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                    for (int d = 9; d <= x + 8; d++)
                    {
                        Microsoft.Office.Interop.Word.Cell tcell2 = firstTable.Cell(d - 7, r - 7);
                        tcell2.Range.Text = array96[w].ToString();
                        tcell2.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                        w++;
                    }
                    progressBar1.Value = ((r - 8) * 100) / y;
                }
                for (int r = 9; r <= x + 8; r++)
                {
                    TextBox t0 = Controls.Find("tbsoton" + (r), true).FirstOrDefault() as TextBox;
                    Microsoft.Office.Interop.Word.Cell tcell = firstTable.Cell(r - 7, 1);
                    tcell.Range.Text = t0.Text; // با این فانکشن مقادیری را که ما در قسمت جدول میخواهیم بریزیم
                    tcell.Range.Font.Bold = 1;
                    tcell.Range.Font.Name = "verdana";
                    tcell.Range.Font.Size = 10; // این قسمت به خاطر فونت نازک اضافه شده
                    tcell.Shading.BackgroundPatternColor = Microsoft.Office.Interop.Word.WdColor.wdColorGray25;
                    tcell.VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    tcell.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                }
                Microsoft.Office.Interop.Word.Range oEndOfDoc6 = tableParagraph.Range; // add a new line
                oEndOfDoc6.Collapse(Microsoft.Office.Interop.Word.WdCollapseDirection.wdCollapseEnd);//set the pointer to the end of the document to insert the new paragraph
                tableParagraph.Range.InsertParagraphAfter(); //end adding  a new sentence
                Microsoft.Office.Interop.Word.Range oEndOfDoc7 = tableParagraph.Range; // add a new line
                oEndOfDoc7.Collapse(Microsoft.Office.Interop.Word.WdCollapseDirection.wdCollapseEnd);//set the pointer to the end of the document to insert the new paragraph

                Microsoft.Office.Interop.Word.Paragraph currentParagraph5 = documentObject.Content.Paragraphs.Add(ref missing);
                currentParagraph5.Range.set_Style(ref styleHeading1);
                currentParagraph5.Range.Text = "گام ششم: امتیاز نهایی بر حسب رتبه رابطه خاکستری";
                currentParagraph5.Range.InsertParagraphAfter();
                tableParagraph = documentObject.Paragraphs.Add(ref missing);
                tableParagraph.Range.Text = "...";
                firstTable = documentObject.Tables.Add(tableParagraph.Range, x + 1, 2, ref missing, ref missing);
                firstTable.Borders.Enable = 1;
                firstTable.Cell(1, 1).Range.Text = "نتیجه";
                firstTable.Cell(1, 1).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                firstTable.Cell(1, 1).Shading.BackgroundPatternColor = Microsoft.Office.Interop.Word.WdColor.wdColorBrightGreen;
                firstTable.Cell(1, 2).Range.Text = "امتیاز";
                firstTable.Cell(1, 2).Shading.BackgroundPatternColor = Microsoft.Office.Interop.Word.WdColor.wdColorGray25;
                firstTable.Cell(1, 2).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;

                for (int r = 9; r <= x + 8; r++)
                {
                    TextBox t2 = Controls.Find("tbnnn" + (r), true).FirstOrDefault() as TextBox;
                    Microsoft.Office.Interop.Word.Cell tcell2 = firstTable.Cell(r - 7, 1);
                    tcell2.Range.Text = t2.Text;
                    tcell2.Range.Font.Bold = 1;
                    tcell2.Range.Font.Name = "verdana";
                    tcell2.Range.Font.Size = 10; // این قسمت به خاطر فونت نازک اضافه شده
                    tcell2.Shading.BackgroundPatternColor = Microsoft.Office.Interop.Word.WdColor.wdColorGray25;
                    tcell2.VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                    tcell2.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;

                    progressBar1.Value = ((r - 8) * 100) / x;
                }
                w = 0;
                for (int d = 9; d <= x + 8; d++)
                {
                    TextBox t = Controls.Find("tbnr" + (d), true).FirstOrDefault() as TextBox;
                    Microsoft.Office.Interop.Word.Cell tcell = firstTable.Cell(d - 7, 2);
                    tcell.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                    tcell.Range.Text = t.Text;
                }
                progressBar1.Visible = false;
                SaveFileDialog save_file_dialog = new SaveFileDialog();
                // Set filter options and filter index.
                save_file_dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                save_file_dialog.Filter = "Your extension here (*.DOCX)|*.docx| *.DOC)|*.doc |All Files (*.*)|*.*";
                save_file_dialog.FilterIndex = 1;


                // Process save file dialog box results
                if (save_file_dialog.ShowDialog() == DialogResult.OK)
                {
                    // Save document
                    object filename = save_file_dialog.FileName;
                    documentObject.SaveAs(ref filename, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
                    documentObject.Close(ref missing, ref missing, ref missing);
                    documentObject = null;
                    applicationObject.Quit(ref missing, ref missing, ref missing);
                    applicationObject = null;
                    MessageBox.Show("فایل ورد در محل مورد نظر با موفقیت ذخیره گردید");
                }
            }
        }

        private void label11_Click(object sender, EventArgs e)
        {
        }

        private void button8_Click_2(object sender, EventArgs e)
        {
            Form6 f6 = new Form6();
            f6.ShowDialog();
        }
    }
}

/*
 * Checks the Excel and Word exports, the trial export counter, the refused open and print items,
 * chart saving, and the tools and help windows. Exports land in a fresh temp folder, either as the
 * working directory or under the name the harness types into the save dialog, and are read back as
 * tab-separated text lines. Settings.Default.t_int_save is set before each export: 0 lets the
 * export through, and 5 makes it refused with the activation message.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using topsis3.Properties;
using Xunit;

namespace topsis3.Tests
{
    public class ExportTests
    {
        /// <summary>
        /// Opening text of the trial message; open, print and exports over the limit show only this
        /// part.
        /// </summary>
        private const string Activate = "لطفا ابتدا برنامه را فعال نمایید";

        private static string Folder()
        {
            // A new GUID on each call keeps the files of different tests and calls apart.
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            return folder;
        }

        // Exports to Excel from a fresh folder and reads back the sheet, row by row.
        internal static string[][] Sheet(App app)
        {
            // The export writes into the working directory, so the fresh folder must hold exactly
            // one file afterwards, or Single fails.
            Environment.CurrentDirectory = Folder();
            app.Click("ذخیرهToolStripMenuItem");
            var file = Directory.GetFiles(Environment.CurrentDirectory).Single();
            // Each row splits on tabs into its cells.
            return File.ReadAllLines(file).Select(l => l.Split('\t')).ToArray();
        }

        [Fact]
        public void Excel_export_writes_the_matrix_and_a_sixth_trial_export_is_refused()
        {
            App.Run(app =>
            {
                app.Build(2, 3);
                app.Fill(new double[,] { { 1, 2, 3 }, { 4, 5, 6 } });
                app["tbv9"] = "0.2";
                app["tbv10"] = "0.3";
                app["tbv11"] = "0.5";
                ((CheckBox)app.Find("chk2")).Checked = true;
                app["tbkhas11"] = "4";
                app["tbsoton10"] = "ب";
                Settings.Default.t_int_save = 0;
                var sheet = Sheet(app);
                // A successful export raises the counter from 0 to 1.
                Assert.Equal(1, Settings.Default.t_int_save);
                // Row 1 starts with the option and criterion counts.
                Assert.Equal(new[] { "2", "3" }, sheet[1].Take(2));
                Assert.Equal(new[] { "وزن ها", "0.2", "0.3", "0.5" }, sheet[6]);
                // The directions read larger, smaller (from chk2) and the target 4 typed into
                // tbkhas11.
                Assert.Equal(new[] { "جهت معیار", "بزرگتر", "کوچکتر", "4" }, sheet[7]);
                Assert.Equal(new[] { "", "معیار1", "معیار2", "معیار3" }, sheet[8]);
                Assert.Equal(new[] { "گزینه1", "1", "2", "3" }, sheet[9]);
                // The renamed option 2 keeps its typed name.
                Assert.Equal(new[] { "ب", "4", "5", "6" }, sheet[10]);
                // Before any compute, the result row holds only its label.
                Assert.Equal(new[] { "نتیجه" }, sheet[4].Where(v => v != ""));
                // At 5 the export is refused and no file is written.
                Settings.Default.t_int_save = 5;
                Environment.CurrentDirectory = Folder();
                app.Click("ذخیرهToolStripMenuItem");
                Assert.Equal(Activate, app.Dialogs.Last());
                Assert.Empty(Directory.GetFiles(Environment.CurrentDirectory));
            });
        }

        [Fact]
        public void Excel_export_after_compute_carries_the_names_and_scores()
        {
            App.Run(app =>
            {
                ComputeTests.Computed(app);
                Settings.Default.t_int_save = 0;
                var sheet = Sheet(app);
                Assert.Equal(new[] { "نام", "گزینه1", "گزینه2", "گزینه3" }, sheet[3]);
                // After its label, row 4 carries the scores from the result cells.
                Assert.Equal(ComputeTests.Scores(app), sheet[4].Skip(1).Select(double.Parse));
            });
        }

        [Fact]
        public void Word_report_holds_the_six_steps_with_their_tables()
        {
            App.Run(app =>
            {
                ComputeTests.Computed(app);
                Settings.Default.t_int_save = 0;
                // Read before and after each export, to check that the report leaves this value as
                // it found it.
                var running = Microsoft.Office.Interop.Word.Application.Running;
                // The harness types this name into the save dialog.
                app.FileName = Path.Combine(Folder(), "report.docx");
                app.Click("ذخیرهدروردToolStripMenuItem");
                Assert.Equal("فایل ورد در محل مورد نظر با موفقیت ذخیره گردید", app.Dialogs.Last());
                var lines = File.ReadAllLines(app.FileName).Where(l => l != "").ToList();
                var steps = new[] { "گام اول: ایجاد ماتریس تصمیم گیری", "گام دوم : نرمالسازی یا بی مقیاس کردن ", "گام سوم : تعریف سری های هدف مرجع", "گام چهارم : تاثیر ضریب رابطه خاکستری", "گام پنجم : رتبه رابطه خاکستری", "گام ششم: امتیاز نهایی بر حسب رتبه رابطه خاکستری" };
                // Every step heading must be present (no -1) and in order; the tables are read at
                // fixed offsets below each heading.
                var at = steps.Select(s => lines.IndexOf(s)).ToArray();
                Assert.Equal(at.OrderBy(i => i), at);
                Assert.DoesNotContain(-1, at);
                Assert.Equal("ماتریس\tمعیار1\tمعیار2\tمعیار3", lines[at[0] + 1]);
                Assert.Equal("گزینه3\t3\t8\t9", lines[at[0] + 4]);
                // chk1 unchecked gives larger-better, chk2 gives smaller-better, and criterion 3
                // shows its target 5.
                Assert.Equal("جهت معیار\tبزرگتر بهتر\tکوچکتر بهتر\t5", lines[at[0] + 5]);
                Assert.Equal("وزن معیار\t0.5\t0.3\t0.2", lines[at[0] + 6]);
                // Option 1's normalized row: 0, 1, .5.
                Assert.Equal("گزینه1\t0\t1\t0.5", lines[at[1] + 2]);
                // Reference series step: option 1's deviations, 1 minus the normalized values.
                Assert.Equal("گزینه1\t1\t0\t0.5", lines[at[2] + 2]);
                Assert.Equal("گزینه2\t0.5\t0.5\t1", lines[at[3] + 3]);
                // Option 3's weighted coefficients are .5·1, .3·1/3 = .1 and .2·1/3, printed at
                // full precision.
                Assert.Equal("گزینه3\t0.5\t0.1\t" + (0.2 / 3), lines[at[4] + 4]);
                Assert.Equal("نتیجه\tامتیاز", lines[at[5] + 1]);
                Assert.Equal("گزینه2\t" + app["tbnr10"], lines[at[5] + 3]);
                Assert.Equal(running, Microsoft.Office.Interop.Word.Application.Running);
                // A null FileName makes the harness cancel the dialog, which it records by type
                // name.
                app.FileName = null;
                app.Click("ذخیرهدروردToolStripMenuItem");
                Assert.Equal("SaveFileDialog", app.Dialogs.Last());
                Assert.Equal(running, Microsoft.Office.Interop.Word.Application.Running);
                Settings.Default.t_int_save = 5;
                app.Click("ذخیرهدروردToolStripMenuItem");
                Assert.Equal(Activate, app.Dialogs.Last());
            });
        }

        [Fact]
        public void Open_and_print_refuse_until_the_program_is_activated()
        {
            App.Run(app =>
            {
                ComputeTests.Computed(app);
                // Both items are refused with the activation message, and the built matrix stays.
                app.Click("بازکردنToolStripMenuItem");
                app.Click("چToolStripMenuItem");
                Assert.Equal(new[] { "Form2", Activate, Activate }, app.Dialogs);
                Assert.True(app.Get<bool>("create_matris"));
            });
        }

        [Fact]
        public void Chart_is_saved_as_a_png_image()
        {
            App.Run(app =>
            {
                ComputeTests.Computed(app);
                app.FileName = Path.Combine(Folder(), "chart.png");
                app.Click("button11");
                // The first four bytes of the PNG signature.
                Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, File.ReadAllBytes(app.FileName).Take(4));
            });
        }

        [Fact]
        public void Tools_and_help_items_open_their_windows_and_the_calculator()
        {
            App.Run(app =>
            {
                var bin = Folder();
                // A shell script named calc that creates a file called ran beside itself; chmod
                // makes it executable, and putting its folder first on PATH lets the calculator
                // item start it.
                File.WriteAllText(Path.Combine(bin, "calc"), "#!/bin/sh\ntouch \"$(dirname \"$0\")/ran\"\n");
                System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(bin, "calc")).WaitForExit();
                var path = Environment.GetEnvironmentVariable("PATH");
                Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
                try
                {
                    app.Dialogs.Clear();
                    // Three menu items open Form4, Form3 and AboutBox1, the report item shows a
                    // message box, and button8 and button10 open Form6 and Form2; the harness
                    // records and closes each one.
                    foreach (var item in new[] { "تقویمToolStripMenuItem", "تاپسیسچیستToolStripMenuItem", "دربارهToolStripMenuItem", "گزارشاشکالToolStripMenuItem", "button8", "button10", "ماشینحسابToolStripMenuItem" })
                    {
                        app.Click(item);
                    }
                    // The about box is read from App.Windows, since the harness closes it at once.
                    Assert.Equal("نسخه 1.0.0", app.Windows.OfType<AboutBox1>().Single().Controls["labelVersion"].Text);
                    Assert.Equal(new[] { "Form4", "Form3", "AboutBox1", "هر گونه خطایی را به ایمیل زیر اطلاع دهید \n ایمیل : support@vendor-site.example", "Form6", "Form2" }, app.Dialogs);
                    // The calculator process runs on its own, so this pumps for up to 10 seconds
                    // until the script has written its file.
                    var until = DateTime.Now.AddSeconds(10);
                    while (!File.Exists(Path.Combine(bin, "ran")) && DateTime.Now < until)
                    {
                        app.Pump();
                    }
                    Assert.True(File.Exists(Path.Combine(bin, "ran")));
                }
                finally
                {
                    // PATH is restored even when an assertion fails.
                    Environment.SetEnvironmentVariable("PATH", path);
                }
            });
        }
    }
}

/*
 * Drives Form1 through App.Run and checks how the matrix of text boxes is built, grown, shrunk,
 * cleared and resized, along with the trial limits, confirmations and focus rules around it. Each
 * test reaches controls by name through App.Find and App.Get. It reads the order of every message
 * box and window from App.Dialogs, whose first entry is the Form2 notice shown at start. Cell
 * names join a prefix with a 1-based index plus 8, so option 1 under criterion 2 is tb910.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace topsis3.Tests
{
    public class BuildTests
    {
        /// <summary>
        /// Message shown when a build or an addition would pass the trial limit of four options or
        /// criteria; the tests expect it verbatim in App.Dialogs.
        /// </summary>
        private const string Trial = "لطفا ابتدا برنامه را فعال نمایید. در اجرای آزمایشی حداکثر تعداد گزینه و معیار قابل استفاده 4 می باشد";

        [Fact]
        public void Start_shows_the_activation_notice_and_keeps_the_activation_button()
        {
            App.Run(app =>
            {
                // Form2 is recorded by its type name because it is one of the program's own forms,
                // not a message box.
                Assert.Equal(new[] { "Form2" }, app.Dialogs);
                Assert.True(app.Form.Visible);
                Assert.True(app.Get<Button>("button10").Visible);
            });
        }

        [Fact]
        public void Build_puts_a_row_of_cells_per_option_under_each_criterion()
        {
            App.Run(app =>
            {
                app.Build(3, 2);
                // Build waits for the build worker and its completion handling, so the flag is
                // read once the build is over.
                Assert.True(app.Get<bool>("create_matris"));
                // Option name cells tbsoton9..11 and criterion headers tbsatr9..10 get default
                // names numbered from 1.
                Assert.Equal(new[] { "گزینه1", "گزینه2", "گزینه3" }, new[] { "tbsoton9", "tbsoton10", "tbsoton11" }.Select(n => app[n]));
                Assert.Equal(new[] { "معیار1", "معیار2" }, new[] { "tbsatr9", "tbsatr10" }.Select(n => app[n]));
                // Rows are 25 pixels apart, as the add test checks, so option 3 sits 50 below
                // option 1.
                Assert.Equal(app.Find("tb99").Location.Y + 50, app.Find("tb119").Location.Y);
                // Neighbouring criterion columns are 80 pixels apart.
                Assert.Equal(app.Find("tb119").Location.X + 80, app.Find("tb1110").Location.X);
                // Each criterion gets a weight box, a direction box and a checkbox: tbv10,
                // tbkhas10 and chk2 for criterion 2, the checkbox numbered from 1.
                Assert.NotNull(app.Find("tbv10"));
                Assert.NotNull(app.Find("tbkhas10"));
                Assert.NotNull(app.Find("chk2"));
                // There is no cell for a fourth option (tb129) or for a third criterion (tb911).
                Assert.Null(app.Find("tb129"));
                Assert.Null(app.Find("tb911"));
            });
        }

        [Fact]
        public void Build_refuses_a_count_that_is_no_integer_and_more_than_four_options_in_the_trial()
        {
            App.Run(app =>
            {
                // Drops the start-up Form2 entry, so the list holds just the two refusals.
                app.Dialogs.Clear();
                app.Get<TextBox>("textBox1").Text = "2.5";
                app.Get<TextBox>("textBox2").Text = "3";
                // 2.5 is no integer, so this click is refused; the next build asks for 5 options,
                // which the trial refuses.
                app.Click("button1");
                app.Build(5, 3);
                Assert.Equal(new[] { "لطفا فیلدهای تعداد سطر و تعداد ستون را با عدد صحیح پر نمایید", Trial }, app.Dialogs);
                Assert.False(app.Get<bool>("create_matris"));
                // Neither refusal leaves any cell behind.
                Assert.Null(app.Find("tb99"));
            });
        }

        [Fact]
        public void Cancel_stops_the_build_and_clears_the_panel()
        {
            App.Run(app =>
            {
                app.Get<TextBox>("textBox1").Text = "4";
                app.Get<TextBox>("textBox2").Text = "4";
                // PerformClick skips App.Click's pumping, so the build is still running when
                // button3 is clicked; Wait then lets the cancelled worker finish.
                app.Get<Button>("button1").PerformClick();
                app.Click("button3");
                app.Wait();
                Assert.Contains("عملیات لغو گردید", app.Dialogs);
                Assert.False(app.Get<bool>("create_matris"));
                // Cancelling removes every control the partial build had added.
                Assert.Empty(app.Form.panel1.Controls);
            });
        }

        [Fact]
        public void Options_and_criteria_are_added_and_removed_at_the_end()
        {
            App.Run(app =>
            {
                app.Build(2, 2);
                // button4 appends an option: textBox1 and the option count follow, and the new row
                // goes 25 pixels below the last one.
                app.Click("button4");
                Assert.Equal("3", app.Get<TextBox>("textBox1").Text);
                Assert.Equal(3, app.Form.x);
                Assert.Equal("گزینه3", app["tbsoton11"]);
                Assert.Equal(app.Find("tb109").Location.Y + 25, app.Find("tb119").Location.Y);
                Assert.NotNull(app.Find("tb1110"));
                // button6 appends criterion 3 with its cells, header, weight box, direction box
                // and checkbox, one column (80 pixels) right of the last.
                app.Click("button6");
                Assert.Equal(3, app.Form.y);
                Assert.Equal("معیار3", app["tbsatr11"]);
                Assert.Equal(app.Find("tb1110").Location.X + 80, app.Find("tb1111").Location.X);
                Assert.Equal(app.Find("tbkhas10").Location.X + 80, app.Find("tbkhas11").Location.X);
                Assert.NotNull(app.Find("tbv11"));
                Assert.NotNull(app.Find("chk3"));
                // button5 and button7 remove the last option and the last criterion, together with
                // all their controls.
                app.Click("button5");
                Assert.Equal(2, app.Form.x);
                Assert.Null(app.Find("tbsoton11"));
                Assert.Null(app.Find("tb1111"));
                app.Click("button7");
                Assert.Equal("2", app.Get<TextBox>("textBox2").Text);
                Assert.Null(app.Find("tbsatr11"));
                Assert.Null(app.Find("chk3"));
                // tb911 is criterion 3's cell for option 1.
                Assert.Null(app.Find("tb911"));
            });
        }

        [Fact]
        public void An_option_added_after_compute_needs_a_new_compute_before_results_are_read()
        {
            App.Run(app =>
            {
                // Starts from the computed 3 by 3 example, then adds a fourth option.
                ComputeTests.Computed(app);
                app.Click("button4");
                // Widening and then narrowing (button12, button9) must not fail while the added
                // row has no results yet.
                app.Get<Button>("button12").PerformClick();
                app.Get<Button>("button9").PerformClick();
                // Resets the trial export counter, so the export below is not refused.
                topsis3.Properties.Settings.Default.t_int_save = 0;
                ExportTests.Sheet(app);
                // The export must not raise an error message for the new row that has not been
                // computed.
                Assert.DoesNotContain(app.Dialogs, d => d.StartsWith("پیغام خطا"));
                // A fourth row of values and a fresh compute give the added option its own score
                // cell, tbnr12.
                app.Fill(new double[,] { { 1, 4, 3 }, { 2, 6, 5 }, { 3, 8, 9 }, { 2, 5, 4 } });
                app.Click("button2");
                Assert.All(new[] { "tbnr9", "tbnr10", "tbnr11", "tbnr12" }, n => Assert.NotNull(app.Find(n)));
            });
        }

        [Fact]
        public void Adding_or_removing_is_refused_without_a_matrix_below_two_and_over_four_in_the_trial()
        {
            App.Run(app =>
            {
                // Adding before any build is refused; then removing at two options is refused, and
                // adding a fifth criterion hits the trial limit, so the counts stay at 2 and 4.
                app.Click("button4");
                app.Build(2, 4);
                app.Click("button5");
                app.Click("button6");
                Assert.Equal(new[] { "Form2", "لطفا ابتدا ماتریس مورد نظر را بسازید ", "!مقدار سطر کمتر نمی شود! ", Trial }, app.Dialogs);
                Assert.Equal(2, app.Form.x);
                Assert.Equal(4, app.Form.y);
                Assert.Null(app.Find("tbsatr13"));
                Assert.Null(app.Find("tb913"));
            });
        }

        [Fact]
        public void New_asks_then_clears_the_matrix_so_it_can_be_built_again()
        {
            App.Run(app =>
            {
                app.Build(2, 2);
                // Answers the confirmation with Yes; the harness presses the button whose
                // DialogResult or text matches.
                app.Reply = DialogResult.Yes;
                app.Click("جدیدToolStripMenuItem");
                Assert.Contains("آیا مطمئن هستید", app.Dialogs);
                Assert.False(app.Get<bool>("create_matris"));
                // The step selector goes back to disabled, as it is before any compute.
                Assert.False(app.Get<ComboBox>("comboBox1").Enabled);
                Assert.Null(app.Find("tb99"));
                Assert.Null(app.Find("chk1"));
                // The same cell names can be built again after clearing.
                app.Build(3, 2);
                Assert.NotNull(app.Find("tb119"));
            });
        }

        [Fact]
        public void Exit_asks_and_closes_only_on_yes()
        {
            App.Run(app =>
            {
                // No leaves the form open; Yes closes and disposes it. Each click asks once.
                app.Reply = DialogResult.No;
                app.Click("خروجToolStripMenuItem");
                Assert.True(app.Form.Visible);
                app.Reply = DialogResult.Yes;
                app.Click("خروجToolStripMenuItem");
                Assert.Equal(new[] { "Form2", "آیا مطمئن هستید", "آیا مطمئن هستید" }, app.Dialogs);
                Assert.True(app.Form.IsDisposed);
            });
        }

        [Fact]
        public void Widen_and_narrow_resize_the_cells_within_50_and_80()
        {
            App.Run(app =>
            {
                app.Build(2, 2);
                // Ten widens overshoot the limit: box_width stops at 80, and value cells and name
                // cells follow it.
                for (int i = 0; i < 10; i++)
                {
                    app.Get<Button>("button12").PerformClick();
                }
                Assert.Equal(80, app.Form.box_width);
                Assert.Equal(80, app.Find("tb1010").Width);
                Assert.Equal(80, app.Find("tbsoton10").Width);
                // Forty narrows stop at 50, and weight cells and value cells follow.
                for (int i = 0; i < 40; i++)
                {
                    app.Get<Button>("button9").PerformClick();
                }
                Assert.Equal(50, app.Form.box_width);
                Assert.Equal(50, app.Find("tbv10").Width);
                Assert.Equal(50, app.Find("tb910").Width);
            });
        }

        [Fact]
        public void Entropy_weights_are_written_and_the_typed_values_kept()
        {
            App.Run(app =>
            {
                app.Build(3, 3);
                app.Fill(new double[,] { { 1, 4, 3 }, { 2, 6, 5 }, { 3, 8, 9 } });
                // radioButton1 selects entropy weighting before entropy_weights is called
                // directly.
                app.Get<RadioButton>("radioButton1").Checked = true;
                app.Form.entropy_weights();
                // The written weights sum to 1: 0.3949 + 0.170966 + 0.434134.
                Assert.Equal(new[] { 0.3949, 0.170966, 0.434134 }, new[] { "tbv9", "tbv10", "tbv11" }.Select(n => double.Parse(app[n])));
                // The value cells keep the typed numbers, here option 3 criterion 2 and option 1
                // criterion 1.
                Assert.Equal("8", app["tb1110"]);
                Assert.Equal("1", app["tb99"]);
            });
        }

        [Fact]
        public void Weights_chart_has_a_column_per_criterion()
        {
            App.Run(app =>
            {
                app.Build(2, 3);
                app["tbv9"] = "0.5";
                app["tbv10"] = "0.3";
                app["tbv11"] = "0.2";
                // radioButton4 draws the weights chart: one point per criterion, labelled by its
                // header and placed at its weight.
                app.Get<RadioButton>("radioButton4").Checked = true;
                var points = app.Get<System.Windows.Forms.DataVisualization.Charting.Chart>("chart1").Series.Single().Points;
                Assert.Equal(new[] { "معیار1", "معیار2", "معیار3" }, points.Select(p => p.AxisLabel));
                Assert.Equal(new[] { 0.5, 0.3, 0.2 }, points.Select(p => p.YValues[0]));
            });
        }

        [Fact]
        public void Direction_box_and_checkbox_of_a_criterion_clear_each_other()
        {
            App.Run(app =>
            {
                app.Build(2, 2);
                // chk2 and tbkhas10 belong to criterion 2; chk1 and tbkhas9 belong to criterion 1.
                var chk = (CheckBox)app.Find("chk2");
                chk.Checked = true;
                app.Find("tbkhas10").Focus();
                // Pump lets the focus change raise its events before the checks run.
                app.Pump();
                Assert.False(chk.Checked);
                Assert.True(((CheckBox)app.Find("chk1")).Checked == false);
                // Focusing criterion 2's checkbox clears its direction box but leaves criterion
                // 1's untouched.
                app["tbkhas10"] = "5";
                app["tbkhas9"] = "7";
                chk.Focus();
                app.Pump();
                Assert.Equal("", app["tbkhas10"]);
                Assert.Equal("7", app["tbkhas9"]);
            });
        }

        [Fact]
        public void Enter_in_a_cell_moves_the_focus_on()
        {
            App.Run(app =>
            {
                app.Build(2, 2);
                var cell = app.Find("tbsatr9");
                cell.Focus();
                app.Pump();
                // OnKeyDown is protected, so reflection raises the key event the way a typed Enter
                // would.
                typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(cell, new object[] { new KeyEventArgs(Keys.Enter) });
                app.Pump();
                // Focus moves from the first criterion header to the next one.
                Assert.Equal("tbsatr10", app.Form.ActiveControl.Name);
            });
        }
    }
}

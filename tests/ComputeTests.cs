/*
 * Checks the compute button against a hand-worked grey relational example. Computed builds and
 * fills a 3 by 3 matrix with weights 0.5, 0.3 and 0.2 and one criterion direction of each kind,
 * then clicks button2. Scores reads the result cells, and Cells reads the value cells that
 * comboBox1 switches between steps. Near compares values to six decimal places. The other test
 * files reuse Computed and Scores as their starting point.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace topsis3.Tests
{
    public class ComputeTests
    {
        // Options by rows: the first criterion is larger-is-better, the second smaller-is-better
        // by its checkbox and the third has the target value 5. Normalized that gives
        // (0, 1, .5), (.5, .5, 1) and (1, 0, 0), so the grey relational coefficients are
        // (1/3, 1, .5), (.5, .5, 1) and (1, 1/3, 1/3).
        internal static void Computed(App app, bool entropy = false)
        {
            app.Build(3, 3);
            app.Fill(new double[,] { { 1, 4, 3 }, { 2, 6, 5 }, { 3, 8, 9 } });
            app["tbv9"] = "0.5";
            app["tbv10"] = "0.3";
            app["tbv11"] = "0.2";
            ((CheckBox)app.Find("chk2")).Checked = true;
            app["tbkhas11"] = "5";
            // False keeps the typed weights in use; true makes compute write entropy weights over
            // them.
            app.Get<RadioButton>("radioButton1").Checked = entropy;
            app.Click("button2");
        }

        public static double[] Scores(App app)
        {
            // Result cells tbnr9..11, one per option in build order.
            return new[] { "tbnr9", "tbnr10", "tbnr11" }.Select(n => double.Parse(app[n])).ToArray();
        }

        // The value cells, criterion by criterion and option by option inside.
        private static double[] Cells(App app)
        {
            // j is the outer loop, so criterion 1's three options come first: the array index is
            // 3·criterion + option, both counted from 0.
            return (from j in new[] { 9, 10, 11 } from i in new[] { 9, 10, 11 } select double.Parse(app["tb" + i + j])).ToArray();
        }

        private static void Near(double[] expected, double[] actual)
        {
            Assert.Equal(expected.Length, actual.Length);
            for (int i = 0; i < expected.Length; i++)
            {
                // Precision 6 rounds both values to six decimals, so scores built from thirds
                // compare despite floating-point error.
                Assert.Equal(expected[i], actual[i], 6);
            }
        }

        [Fact]
        public void Compute_ranks_the_options_by_their_grey_relational_grade()
        {
            App.Run(app =>
            {
                Computed(app);
                // Each score is its row of coefficients summed with the weights: option 1 gets
                // .5·1/3 + .3·1 + .2·.5 ≈ .5667, option 2 gets .6 and option 3 ≈ .6667.
                Near(new[] { 0.5 / 3 + 0.3 + 0.1, 0.25 + 0.15 + 0.2, 0.5 + 0.1 + 0.2 / 3 }, Scores(app));
                // The name cells tbnnn9..11 list the options in build order here.
                Assert.Equal(new[] { "گزینه1", "گزینه2", "گزینه3" }, new[] { "tbnnn9", "tbnnn10", "tbnnn11" }.Select(n => app[n]));
                // run_tester and the enabled step selector both mark a finished compute.
                Assert.True(app.Get<bool>("run_tester"));
                Assert.True(app.Get<ComboBox>("comboBox1").Enabled);
            });
        }

        [Fact]
        public void Compute_with_entropy_uses_the_entropy_weights_it_writes()
        {
            App.Run(app =>
            {
                Computed(app, entropy: true);
                // The coefficients are those of the plain case, weighted by the entropy weights
                // written into tbv9..11.
                Assert.Equal(new[] { 0.3949, 0.170966, 0.434134 }, new[] { "tbv9", "tbv10", "tbv11" }.Select(n => double.Parse(app[n])));
                Near(new[] { 0.3949 / 3 + 0.170966 + 0.434134 / 2, 0.3949 / 2 + 0.170966 / 2 + 0.434134, 0.3949 + 0.170966 / 3 + 0.434134 / 3 }, Scores(app));
            });
        }

        [Fact]
        public void Compute_refuses_without_a_matrix_and_reports_a_cell_that_is_no_number()
        {
            App.Run(app =>
            {
                // The first click finds no matrix; the second meets the non-number in tb109.
                app.Click("button2");
                app.Build(2, 2);
                app.Fill(new double[,] { { 1, 2 }, { 3, 4 } });
                app["tbv9"] = "0.5";
                app["tbv10"] = "0.5";
                app["tb109"] = "x";
                app.Click("button2");
                // Index 0 is the start-up Form2 entry.
                Assert.Equal(" ماتریس ساخته نشده است", app.Dialogs[1]);
                Assert.StartsWith("پیغام خطا: ", app.Dialogs[2]);
                Assert.False(app.Get<bool>("run_tester"));
                Assert.Null(app.Find("tbnr9"));
            });
        }

        [Fact]
        public void Each_matrix_view_shows_its_step_and_the_decision_matrix_comes_back()
        {
            App.Run(app =>
            {
                Computed(app);
                var combo = app.Get<ComboBox>("comboBox1");
                // Criterion by criterion: larger-better 1,2,3 gives 0,.5,1; smaller-better 4,6,8
                // gives 1,.5,0; target 5 with 3,5,9 gives distances 2,0,4 over the largest, 4, so
                // .5,1,0.
                var normalized = new[] { 0, .5, 1, 1, .5, 0, .5, 1, 0 };
                var deviation = normalized.Select(n => 1 - n).ToArray();
                // With a distinguishing value of .5, deviation 1 gives .5/1.5 = 1/3 and deviation
                // 0 gives 1.
                var coefficient = deviation.Select(d => .5 / (d + .5)).ToArray();
                // One weight per cell, in the same criterion-major order.
                var weights = new[] { .5, .5, .5, .3, .3, .3, .2, .2, .2 };
                combo.SelectedIndex = 1;
                Near(normalized, Cells(app));
                combo.SelectedIndex = 2;
                Near(deviation, Cells(app));
                combo.SelectedIndex = 3;
                Near(coefficient, Cells(app));
                combo.SelectedIndex = 4;
                Near(coefficient.Select((c, k) => c * weights[k]).ToArray(), Cells(app));
                // Index 0 brings back the typed values.
                combo.SelectedIndex = 0;
                Assert.Equal(new double[] { 1, 2, 3, 4, 6, 8, 3, 5, 9 }, Cells(app));
            });
        }

        [Fact]
        public void Options_chart_has_a_column_per_option_at_its_score()
        {
            App.Run(app =>
            {
                Computed(app);
                app.Get<RadioButton>("radioButton4").Checked = true;
                app.Get<RadioButton>("radioButton3").Checked = true;
                var points = app.Get<System.Windows.Forms.DataVisualization.Charting.Chart>("chart1").Series.Single().Points;
                Assert.Equal(new[] { "گزینه1", "گزینه2", "گزینه3" }, points.Select(p => p.AxisLabel));
                // The options chart plots each option at its score.
                Near(Scores(app), points.Select(p => p.YValues[0]).ToArray());
            });
        }
    }
}

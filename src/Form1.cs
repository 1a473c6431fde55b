/*
 * Builds, inside panel1 of a Windows Forms window, a grid of text boxes for a matrix of options
 * (rows) by criteria (columns), with sizes the user types into textBox1 and textBox2. build_matris
 * checks both counts and then adds seed controls at index 9. It grows every row, header and column
 * from those seeds: each new box finds its neighbour by name through Controls.Find and sits 25 px
 * below or 80 px to the right of it. The create_matris flag blocks a second build. open_file
 * decides whether the rest is built inline with a progress bar or whether the BG worker is started
 * instead.
 */
namespace topsis3
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Linq;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;
    using topsis3.Properties;
    using Microsoft.VisualBasic.PowerPacks;

    public partial class Form1 : Form
    {
        private TextBox lastActiveTextBox;
        private CheckBox lastActiveCH1;
        private CheckBox lastActiveCH2;
        /// <summary>
        /// Number of criteria, that is matrix columns, parsed from textBox2 by build_matris; a
        /// failed TryParse leaves it 0.
        /// </summary>
        public int y;
        /// <summary>
        /// Number of options, that is matrix rows, parsed from textBox1 by build_matris; a failed
        /// TryParse leaves it 0.
        /// </summary>
        public int x;
        private bool run_tester;
        /// <summary>
        /// Width in pixels of each name, weight and value box; columns are laid out 80 px apart, so
        /// neighbouring boxes have a 6 px gap.
        /// </summary>
        public int box_width = 74;
        private double[] scores = new double[10000];
        private double[] decision = new double[672500];
        private double[] grades = new double[10000];
        private double[] coefficients = new double[10000];
        private double[] deviations = new double[67250];
        private double[] normalized = new double[67250];
        /// <summary>
        /// Background worker that build_matris starts when open_file is false.
        /// </summary>
        private BackgroundWorker BG;
        private Button button1;
        private Button button10;
        private Button button11;
        private Button button2;
        private Button button3;
        private Button button4;
        private Button button5;
        private Button button6;
        private Button button7;
        private Button button8;
        private IContainer components = null;
        /// <summary>
        /// Set once a build passes every check and not cleared in this code, so build_matris
        /// refuses any later build.
        /// </summary>
        private bool create_matris;
        private Chart chart1;
        private ComboBox comboBox1;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private Label label1;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private ShapeContainer shapeContainer1;
        private ShapeContainer shapeContainer2;
        private ShapeContainer shapeContainer3;
        private ShapeContainer shapeContainer4;
        private LineShape lineShape1;
        private LineShape lineShape10;
        private LineShape lineShape11;
        private LineShape lineShape12;
        private LineShape lineShape2;
        private LineShape lineShape4;
        private LineShape lineShape5;
        private LineShape lineShape6;
        private LineShape lineShape7;
        private LineShape lineShape8;
        private LineShape lineShape9;
        private MenuStrip menuStrip1;
        /// <summary>
        /// When true, build_matris builds the whole grid inline instead of starting BG, then resets
        /// it to false.
        /// </summary>
        private bool open_file;
        private PrintDialog printDialog1;
        private PrintDocument printDocument1;
        private ProgressBar progressBar1;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private RadioButton radioButton3;
        private RadioButton radioButton4;
        private TextBox textBox1;
        private TextBox textBox2;
        private TextBox textBox3;
        private TextBox textBox4;
        private ToolStripMenuItem ابزارToolStripMenuItem;
        private ToolStripMenuItem اضافهکردنگزینهToolStripMenuItem;
        private ToolStripMenuItem اضافهکردنمعیارToolStripMenuItem;
        private ToolStripMenuItem بازکردنToolStripMenuItem;
        private ToolStripMenuItem تقویمToolStripMenuItem;
        private ToolStripMenuItem جدیدToolStripMenuItem;
        private ToolStripMenuItem حذفگزینهToolStripMenuItem;
        private ToolStripMenuItem حذفمعیارToolStripMenuItem;
        private ToolStripMenuItem دربارهToolStripMenuItem;
        private ToolStripMenuItem ذخیرهToolStripMenuItem;
        private ToolStripMenuItem ذخیرهدروردToolStripMenuItem;
        private ToolStripMenuItem سایتnorvenixToolStripMenuItem;
        private ToolStripMenuItem چToolStripMenuItem;
        private ToolStripMenuItem خریدنرمافزارToolStripMenuItem;
        private ToolStripMenuItem خروجToolStripMenuItem;
        private ToolStripMenuItem کمکToolStripMenuItem;
        private ToolStripMenuItem گزارشاشکالToolStripMenuItem;
        private ToolStripMenuItem ماشینحسابToolStripMenuItem;
        private ToolStripMenuItem منوToolStripMenuItem;
        private ToolStripMenuItem ویرایشToolStripMenuItem;
        public Panel panel1;
        private Panel panel2;

        /// <summary>
        /// Only creates the designer controls; the matrix boxes appear when build_matris runs.
        /// </summary>
        public Form1()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The build button leaves all checking and layout to build_matris.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.build_matris();
        }

        public void build_matris()
        {
            // Both parses write straight into the fields, so x and y are overwritten even when the
            // build is then rejected.
            bool optionsOk = int.TryParse(this.textBox1.Text, out this.x);
            bool criteriaOk = int.TryParse(this.textBox2.Text, out this.y);
            // Checks run in a fixed order: numeric input, then the single-build flag, then lower
            // bounds, upper bounds, and last the trial limit; the first failing check shows its
            // message and nothing is built.
            if (!optionsOk | !criteriaOk)
            {
                MessageBox.Show("لطفا فیلدهای تعداد سطر و تعداد ستون را با عدد صحیح پر نمایید", "خطا");
            }
            else if (this.create_matris)
            {
                MessageBox.Show("ماتریس یکبار ساخته شده است", "خطا");
            }
            else if (this.x < 2)
            {
                MessageBox.Show("تعداد گزینه از 2 کمتر نمی تواند باشد", "خطا");
            }
            else if (this.y < 2)
            {
                MessageBox.Show("تعداد معیار از 2 کمتر نمی تواند باشد", "خطا");
            }
            else if (this.x > 82)
            {
                MessageBox.Show("تعداد گزینه از 82 بیشتر نمی تواند باشد", "خطا");
                MessageBox.Show("می توانید با +گزینه تعداد بیشتری ایجاد کنید", " ");
            }
            else if (this.y > 82)
            {
                MessageBox.Show("تعداد معیار از 82 بیشتر نمی تواند باشد", "خطا");
                MessageBox.Show("می توانید با +معیار تعداد بیشتری ایجاد کنید", " ");
            }
            else if (((Settings.Default.tb != "gra110") & (int.Parse(this.textBox2.Text) > 4)))
            {
                MessageBox.Show("لطفا ابتدا برنامه را فعال نمایید. در اجرای آزمایشی حداکثر تعداد گزینه و معیار قابل استفاده 4 می باشد", "اعلان");
            }
            else if (((Settings.Default.tb != "gra110") & (int.Parse(this.textBox1.Text) > 4)))
            {
                MessageBox.Show("لطفا ابتدا برنامه را فعال نمایید. در اجرای آزمایشی حداکثر تعداد گزینه و معیار قابل استفاده 4 می باشد", "اعلان");
            }
            else
            {
                this.textBox4.Text = "لطفا صبر نمایید ... ماتریس در حال ساخته شدن است. می توانید از دکمه لغو عملیات ساخت استفاده نمایید.";
                // Scrolling stays off while boxes are added and is turned back on at the end of
                // the method.
                this.panel1.AutoScroll = false;
                // Marks the matrix as built before any control is added.
                this.create_matris = true;
                // Seed controls at index 9: option name tbsoton9, criterion name tbsatr9, weight
                // tbv9, direction tbkhas9 and cell tb99. Every later box is positioned from one of
                // these, so they must be added first.
                TextBox optionName = new TextBox();
                optionName.Size = new Size(this.box_width, 20);
                optionName.Location = new Point(5, 125);
                optionName.BackColor = System.Drawing.Color.Aqua;
                optionName.Name = "tbsoton" + "9";
                optionName.KeyDown += new KeyEventHandler(this.xKeyEvent);
                optionName.Text = "گزینه" + "1";
                this.panel1.Controls.Add(optionName);
                TextBox criterionName = new TextBox();
                criterionName.Size = new Size(this.box_width, 20);
                criterionName.Location = new Point(85, 100);
                criterionName.BackColor = System.Drawing.Color.Aqua;
                criterionName.Name = "tbsatr" + "9";
                criterionName.KeyDown += new KeyEventHandler(this.xKeyEvent);
                criterionName.Text = "معیار" + "1";
                this.panel1.Controls.Add(criterionName);
                TextBox weight = new TextBox();
                weight.Size = new Size(this.box_width, 20);
                weight.Location = new Point(85, 7);
                weight.BackColor = System.Drawing.Color.Azure;
                weight.RightToLeft = RightToLeft.No;
                weight.Name = "tbv" + "9";
                weight.KeyDown += new KeyEventHandler(this.xKeyEvent);
                this.panel1.Controls.Add(weight);
                // The 40 px direction box at X = 102 is centred over the 74 px column that starts
                // at 85, since 85 + (74 - 40) / 2 = 102. Later direction boxes keep the 80 px
                // step, so they stay centred too.
                TextBox direction = new TextBox();
                direction.Size = new Size(40, 20);
                direction.Location = new Point(102, 39);
                direction.BackColor = System.Drawing.Color.Azure;
                direction.RightToLeft = RightToLeft.No;
                direction.Name = "tbkhas" + "9";
                direction.GotFocus += new EventHandler(this.tbkhas_gofocus);
                direction.KeyDown += new KeyEventHandler(this.xKeyEvent);
                this.panel1.Controls.Add(direction);
                TextBox firstCell = new TextBox();
                firstCell.Size = new Size(this.box_width, 20);
                firstCell.Font = new Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
                firstCell.Location = new Point(85, 125);
                // Cell names are "tb" + row + column with plain int concatenation, giving "tb99"
                // for row 9, column 9 and "tb1210" for row 12, column 10.
                firstCell.Name = "tb" + 9 + 9;
                firstCell.KeyDown += new KeyEventHandler(this.xKeyEvent);
                firstCell.RightToLeft = RightToLeft.No;
                this.panel1.Controls.Add(firstCell);
                // Fills the rest of the first value column. Each cell sits 25 px below the
                // one named for the previous row. For x = 4 this adds rows 10 to 12.
                for (int i = 10; i <= (int.Parse(this.textBox1.Text) + 8); i++)
                {
                    TextBox cell = new TextBox();
                    TextBox above = this.Controls.Find("tb" + (i - 1) + 9, true).FirstOrDefault<Control>() as TextBox;
                    cell.Size = new Size(this.box_width, 20);
                    cell.Font = new Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
                    cell.Location = new Point(above.Location.X, above.Location.Y + 25);
                    cell.Name = "tb" + i + 9;
                    cell.KeyDown += new KeyEventHandler(this.xKeyEvent);
                    cell.RightToLeft = RightToLeft.No;
                    this.panel1.Controls.Add(cell);
                }
                // Without open_file the method only starts BG and carries on; it does not wait for
                // the worker to finish.
                if (!this.open_file)
                {
                    this.BG.RunWorkerAsync();
                }
                else
                {
                    // Inline path: the progress bar is shown while the remaining boxes are built
                    // in order, and each loop relies on boxes an earlier step created.
                    this.progressBar1.Visible = true;
                    // Option names for rows 10 to x + 8 stack 25 px apart, in line with the first
                    // value column.
                    for (int j = 10; j <= (int.Parse(this.textBox1.Text) + 8); j++)
                    {
                        TextBox control = new TextBox();
                        TextBox above = this.Controls.Find("tbsoton" + (j - 1), true).FirstOrDefault<Control>() as TextBox;
                        control.Size = new Size(this.box_width, 20);
                        control.Location = new Point(above.Location.X, above.Location.Y + 25);
                        control.BackColor = System.Drawing.Color.Aqua;
                        control.Name = "tbsoton" + j;
                        control.KeyDown += new KeyEventHandler(this.xKeyEvent);
                        this.panel1.Controls.Add(control);
                        // This loop fills only part of the bar: for x = 4, the last pass j = 12
                        // gives 4 * 100 / 12 = 33.
                        this.progressBar1.Value = ((j - 8) * 100) / (this.x + 8);
                    }
                    // Criterion names, weights and direction boxes each extend rightwards in 80 px
                    // steps from their seed, one box per column from 10 to y + 8.
                    for (int k = 10; k <= (int.Parse(this.textBox2.Text) + 8); k++)
                    {
                        TextBox control = new TextBox();
                        TextBox before = this.Controls.Find("tbsatr" + (k - 1), true).FirstOrDefault<Control>() as TextBox;
                        control.Size = new Size(this.box_width, 20);
                        control.Location = new Point(before.Location.X + 80, before.Location.Y);
                        control.BackColor = System.Drawing.Color.Aqua;
                        control.Name = "tbsatr" + k;
                        control.KeyDown += new KeyEventHandler(this.xKeyEvent);
                        this.panel1.Controls.Add(control);
                    }
                    for (int m = 10; m <= (int.Parse(this.textBox2.Text) + 8); m++)
                    {
                        TextBox control = new TextBox();
                        TextBox before = this.Controls.Find("tbv" + (m - 1), true).FirstOrDefault<Control>() as TextBox;
                        control.Size = new Size(this.box_width, 20);
                        control.Location = new Point(before.Location.X + 80, before.Location.Y);
                        control.BackColor = System.Drawing.Color.Azure;
                        control.RightToLeft = RightToLeft.No;
                        control.Name = "tbv" + m;
                        control.KeyDown += new KeyEventHandler(this.xKeyEvent);
                        this.panel1.Controls.Add(control);
                    }
                    for (int n = 10; n <= (int.Parse(this.textBox2.Text) + 8); n++)
                    {
                        TextBox control = new TextBox();
                        TextBox before = this.Controls.Find("tbkhas" + (n - 1), true).FirstOrDefault<Control>() as TextBox;
                        control.Size = new Size(40, 20);
                        control.Location = new Point(before.Location.X + 80, before.Location.Y);
                        control.BackColor = System.Drawing.Color.Azure;
                        control.RightToLeft = RightToLeft.No;
                        control.Name = "tbkhas" + n;
                        control.KeyDown += new KeyEventHandler(this.xKeyEvent);
                        control.GotFocus += new EventHandler(this.tbkhas_gofocus);
                        this.panel1.Controls.Add(control);
                    }
                    // Columns go outer and rows inner, so each new cell can find its left
                    // neighbour in the column before, which the previous outer pass has built.
                    for (int column = 10; column <= (int.Parse(this.textBox2.Text) + 8); column++)
                    {
                        // Rows start at 9 because only column 9 was filled earlier, so every other
                        // column still needs all of its rows.
                        for (int row = 9; row <= (int.Parse(this.textBox1.Text) + 8); row++)
                        {
                            TextBox control = new TextBox();
                            // The left neighbour is the cell in the same row of the previous
                            // column; Find searches nested controls, so panel1's children are
                            // reached from the form.
                            TextBox before = this.Controls.Find("tb" + row + (column - 1), true).FirstOrDefault<Control>() as TextBox;
                            control.Size = new Size(this.box_width, 20);
                            control.Font = new Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
                            control.Location = new Point(before.Location.X + 80, before.Location.Y);
                            control.Name = "tb" + row + column;
                            control.KeyDown += new KeyEventHandler(this.xKeyEvent);
                            control.RightToLeft = RightToLeft.No;
                            this.panel1.Controls.Add(control);
                            // Progress depends on the column alone: for y = 4, columns 10 to 12
                            // give 83, 91 and 100, so the bar jumps up from where the option loop
                            // left it.
                            this.progressBar1.Value = (column * 100) / (this.y + 8);
                        }
                    }
                    // One check box per criterion, named chk1 to chky rather than from 9, placed
                    // at left 26, 106, 186 and so on, 80 px apart like the columns.
                    for (int i = 0; i < int.Parse(this.textBox2.Text); i++)
                    {
                        CheckBox control = new CheckBox();
                        control.Name = "chk" + (i + 1);
                        control.Top = 60;
                        control.Left = 26 + (i * 80);
                        control.GotFocus += new EventHandler(this.chk1_gofocus);
                        this.panel1.Controls.Add(control);
                    }
                    this.progressBar1.Visible = false;
                    // Clearing open_file makes the next build take the BG path.
                    this.open_file = false;
                    this.textBox4.Text = "ماتریس با موفقیت ساخته شد. حال ماتریس را مقدار دهی و وزن دهی و سپس روی دکمه محاسبه کلیک نمایید.";
                }
                // Reached on both paths, including straight after BG has been started.
                this.panel1.AutoScroll = true;
            }
        }

    }
}

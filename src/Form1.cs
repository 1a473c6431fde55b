namespace topsis3
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Linq;
    using System.Management;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;
    using topsis3.Properties;
    using Microsoft.VisualBasic.PowerPacks;

    public partial class Form1 : Form
    {
        private TextBox lastActiveTextBox;
        private CheckBox lastActiveCH1;
        private CheckBox lastActiveCH2;
        public int y;
        public int x;
        private bool run_tester;
        public int a = 0x4a;
        private double[] scores = new double[0x2710];
        private double[] decision = new double[0xa42f4];
        private double[] grades = new double[0x2710];
        private double[] coefficients = new double[0x2710];
        private double[] deviations = new double[0x106b2];
        private double[] normalized = new double[0x106b2];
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

        public Form1()
        {
            this.InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.c_m();
        }

        /// <summary>
        /// Builds the editable grid once per form: header cells, weight and direction rows, and a
        /// value cell for each alternative and criterion. A bad count shows a message and builds
        /// nothing.
        /// </summary>
        public void c_m()
        {
            // Both counts are parsed before any other check, so the later int.Parse calls on the
            // same boxes see text that has already parsed as an integer.
            bool flag = int.TryParse(this.textBox1.Text, out this.x);
            bool flag2 = int.TryParse(this.textBox2.Text, out this.y);
            // Non-short-circuit OR, so both TryParse calls have already run and x and y are both
            // assigned.
            if (!flag | !flag2)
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
                // Scrolling is switched off while controls are added and switched back on at the
                // end, so the panel does not re-layout on each Add.
                this.panel1.AutoScroll = false;
                this.create_matris = true;
                // The seed cells all use index 9. Every later cell finds its neighbour by name
                // with Controls.Find, so these must be added first and their names must not
                // change.
                TextBox textBox = new TextBox();
                textBox.Size = new Size(this.a, 20);
                textBox.Location = new Point(5, 0x7d);
                textBox.BackColor = System.Drawing.Color.Aqua;
                // Alternative-name header cell at the top of the first column, level with the
                // first value row at y 125.
                textBox.Name = "tbsoton" + "9";
                textBox.KeyDown += new KeyEventHandler(this.xKeyEvent);
                textBox.Text = "گزینه" + "1";
                this.panel1.Controls.Add(textBox);
                TextBox textBox2 = new TextBox();
                textBox2.Size = new Size(this.a, 20);
                textBox2.Location = new Point(0x55, 100);
                textBox2.BackColor = System.Drawing.Color.Aqua;
                // Criterion-name header cell at x 85, above the first value column.
                textBox2.Name = "tbsatr" + "9";
                textBox2.KeyDown += new KeyEventHandler(this.xKeyEvent);
                textBox2.Text = "معیار" + "1";
                this.panel1.Controls.Add(textBox2);
                TextBox textBox3 = new TextBox();
                textBox3.Size = new Size(this.a, 20);
                // Weight cell for the first criterion.
                textBox3.Location = new Point(0x55, 7);
                textBox3.BackColor = System.Drawing.Color.Azure;
                textBox3.RightToLeft = RightToLeft.No;
                textBox3.Name = "tbv" + "9";
                textBox3.KeyDown += new KeyEventHandler(this.xKeyEvent);
                this.panel1.Controls.Add(textBox3);
                TextBox textBox4 = new TextBox();
                textBox4.Size = new Size(40, 20);
                // Direction cell for the first criterion, narrower at 40 px. Focusing it triggers
                // tbkhas_gofocus.
                textBox4.Location = new Point(0x66, 0x27);
                textBox4.BackColor = System.Drawing.Color.Azure;
                textBox4.RightToLeft = RightToLeft.No;
                textBox4.Name = "tbkhas" + "9";
                textBox4.GotFocus += new EventHandler(this.tbkhas_gofocus);
                textBox4.KeyDown += new KeyEventHandler(this.xKeyEvent);
                this.panel1.Controls.Add(textBox4);
                TextBox textBox5 = new TextBox();
                textBox5.Size = new Size(this.a, 20);
                textBox5.Font = new Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
                textBox5.Location = new Point(0x55, 0x7d);
                // Value cells are named "tb" + row + column, with rows 9 to x+8 and columns 9 to
                // y+8. This seeds row 9, column 9.
                textBox5.Name = "tb" + 9 + 9;
                textBox5.KeyDown += new KeyEventHandler(this.xKeyEvent);
                textBox5.RightToLeft = RightToLeft.No;
                this.panel1.Controls.Add(textBox5);
                // Fills the rest of the first value column. Each cell sits 25 px (0x19) below the
                // one named for the previous row. For x = 4 this adds rows 10 to 12.
                for (int i = 10; i <= (int.Parse(this.textBox1.Text) + 8); i++)
                {
                    TextBox textBox6 = new TextBox();
                    TextBox textBox7 = this.Controls.Find("tb" + (i - 1) + 9, true).FirstOrDefault<Control>() as TextBox;
                    textBox6.Size = new Size(this.a, 20);
                    textBox6.Font = new Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
                    textBox6.Location = new Point(textBox7.Location.X, textBox7.Location.Y + 0x19);
                    textBox6.Name = "tb" + i + 9;
                    textBox6.KeyDown += new KeyEventHandler(this.xKeyEvent);
                    textBox6.RightToLeft = RightToLeft.No;
                    this.panel1.Controls.Add(textBox6);
                }
                // The worker builds the remaining cells when the user enters the counts. When the
                // grid is being rebuilt for an opened file, the same cells are built here on the
                // UI thread, and a progress bar shows.
                if (!this.open_file)
                {
                    this.BG.RunWorkerAsync();
                }
                else
                {
                    this.progressBar1.Visible = true;
                    // Alternative-name cells, stacked 25 px apart below the one named for index
                    // j-1.
                    for (int j = 10; j <= (int.Parse(this.textBox1.Text) + 8); j++)
                    {
                        TextBox control = new TextBox();
                        TextBox box5 = this.Controls.Find("tbsoton" + (j - 1), true).FirstOrDefault<Control>() as TextBox;
                        control.Size = new Size(this.a, 20);
                        control.Location = new Point(box5.Location.X, box5.Location.Y + 0x19);
                        control.BackColor = System.Drawing.Color.Aqua;
                        control.Name = "tbsoton" + j;
                        control.KeyDown += new KeyEventHandler(this.xKeyEvent);
                        this.panel1.Controls.Add(control);
                        // Uses the fill order to set the bar. For x = 4, j runs 10 to 12 and the
                        // bar reads 16, 25, then 33.
                        this.progressBar1.Value = ((j - 8) * 100) / (this.x + 8);
                    }
                    // The three loops below each add one cell per extra criterion, 80 px to the
                    // right of the cell named for index k-1: names, then weights, then directions.
                    for (int k = 10; k <= (int.Parse(this.textBox2.Text) + 8); k++)
                    {
                        TextBox control = new TextBox();
                        TextBox box2 = this.Controls.Find("tbsatr" + (k - 1), true).FirstOrDefault<Control>() as TextBox;
                        control.Size = new Size(this.a, 20);
                        control.Location = new Point(box2.Location.X + 80, box2.Location.Y);
                        control.BackColor = System.Drawing.Color.Aqua;
                        control.Name = "tbsatr" + k;
                        control.KeyDown += new KeyEventHandler(this.xKeyEvent);
                        this.panel1.Controls.Add(control);
                    }
                    for (int m = 10; m <= (int.Parse(this.textBox2.Text) + 8); m++)
                    {
                        TextBox control = new TextBox();
                        TextBox box3 = this.Controls.Find("tbv" + (m - 1), true).FirstOrDefault<Control>() as TextBox;
                        control.Size = new Size(this.a, 20);
                        control.Location = new Point(box3.Location.X + 80, box3.Location.Y);
                        control.BackColor = System.Drawing.Color.Azure;
                        control.RightToLeft = RightToLeft.No;
                        control.Name = "tbv" + m;
                        control.KeyDown += new KeyEventHandler(this.xKeyEvent);
                        this.panel1.Controls.Add(control);
                    }
                    for (int n = 10; n <= (int.Parse(this.textBox2.Text) + 8); n++)
                    {
                        TextBox control = new TextBox();
                        TextBox box4 = this.Controls.Find("tbkhas" + (n - 1), true).FirstOrDefault<Control>() as TextBox;
                        control.Size = new Size(40, 20);
                        control.Location = new Point(box4.Location.X + 80, box4.Location.Y);
                        control.BackColor = System.Drawing.Color.Azure;
                        control.RightToLeft = RightToLeft.No;
                        control.Name = "tbkhas" + n;
                        control.KeyDown += new KeyEventHandler(this.xKeyEvent);
                        control.GotFocus += new EventHandler(this.tbkhas_gofocus);
                        this.panel1.Controls.Add(control);
                    }
                    // Columns go outer and rows inner, so each new cell can find its left
                    // neighbour in column num6-1, which the previous outer pass has built.
                    for (int num6 = 10; num6 <= (int.Parse(this.textBox2.Text) + 8); num6++)
                    {
                        for (int num7 = 9; num7 <= (int.Parse(this.textBox1.Text) + 8); num7++)
                        {
                            TextBox control = new TextBox();
                            TextBox box = this.Controls.Find("tb" + num7 + (num6 - 1), true).FirstOrDefault<Control>() as TextBox;
                            control.Size = new Size(this.a, 20);
                            control.Font = new Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
                            control.Location = new Point(box.Location.X + 80, box.Location.Y);
                            control.Name = "tb" + num7 + num6;
                            control.KeyDown += new KeyEventHandler(this.xKeyEvent);
                            control.RightToLeft = RightToLeft.No;
                            this.panel1.Controls.Add(control);
                            // The value depends only on the column. The last column, y+8, always
                            // gives 100. For y = 4, columns 10 to 12 give 83, 91, 100.
                            this.progressBar1.Value = (num6 * 100) / (this.y + 8);
                        }
                    }
                    // One checkbox per criterion, numbered from 1 and placed at 26 + 80·index, so
                    // each lines up over its criterion column. Focusing one triggers chk1_gofocus.
                    for (int num8 = 0; num8 < int.Parse(this.textBox2.Text); num8++)
                    {
                        CheckBox control = new CheckBox();
                        control.Name = "chk" + (num8 + 1);
                        control.Top = 60;
                        control.Left = 0x1a + (num8 * 80);
                        control.GotFocus += new EventHandler(this.chk1_gofocus);
                        this.panel1.Controls.Add(control);
                    }
                    this.progressBar1.Visible = false;
                    // The flag is cleared so the next build, if create_matris is reset, goes
                    // through the worker again.
                    this.open_file = false;
                    this.textBox4.Text = "ماتریس با موفقیت ساخته شد. حال ماتریس را مقدار دهی و وزن دهی و سپس روی دکمه محاسبه کلیک نمایید.";
                }
                this.panel1.AutoScroll = true;
            }
        }

    }
}

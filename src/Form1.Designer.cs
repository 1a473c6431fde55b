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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.منوToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.جدیدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.بازکردنToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ذخیرهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ذخیرهدروردToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.چToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.خروجToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ویرایشToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.اضافهکردنگزینهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حذفگزینهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.اضافهکردنمعیارToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حذفمعیارToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ابزارToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ماشینحسابToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تقویمToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.کمکToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تاپسیسچیستToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.گزارشاشکالToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.دربارهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.سایتnorvenixToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.خریدنرمافزارToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.button10 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.button13 = new System.Windows.Forms.Button();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.button11 = new System.Windows.Forms.Button();
            this.BG = new System.ComponentModel.BackgroundWorker();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.منوToolStripMenuItem,
            this.ویرایشToolStripMenuItem,
            this.ابزارToolStripMenuItem,
            this.کمکToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1100, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // منوToolStripMenuItem
            // 
            this.منوToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.جدیدToolStripMenuItem,
            this.بازکردنToolStripMenuItem,
            this.ذخیرهToolStripMenuItem,
            this.ذخیرهدروردToolStripMenuItem,
            this.چToolStripMenuItem,
            this.خروجToolStripMenuItem});
            this.منوToolStripMenuItem.Name = "منوToolStripMenuItem";
            this.منوToolStripMenuItem.Text = "منو";
            this.جدیدToolStripMenuItem.Name = "جدیدToolStripMenuItem";
            this.جدیدToolStripMenuItem.Text = "جدید";
            this.جدیدToolStripMenuItem.Click += new System.EventHandler(this.جدیدToolStripMenuItem_Click);
            this.بازکردنToolStripMenuItem.Name = "بازکردنToolStripMenuItem";
            this.بازکردنToolStripMenuItem.Text = "باز کردن";
            this.بازکردنToolStripMenuItem.Click += new System.EventHandler(this.بازکردنToolStripMenuItem_Click);
            this.ذخیرهToolStripMenuItem.Name = "ذخیرهToolStripMenuItem";
            this.ذخیرهToolStripMenuItem.Text = "ذخیره در اکسل";
            this.ذخیرهToolStripMenuItem.Click += new System.EventHandler(this.ذخیرهToolStripMenuItem_Click);
            this.ذخیرهدروردToolStripMenuItem.Name = "ذخیرهدروردToolStripMenuItem";
            this.ذخیرهدروردToolStripMenuItem.Text = "ذخیره در ورد";
            this.ذخیرهدروردToolStripMenuItem.Click += new System.EventHandler(this.ذخیرهدروردToolStripMenuItem_Click);
            this.چToolStripMenuItem.Name = "چToolStripMenuItem";
            this.چToolStripMenuItem.Text = "چاپ";
            this.چToolStripMenuItem.Click += new System.EventHandler(this.چToolStripMenuItem_Click);
            this.خروجToolStripMenuItem.Name = "خروجToolStripMenuItem";
            this.خروجToolStripMenuItem.Text = "خروج";
            this.خروجToolStripMenuItem.Click += new System.EventHandler(this.خروجToolStripMenuItem_Click);
            // 
            // ویرایشToolStripMenuItem
            // 
            this.ویرایشToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.اضافهکردنگزینهToolStripMenuItem,
            this.حذفگزینهToolStripMenuItem,
            this.اضافهکردنمعیارToolStripMenuItem,
            this.حذفمعیارToolStripMenuItem});
            this.ویرایشToolStripMenuItem.Name = "ویرایشToolStripMenuItem";
            this.ویرایشToolStripMenuItem.Text = "ویرایش";
            this.اضافهکردنگزینهToolStripMenuItem.Name = "اضافهکردنگزینهToolStripMenuItem";
            this.اضافهکردنگزینهToolStripMenuItem.Text = "اضافه کردن گزینه";
            this.اضافهکردنگزینهToolStripMenuItem.Click += new System.EventHandler(this.اضافهکردنگزینهToolStripMenuItem_Click);
            this.حذفگزینهToolStripMenuItem.Name = "حذفگزینهToolStripMenuItem";
            this.حذفگزینهToolStripMenuItem.Text = "حذف گزینه";
            this.حذفگزینهToolStripMenuItem.Click += new System.EventHandler(this.حذفگزینهToolStripMenuItem_Click);
            this.اضافهکردنمعیارToolStripMenuItem.Name = "اضافهکردنمعیارToolStripMenuItem";
            this.اضافهکردنمعیارToolStripMenuItem.Text = "اضافه کردن معیار";
            this.اضافهکردنمعیارToolStripMenuItem.Click += new System.EventHandler(this.اضافهکردنمعیارToolStripMenuItem_Click);
            this.حذفمعیارToolStripMenuItem.Name = "حذفمعیارToolStripMenuItem";
            this.حذفمعیارToolStripMenuItem.Text = "حذف معیار";
            this.حذفمعیارToolStripMenuItem.Click += new System.EventHandler(this.حذفمعیارToolStripMenuItem_Click);
            // 
            // ابزارToolStripMenuItem
            // 
            this.ابزارToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ماشینحسابToolStripMenuItem,
            this.تقویمToolStripMenuItem});
            this.ابزارToolStripMenuItem.Name = "ابزارToolStripMenuItem";
            this.ابزارToolStripMenuItem.Text = "ابزار";
            this.ماشینحسابToolStripMenuItem.Name = "ماشینحسابToolStripMenuItem";
            this.ماشینحسابToolStripMenuItem.Text = "ماشین حساب";
            this.ماشینحسابToolStripMenuItem.Click += new System.EventHandler(this.ماشینحسابToolStripMenuItem_Click);
            this.تقویمToolStripMenuItem.Name = "تقویمToolStripMenuItem";
            this.تقویمToolStripMenuItem.Text = "تقویم";
            this.تقویمToolStripMenuItem.Click += new System.EventHandler(this.تقویمToolStripMenuItem_Click);
            // 
            // کمکToolStripMenuItem
            // 
            this.کمکToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.تاپسیسچیستToolStripMenuItem,
            this.گزارشاشکالToolStripMenuItem,
            this.دربارهToolStripMenuItem,
            this.سایتnorvenixToolStripMenuItem,
            this.خریدنرمافزارToolStripMenuItem});
            this.کمکToolStripMenuItem.Name = "کمکToolStripMenuItem";
            this.کمکToolStripMenuItem.Text = "کمک";
            this.تاپسیسچیستToolStripMenuItem.Name = "تاپسیسچیستToolStripMenuItem";
            this.تاپسیسچیستToolStripMenuItem.Text = "روش محاسبه چیست";
            this.تاپسیسچیستToolStripMenuItem.Click += new System.EventHandler(this.تاپسیسچیستToolStripMenuItem_Click);
            this.گزارشاشکالToolStripMenuItem.Name = "گزارشاشکالToolStripMenuItem";
            this.گزارشاشکالToolStripMenuItem.Text = "گزارش اشکال";
            this.گزارشاشکالToolStripMenuItem.Click += new System.EventHandler(this.گزارشاشکالToolStripMenuItem_Click);
            this.دربارهToolStripMenuItem.Name = "دربارهToolStripMenuItem";
            this.دربارهToolStripMenuItem.Text = "درباره";
            this.دربارهToolStripMenuItem.Click += new System.EventHandler(this.دربارهToolStripMenuItem_Click_1);
            this.سایتnorvenixToolStripMenuItem.Name = "سایتnorvenixToolStripMenuItem";
            this.سایتnorvenixToolStripMenuItem.Text = "سایت سازنده";
            this.سایتnorvenixToolStripMenuItem.Click += new System.EventHandler(this.سایتnorvenixToolStripMenuItem_Click);
            this.خریدنرمافزارToolStripMenuItem.Name = "خریدنرمافزارToolStripMenuItem";
            this.خریدنرمافزارToolStripMenuItem.Text = "خرید نرم افزار";
            this.خریدنرمافزارToolStripMenuItem.Click += new System.EventHandler(this.خریدنرمافزارToolStripMenuItem_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 38);
            this.label1.Name = "label1";
            this.label1.Text = "تعداد گزینه";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(85, 35);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(60, 20);
            this.textBox1.TabIndex = 1;
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(155, 38);
            this.label2.Name = "label2";
            this.label2.Text = "تعداد معیار";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(230, 35);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(60, 20);
            this.textBox2.TabIndex = 2;
            this.textBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(300, 33);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 24);
            this.button1.TabIndex = 3;
            this.button1.Text = "ساخت ماتریس";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(405, 33);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(90, 24);
            this.button3.TabIndex = 4;
            this.button3.Text = "لغو ساخت";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(500, 33);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(90, 24);
            this.button2.TabIndex = 5;
            this.button2.Text = "محاسبه";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Items.AddRange(new object[] {
            "ماتریس تصمیم",
            "ماتریس نرمال شده",
            "سری های هدف مرجع",
            "تاثیر ضریب رابطه خاکستری",
            "رتبه رابطه خاکستری"});
            this.comboBox1.Location = new System.Drawing.Point(600, 34);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(200, 21);
            this.comboBox1.TabIndex = 6;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(810, 33);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(100, 24);
            this.button10.TabIndex = 7;
            this.button10.Text = "فعال سازی";
            this.button10.Click += new System.EventHandler(this.button10_Click_1);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(10, 68);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(75, 24);
            this.button4.TabIndex = 8;
            this.button4.Text = "+ گزینه";
            this.button4.Click += new System.EventHandler(this.اضافهکردنگزینهToolStripMenuItem_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(90, 68);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(75, 24);
            this.button5.TabIndex = 9;
            this.button5.Text = "- گزینه";
            this.button5.Click += new System.EventHandler(this.حذفگزینهToolStripMenuItem_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(170, 68);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(75, 24);
            this.button6.TabIndex = 10;
            this.button6.Text = "+ معیار";
            this.button6.Click += new System.EventHandler(this.اضافهکردنمعیارToolStripMenuItem_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(250, 68);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(75, 24);
            this.button7.TabIndex = 11;
            this.button7.Text = "- معیار";
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(330, 68);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(80, 24);
            this.button12.TabIndex = 12;
            this.button12.Text = "عریض تر";
            this.button12.Click += new System.EventHandler(this.button8_Click_1);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(415, 68);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(80, 24);
            this.button9.TabIndex = 13;
            this.button9.Text = "باریک تر";
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(500, 68);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(40, 24);
            this.button8.TabIndex = 14;
            this.button8.Text = "...";
            this.button8.Click += new System.EventHandler(this.button8_Click_2);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.Controls.Add(this.radioButton2);
            this.groupBox1.Controls.Add(this.button13);
            this.groupBox1.Location = new System.Drawing.Point(600, 60);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(310, 42);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "وزن دهی";
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(10, 17);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Text = "آنتروپی شانون";
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(140, 17);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Text = "وزن دستی";
            this.button13.Location = new System.Drawing.Point(270, 14);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(30, 23);
            this.button13.Text = "?";
            this.button13.Click += new System.EventHandler(this.button11_Click);
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(10, 108);
            this.textBox4.Multiline = true;
            this.textBox4.Name = "textBox4";
            this.textBox4.ReadOnly = true;
            this.textBox4.Size = new System.Drawing.Size(1080, 36);
            this.textBox4.TabStop = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(10, 150);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(1080, 12);
            // 
            // panel1, with the captions of its rows at its left
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(80, 168);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(690, 360);
            this.panel1.TabIndex = 16;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 176);
            this.label3.Name = "label3";
            this.label3.Text = "وزن";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 208);
            this.label4.Name = "label4";
            this.label4.Text = "مقدار هدف";
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 230);
            this.label5.Name = "label5";
            this.label5.Text = "کوچکتر بهتر";
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 269);
            this.label6.Name = "label6";
            this.label6.Text = "نام";
            // 
            // panel2, with its caption at its left
            // 
            this.panel2.AutoScroll = true;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Location = new System.Drawing.Point(80, 534);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(690, 80);
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 567);
            this.label7.Name = "label7";
            this.label7.Text = "نتیجه";
            // 
            // chart1
            // 
            this.chart1.Location = new System.Drawing.Point(780, 168);
            this.chart1.Name = "chart1";
            this.chart1.Size = new System.Drawing.Size(310, 380);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButton3);
            this.groupBox2.Controls.Add(this.radioButton4);
            this.groupBox2.Controls.Add(this.button11);
            this.groupBox2.Location = new System.Drawing.Point(780, 554);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(310, 60);
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "نمودار";
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(10, 25);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Text = "گزینه ها";
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(100, 25);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Text = "وزن ها";
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
            this.button11.Location = new System.Drawing.Point(190, 22);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(110, 24);
            this.button11.Text = "ذخیره نمودار";
            this.button11.Click += new System.EventHandler(this.button11_Click_1);
            // 
            // BG
            // 
            this.BG.WorkerReportsProgress = true;
            this.BG.WorkerSupportsCancellation = true;
            this.BG.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BG_DoWork);
            this.BG.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BG_ProgressChanged);
            this.BG.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BG_RunWorkerCompleted);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(1100, 624);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.button10);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.button12);
            this.Controls.Add(this.button9);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.chart1);
            this.Controls.Add(this.groupBox2);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "تحلیل رابطه خاکستری";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Button button9;
        private Button button12;
        private Button button13;
        private ToolStripMenuItem تاپسیسچیستToolStripMenuItem;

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
                try
                {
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
                            tcell2.Range.Text = normalized[w].ToString();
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
                            tcell2.Range.Text = deviations[w].ToString();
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
                            tcell2.Range.Text = coefficients[w].ToString();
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
                            tcell2.Range.Text = grades[w].ToString();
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
                    save_file_dialog.Filter = "Your extension here (*.DOCX)|*.docx|(*.DOC)|*.doc|All Files (*.*)|*.*";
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
                finally
                {
                    // A saved report has already closed Word. A cancelled save or a failed step
                    // still has it running hidden, so it is quit here without saving.
                    if (applicationObject != null)
                    {
                        object doNotSave = false;
                        applicationObject.Quit(ref doNotSave, ref missing, ref missing);
                    }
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

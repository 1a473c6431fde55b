/*
 * A resizable window filled by one docked text box. The box is read-only, multiline and scrolls
 * vertically, and its text is a constant.
 */
using System.Windows.Forms;

namespace topsis3.Help
{
    /// <summary>
    /// Lists the steps of the calculation, under the same headings as the Word report.
    /// </summary>
    public partial class Form3 : Form
    {
        public Form3()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Text = "گام اول: ایجاد ماتریس تصمیم گیری\r\nمقدار هر گزینه در هر معیار، وزن معیارها (دستی یا با آنتروپی شانون) و جهت هر معیار وارد می شود.\r\n\r\n" +
                "گام دوم : نرمالسازی یا بی مقیاس کردن \r\nبزرگتر بهتر: (x - min) / (max - min)، کوچکتر بهتر: (max - x) / (max - min)، مقدار هدف T: 1 - |x - T| / max(max - T, T - min).\r\n\r\n" +
                "گام سوم : تعریف سری های هدف مرجع\r\nسری مرجع در همه معیارها 1 است و فاصله هر مقدار از آن |1 - x| می باشد.\r\n\r\n" +
                "گام چهارم : تاثیر ضریب رابطه خاکستری\r\n(کمترین فاصله + 0.5 × بیشترین فاصله) / (فاصله + 0.5 × بیشترین فاصله)\r\n\r\n" +
                "گام پنجم : رتبه رابطه خاکستری\r\nضریب رابطه خاکستری ضرب در وزن معیار.\r\n\r\n" +
                "گام ششم: امتیاز نهایی بر حسب رتبه رابطه خاکستری\r\nمجموع رتبه های هر گزینه؛ گزینه با امتیاز بیشتر بهتر است.";
            // 
            // Form3
            // 
            this.ClientSize = new System.Drawing.Size(500, 360);
            this.Controls.Add(this.textBox1);
            this.Name = "Form3";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "روش محاسبه";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private TextBox textBox1;
    }
}

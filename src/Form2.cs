/*
 * A fixed, right-to-left dialog with one label of static text and an OK button. That button is
 * also the accept button, so Enter or a click closes the dialog with DialogResult.OK.
 */
using System.Windows.Forms;

namespace topsis3
{
    /// <summary>
    /// Tells the user that this copy is not activated, what the trial allows and how to reach the
    /// vendor. It activates nothing.
    /// </summary>
    public partial class Form2 : Form
    {
        public Form2()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(376, 110);
            this.label1.Text = "نرم افزار شما فعال نشده است.\r\n\r\nدر اجرای آزمایشی حداکثر تعداد گزینه و معیار قابل استفاده 4 می باشد، خروجی اکسل و ورد 5 بار گرفته می شود و باز کردن فایل و چاپ تنها پس از فعال سازی ممکن است.\r\n\r\nبرای فعال سازی با ایمیل support@vendor-site.example تماس بگیرید.";
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.Location = new System.Drawing.Point(150, 130);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 25);
            this.button1.Text = "تایید";
            // 
            // Form2
            // 
            this.AcceptButton = this.button1;
            this.ClientSize = new System.Drawing.Size(400, 167);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Form2";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فعال سازی";
            this.ResumeLayout(false);
        }

        #endregion

        private Label label1;
        private Button button1;
    }
}

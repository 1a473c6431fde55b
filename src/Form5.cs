/*
 * A fixed dialog with one static notice and an OK button that is its accept button. The dialog
 * itself opens nothing and only closes with DialogResult.OK.
 */
using System.Windows.Forms;

namespace topsis3
{
    /// <summary>
    /// Shown before the purchase page opens.
    /// </summary>
    public partial class Form5 : Form
    {
        public Form5()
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
            this.label1.Size = new System.Drawing.Size(376, 60);
            this.label1.Text = "پس از بستن این پنجره صفحه خرید نرم افزار در مرورگر باز می شود. پس از خرید، کد فعال سازی برای شما ارسال می گردد.";
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.Location = new System.Drawing.Point(150, 80);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 25);
            this.button1.Text = "تایید";
            // 
            // Form5
            // 
            this.AcceptButton = this.button1;
            this.ClientSize = new System.Drawing.Size(400, 117);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Form5";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "خرید نرم افزار";
            this.ResumeLayout(false);
        }

        #endregion

        private Label label1;
        private Button button1;
    }
}

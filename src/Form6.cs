/*
 * An empty fixed dialog. InitializeComponent sets only its size, border, right-to-left layout,
 * centring and caption.
 */
using System.Windows.Forms;

namespace topsis3
{
    public partial class Form6 : Form
    {
        public Form6()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Form6
            // 
            this.ClientSize = new System.Drawing.Size(300, 200);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Form6";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Form6";
            this.ResumeLayout(false);
        }

        #endregion
    }
}

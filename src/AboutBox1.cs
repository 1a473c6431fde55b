/*
 * A fixed, right-to-left dialog: the constructor builds the controls, then fills three labels from
 * Application. Its OK button is the accept button, so Enter or a click closes it with
 * DialogResult.OK.
 */
using System.Windows.Forms;

namespace topsis3
{
    /// <summary>
    /// The product name, version and company, read from the assembly.
    /// </summary>
    public partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            // InitializeComponent must run first, because it creates the labels that the next
            // lines write to.
            InitializeComponent();
            this.labelProductName.Text = Application.ProductName;
            this.labelVersion.Text = "نسخه " + Application.ProductVersion;
            this.labelCompanyName.Text = Application.CompanyName;
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.labelProductName = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.labelCompanyName = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelProductName
            // 
            this.labelProductName.Location = new System.Drawing.Point(12, 12);
            this.labelProductName.Name = "labelProductName";
            this.labelProductName.Size = new System.Drawing.Size(276, 20);
            // 
            // labelVersion
            // 
            this.labelVersion.Location = new System.Drawing.Point(12, 38);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(276, 20);
            // 
            // labelCompanyName
            // 
            this.labelCompanyName.Location = new System.Drawing.Point(12, 64);
            this.labelCompanyName.Name = "labelCompanyName";
            this.labelCompanyName.Size = new System.Drawing.Size(276, 20);
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(100, 95);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(100, 25);
            this.okButton.Text = "تایید";
            // 
            // AboutBox1
            // 
            this.AcceptButton = this.okButton;
            this.ClientSize = new System.Drawing.Size(300, 132);
            this.Controls.Add(this.labelProductName);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.labelCompanyName);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox1";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "درباره";
            this.ResumeLayout(false);
        }

        #endregion

        private Label labelProductName;
        private Label labelVersion;
        private Label labelCompanyName;
        private Button okButton;
    }
}

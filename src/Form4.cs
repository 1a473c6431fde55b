/*
 * A dialog that holds only a MonthCalendar. AutoSize with GrowAndShrink sizes the window to fit
 * the calendar, since it sets no client size of its own.
 */
using System.Windows.Forms;

namespace topsis3
{
    /// <summary>
    /// A calendar.
    /// </summary>
    public partial class Form4 : Form
    {
        public Form4()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
            this.SuspendLayout();
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.Location = new System.Drawing.Point(9, 9);
            this.monthCalendar1.Name = "monthCalendar1";
            // 
            // Form4
            // 
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.monthCalendar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Form4";
            this.Text = "تقویم";
            this.ResumeLayout(false);
        }

        #endregion

        private MonthCalendar monthCalendar1;
    }
}

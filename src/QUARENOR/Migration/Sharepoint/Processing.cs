using System;
using System.Windows.Forms;

namespace QUARENOR.Migration.Sharepoint
{
    /// <summary>
    /// Modal progress dialog shown while the selected public folder items are exported. It closes
    /// itself once ObjectHolder.obj_isCopyDone is true.
    /// </summary>
    public partial class Processing : Form
    {
        public Processing()
        {
            InitializeComponent();
        }

        private void timer_CheckDone_Tick(object sender, EventArgs e)
        {
            if (ObjectHolder.obj_isCopyDone)
            {
                // Mono does not close a form while another modal form is active, such as the alert
                // that follows a pick that exports nothing; the timer then runs on and tries again.
                this.Close();
                timer_CheckDone.Enabled = Visible;
            }
        }
    }
}

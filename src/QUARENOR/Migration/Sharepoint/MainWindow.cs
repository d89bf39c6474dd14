using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace QUARENOR.Migration.Sharepoint
{
    /// <summary>
    /// The main window: the menu and tool bar, the current wizard step in mainPanel and its help
    /// beside it. It opens on the job list.
    /// </summary>
    public partial class MainWindow : Form
    {
        public MainWindow()
        {
            InitializeComponent();
            JobList objJobList = new JobList(this);
            objJobList.Dock = DockStyle.Fill;
            mainPanel.Controls.Add(objJobList);
        }

        /// <summary>
        /// Starts a new job: forgets the steps and choices held so far and shows the options step.
        /// </summary>
        internal void NewJob()
        {
            ObjectHolder.ResetObj();
            helpSheet.UpdateHelpPanel(Application.StartupPath + "\\XML\\OptionControl.xml");
            OptionControl objOptionControl = new OptionControl(this);
            objOptionControl.Dock = DockStyle.Fill;
            mainPanel.Controls.Clear();
            mainPanel.Controls.Add(objOptionControl);
        }

        private void toolStripMenuItem_NewJob_Click(object sender, EventArgs e)
        {
            NewJob();
        }

        private void toolStripMenuItem_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }

    /// <summary>
    /// Shows the title and text of a help file: &lt;Help&gt;&lt;Title/&gt;&lt;Text/&gt;&lt;/Help&gt;.
    /// </summary>
    public class HelpSheet : UserControl
    {
        private Label lbl_Title;
        private Label lbl_Text;

        public HelpSheet()
        {
            lbl_Title = new Label();
            lbl_Title.Dock = DockStyle.Top;
            lbl_Title.Height = 30;
            lbl_Title.Font = new Font("Verdana", 9.75F, FontStyle.Bold);
            lbl_Title.ForeColor = Color.SteelBlue;
            lbl_Text = new Label();
            lbl_Text.Dock = DockStyle.Fill;
            lbl_Text.Font = new Font("Verdana", 8.25F);
            Controls.Add(lbl_Text);
            Controls.Add(lbl_Title);
            Padding = new Padding(8);
            BackColor = Color.AliceBlue;
        }

        public void UpdateHelpPanel(string helpFilePath)
        {
            try
            {
                XmlDocument helpDoc = new XmlDocument();
                helpDoc.LoadXml(File.ReadAllText(helpFilePath));
                lbl_Title.Text = helpDoc.SelectSingleNode("/Help/Title").InnerText;
                lbl_Text.Text = helpDoc.SelectSingleNode("/Help/Text").InnerText;
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError("HelpSheet", "UpdateHelpPanel", ex);
            }
        }
    }
}

using System.Windows.Forms;

namespace QUARENOR.Migration.Sharepoint
{
    // SKELETON placed by the coordinator so other parts compile; to be completed.
    public partial class MainWindow : Form
    {
        internal Panel mainPanel;
        internal HelpSheet helpSheet;
        internal MenuStrip menuStrip_File;
        internal ToolStrip toolStrip_Main;
    }

    public class HelpSheet : UserControl
    {
        public void UpdateHelpPanel(string helpFilePath)
        {
        }
    }
}

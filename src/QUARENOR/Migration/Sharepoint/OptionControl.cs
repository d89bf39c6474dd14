using System;
using System.Windows.Forms;
using PrinoVex.Gadgets;

namespace QUARENOR.Migration.Sharepoint
{
    /// <summary>
    /// First wizard step: where the content comes from. Next stores the choice in
    /// obj_strSelectedOption, which later steps compare to these exact texts.
    /// </summary>
    public partial class OptionControl : UserControl
    {
        private MainWindow g_objMainWindow = null;

        public OptionControl(MainWindow m_objMainWindow)
        {
            g_objMainWindow = m_objMainWindow;
            InitializeComponent();
            ExceptionLogger.ConfigureLogFile();
        }

        private void btn_next_Click(object sender, EventArgs e)
        {
            // Kept so the source step's Previous comes back to the same choice.
            ObjectHolder.obj_OptionControl = this;
            try
            {
                if (radioBtn_PublicFolders.Checked)
                {
                    ObjectHolder.obj_strSelectedOption = "Exchange Public folders to Sharepoint";
                    g_objMainWindow.helpSheet.UpdateHelpPanel(Application.StartupPath + @"\XML\SelectPublicFolder.xml");
                    if (ObjectHolder.obj_SelectPublicFolder != null)
                    {
                        showStep(ObjectHolder.obj_SelectPublicFolder);
                    }
                    else
                    {
                        showStep(new SelectPublicFolder(g_objMainWindow));
                    }
                }
                else if (radioBtn_NotesMails.Checked)
                {
                    ObjectHolder.obj_strSelectedOption = "Lotes Notes Emails to Sharepoint";
                    g_objMainWindow.helpSheet.UpdateHelpPanel(Application.StartupPath + @"\XML\BulkMigrationUsrCntrl.xml");
                    if (ObjectHolder.obj_BulkMigrationUsrCntrl != null)
                    {
                        showStep(ObjectHolder.obj_BulkMigrationUsrCntrl);
                    }
                    else
                    {
                        showStep(new BulkMigrationUsrCntrl(g_objMainWindow, true));
                    }
                }
                else
                {
                    ObjectHolder.obj_strSelectedOption = "Files and Folders to Sharepoint";
                    g_objMainWindow.helpSheet.UpdateHelpPanel(Application.StartupPath + @"\XML\SelectFilesFolders.xml");
                    if (ObjectHolder.obj_SelectFilesFolders != null)
                    {
                        showStep(ObjectHolder.obj_SelectFilesFolders);
                    }
                    else
                    {
                        showStep(new SelectFilesFolders(g_objMainWindow));
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError("OptionControl", "btn_next_Click", ex);
            }
        }

        private void showStep(Control step)
        {
            step.Dock = DockStyle.Fill;
            g_objMainWindow.mainPanel.Controls.Clear();
            g_objMainWindow.mainPanel.Controls.Add(step);
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            if (Util.ShowAlert("QUARENOR", "Express Migrator for Sharepoint", "Are you sure, you like to close this wizard ?", Choice.YESNO, IconType.WARNING) == DialogResult.Yes)
            {
                showStep(new JobList(g_objMainWindow));
            }
        }
    }
}

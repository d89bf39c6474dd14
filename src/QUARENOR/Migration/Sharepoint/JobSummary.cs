/*
 * Final wizard step: it shows the summary values held in ObjectHolder and collects a job name and
 * description. Start requires a non-blank name and writes the name, description and creation time
 * back into ObjectHolder. It then puts a JobStatus control in the main window's panel and calls
 * its upload. Previous returns to the file properties step or to the SharePoint URL step, and
 * Cancel asks first and then shows the job list. Each navigation clears mainPanel before adding
 * the next control, so only one step is shown at a time.
 */
using System;
using System.Windows.Forms;
using PrinoVex.Gadgets;

namespace QUARENOR.Migration.Sharepoint
{
    /// <summary>
    /// Last step before the run: shows what will be migrated where and takes the job's name
    /// (required) and description. Start hands the job to JobStatus.
    /// </summary>
    public partial class JobSummary : UserControl
    {
        /// <summary>
        /// Every handler uses this window's mainPanel and helpSheet to switch steps.
        /// </summary>
        private MainWindow g_objMainWindow = null;

        public JobSummary(MainWindow m_objMainWindow)
        {
            g_objMainWindow = m_objMainWindow;
            InitializeComponent();
            ExceptionLogger.ConfigureLogFile();
            // The labels read ObjectHolder once, here, so later changes to those values show only
            // in a new JobSummary.
            lbl_SelectedOption.Text = ObjectHolder.obj_strSelectedOption;
            lbl_TargetLocation.Text = ObjectHolder.obj_strTargetLocation;
            lbl_TotalFiles.Text = ObjectHolder.obj_strTotalNoFiles;
            lbl_TotalFileSize.Text = ObjectHolder.obj_strTotalFileSizeInUnit;
            ActiveControl = txt_JobName;
        }

        private void btn_previous_Click(object sender, EventArgs e)
        {
            // Files and public folders come back through the file properties step; Notes mails
            // skip it.
            if (ObjectHolder.obj_strSelectedOption != "Lotes Notes Emails to Sharepoint" && ObjectHolder.obj_MaintainFileProperties != null)
            {
                g_objMainWindow.helpSheet.UpdateHelpPanel(Application.StartupPath + @"\XML\MaintainFileProperty.xml");
                g_objMainWindow.mainPanel.Controls.Clear();
                g_objMainWindow.mainPanel.Controls.Add(ObjectHolder.obj_MaintainFileProperties);
                return;
            }
            // The help file is set before the branch, so both paths show the URL step's help.
            g_objMainWindow.helpSheet.UpdateHelpPanel(Application.StartupPath + @"\XML\SelectSharepointUrl.xml");
            if (ObjectHolder.obj_SelectSharepointUrl != null)
            {
                g_objMainWindow.mainPanel.Controls.Clear();
                g_objMainWindow.mainPanel.Controls.Add(ObjectHolder.obj_SelectSharepointUrl);
            }
            else
            {
                // A new control is built only when no earlier instance is held.
                SelectSharePointUrl objSharePointUrl = new SelectSharePointUrl(g_objMainWindow);
                objSharePointUrl.Dock = DockStyle.Fill;
                g_objMainWindow.mainPanel.Controls.Clear();
                g_objMainWindow.mainPanel.Controls.Add(objSharePointUrl);
            }
        }

        private void btn_start_Click(object sender, EventArgs e)
        {
            // Trimming makes a name of only spaces count as empty, so "   " gives length 0 and is
            // rejected.
            if (txt_JobName.Text.Trim().Length == 0)
            {
                Util.ShowAlert("QUARENOR", "Express Migrator for Sharepoint", "Please enter a job name.", Choice.OK, IconType.WARNING);
                ActiveControl = txt_JobName;
                return;
            }
            // These values are in ObjectHolder before JobStatus is built and before its upload
            // runs.
            ObjectHolder.obj_strJobName = txt_JobName.Text.Trim();
            // The description is stored untrimmed and may be empty.
            ObjectHolder.obj_strJobDescription = txt_JobDescription.Text;
            ObjectHolder.obj_strCreatedOn = DateTime.Now.ToString();
            try
            {
                JobStatus objJobStatus = new JobStatus(g_objMainWindow);
                objJobStatus.Dock = DockStyle.Fill;
                g_objMainWindow.mainPanel.Controls.Clear();
                g_objMainWindow.mainPanel.Controls.Add(objJobStatus);
                // The upload starts after the control is in the panel, and an exception from
                // building JobStatus or from the upload is only logged.
                objJobStatus.uploadFromDataTable();
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError("JobSummary", "btn_start_Click", ex);
            }
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            // Only Yes leaves the step, and ObjectHolder is not reset here.
            if (Util.ShowAlert("QUARENOR", "Express Migrator for Sharepoint", "Are you sure, you like to close this wizard ?", Choice.YESNO, IconType.WARNING) == DialogResult.Yes)
            {
                JobList objJobList = new JobList(g_objMainWindow);
                objJobList.Dock = DockStyle.Fill;
                g_objMainWindow.mainPanel.Controls.Clear();
                g_objMainWindow.mainPanel.Controls.Add(objJobList);
            }
        }
    }
}

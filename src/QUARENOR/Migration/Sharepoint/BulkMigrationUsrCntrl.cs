/*
 * A wizard step that keeps a table of NSF file paths, each paired with a target folder name. The
 * table is bound straight to the grid, so Add and Remove edit the table itself and the grid
 * follows. Next hands that same table, its row count and the summed byte size to ObjectHolder, and
 * registers this control there. Previous, Next and Cancel each clear the main window's panel and
 * put another control in its place.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using PrinoVex.Gadgets;

namespace QUARENOR.Migration.Sharepoint
{
    /// <summary>
    /// Wizard step for Lotus Notes: the NSF files to migrate, each with the folder its mails go to.
    /// </summary>
    public partial class BulkMigrationUsrCntrl : UserControl
    {
        /// <summary>
        /// The host window; each navigation handler swaps its mainPanel contents and points its
        /// helpSheet at that step's XML file.
        /// </summary>
        MainWindow g_objMainWindow;
        /// <summary>
        /// "NSF Name" (full path), "User Folder Name", and a third column that JobStatus.uploadNsfFiles
        /// overwrites with the run's temp folder.
        /// </summary>
        DataTable nsfFiles;

        /// <summary>
        /// With isNewJob false the rows kept in ObjectHolder.obj_SelectedNsfFiles are shown again.
        /// </summary>
        public BulkMigrationUsrCntrl(MainWindow m_objMainWindow, bool isNewJob)
        {
            InitializeComponent();
            g_objMainWindow = m_objMainWindow;
            if (!isNewJob && ObjectHolder.obj_SelectedNsfFiles != null)
            {
                // This reuses the table object stored by an earlier Next, not a copy, so any edit
                // made here also changes what ObjectHolder holds.
                nsfFiles = ObjectHolder.obj_SelectedNsfFiles;
            }
            else
            {
                // The columns are added by name only, so they are string columns and each cell
                // holds a string or DBNull.
                nsfFiles = new DataTable();
                nsfFiles.Columns.Add("NSF Name");
                nsfFiles.Columns.Add("User Folder Name");
                nsfFiles.Columns.Add("Output Folder Path");
            }
            // Because of this binding, the handlers below only touch nsfFiles and the grid redraws
            // from it.
            dataGridView_NsfFiles.DataSource = nsfFiles;
            ExceptionLogger.ConfigureLogFile();
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            try
            {
                if (openFileDialog_Nsf.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // FileNames holds every picked file, or just one when the dialog allows a single
                // pick.
                foreach (string fileName in openFileDialog_Nsf.FileNames)
                {
                    // A file already listed is not added twice.
                    bool listed = false;
                    foreach (DataRow row in nsfFiles.Rows)
                    {
                        // The == test is ordinal and case-sensitive, so C:\Mail\a.nsf and
                        // c:\mail\A.nsf would both be listed.
                        listed = listed || (string)row["NSF Name"] == fileName;
                    }
                    if (!listed)
                    {
                        // The folder name defaults to the bare file name, so C:\Mail\jdoe.nsf
                        // gives jdoe. The third column is left DBNull here.
                        nsfFiles.Rows.Add(fileName, Path.GetFileNameWithoutExtension(fileName));
                    }
                }
            }
            catch (Exception ex)
            {
                // If a failure happens part-way through, the files added before it stay in the
                // list.
                ExceptionLogger.LogError("BulkMigrationUsrCntrl", "btn_Add_Click", ex);
            }
        }

        private void btn_Remove_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in dataGridView_NsfFiles.SelectedRows)
                {
                    // DataBoundItem is the DataRowView behind the grid line, and removing its Row
                    // from the table also drops that line from the grid.
                    nsfFiles.Rows.Remove(((DataRowView)row.DataBoundItem).Row);
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError("BulkMigrationUsrCntrl", "btn_Remove_Click", ex);
            }
        }

        private void btn_Previous_Click(object sender, EventArgs e)
        {
            // The instance is stored before it is cleared from mainPanel, as Next does, so it
            // stays reachable once it is off screen.
            ObjectHolder.obj_BulkMigrationUsrCntrl = this;
            g_objMainWindow.helpSheet.UpdateHelpPanel(Application.StartupPath + "\\XML\\OptionControl.xml");
            if (ObjectHolder.obj_OptionControl != null)
            {
                // A cached options step is re-added as it is; only a newly built one gets docked
                // to fill.
                g_objMainWindow.mainPanel.Controls.Clear();
                g_objMainWindow.mainPanel.Controls.Add(ObjectHolder.obj_OptionControl);
            }
            else
            {
                OptionControl objOptionControl = new OptionControl(g_objMainWindow);
                objOptionControl.Dock = DockStyle.Fill;
                g_objMainWindow.mainPanel.Controls.Clear();
                g_objMainWindow.mainPanel.Controls.Add(objOptionControl);
            }
        }

        /// <summary>
        /// Refuses an empty pick; otherwise hands the files and their totals on through ObjectHolder.
        /// </summary>
        private void btn_Next_Click(object sender, EventArgs e)
        {
            // A folder name still being typed is kept.
            dataGridView_NsfFiles.EndEdit();
            // An empty list shows an error and keeps the user on this step; nothing is written to
            // ObjectHolder.
            if (nsfFiles.Rows.Count == 0)
            {
                Util.ShowAlert("QUARENOR", "Express Migrator for Sharepoint", "Add at least one NSF file to continue.", Choice.OK, IconType.ERROR);
                return;
            }
            try
            {
                // This sums the byte length of every listed file, so files of 1048576 and 524288
                // bytes give 1572864.
                long totalSize = 0;
                foreach (DataRow row in nsfFiles.Rows)
                {
                    // FileInfo.Length throws if a listed file was moved or deleted after it was
                    // added. The catch then logs the error and returns before any navigation.
                    totalSize += new FileInfo((string)row["NSF Name"]).Length;
                }
                // ObjectHolder receives the live table, the same object the grid is bound to, so a
                // later constructor with isNewJob false shows these rows.
                ObjectHolder.obj_SelectedNsfFiles = nsfFiles;
                ObjectHolder.obj_strTotalNoFiles = nsfFiles.Rows.Count.ToString();
                // Invariant culture makes the text of the number the same whatever the machine's
                // locale.
                ObjectHolder.obj_strTotalFileSize = totalSize.ToString(CultureInfo.InvariantCulture);
                ObjectHolder.obj_strTotalFileSizeInUnit = SelectPublicFolder.getSizeInUnit(totalSize);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError("BulkMigrationUsrCntrl", "btn_Next_Click", ex);
                return;
            }
            ObjectHolder.obj_BulkMigrationUsrCntrl = this;
            g_objMainWindow.helpSheet.UpdateHelpPanel(Application.StartupPath + "\\XML\\SelectSharepointUrl.xml");
            // A cached URL step is shown as it is, so whatever was entered there earlier is kept.
            if (ObjectHolder.obj_SelectSharepointUrl != null)
            {
                g_objMainWindow.mainPanel.Controls.Clear();
                g_objMainWindow.mainPanel.Controls.Add(ObjectHolder.obj_SelectSharepointUrl);
            }
            else
            {
                SelectSharePointUrl objSharePointUrl = new SelectSharePointUrl(g_objMainWindow);
                objSharePointUrl.Dock = DockStyle.Fill;
                g_objMainWindow.mainPanel.Controls.Clear();
                g_objMainWindow.mainPanel.Controls.Add(objSharePointUrl);
            }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Only Yes leaves. The job list is then built anew, and this control is not stored in
            // ObjectHolder on this path.
            if (Util.ShowAlert("QUARENOR", "Express Migrator for Sharepoint", "Are you sure, you like to close this wizard ?", Choice.YESNO, IconType.WARNING) == DialogResult.Yes)
            {
                JobList joblist = new JobList(g_objMainWindow);
                joblist.Dock = DockStyle.Fill;
                g_objMainWindow.mainPanel.Controls.Clear();
                g_objMainWindow.mainPanel.Controls.Add(joblist);
            }
        }
    }
}

/*
 * Shows the recorded migration jobs in a paged grid and opens the new-job flow on request. The
 * constructor reads the job rows once through ReadJobs and wraps them in the paging control. It
 * then relabels the grid's columns by position from ColumnCaptions and fills the jobs panel with
 * the grid.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using PrinoVex.Archiving.Engine;

namespace QUARENOR.Migration.Sharepoint
{
    /// <summary>
    /// The jobs recorded so far in DB_File\SharepointJob.db, and the way to a new job.
    /// </summary>
    public partial class JobList : UserControl
    {
        private MainWindow g_objMainWindow = null;
        internal PrinoVex.Gadgets.PagingControl gridJobs;
        // The columns JobCreation fills, in its order, and the captions shown for them.
        private static readonly string[] ColumnList = { "JobName", "JobDesciption", "CreatedOn", "SelectedOption", "TotalFileCount", "TargetLocation", "Status" };
        /// <summary>
        /// This array must keep the length and order of ColumnList, because the constructor sets
        /// the header of grid column i from caption i.
        /// </summary>
        private static readonly string[] ColumnCaptions = { "Job Name", "Description", "Created On", "Migration Option", "Files Migrated", "Target Location", "Status" };

        public JobList(MainWindow m_objMainWindow)
        {
            g_objMainWindow = m_objMainWindow;
            // InitializeComponent has to run first, since pnl_Jobs is only created there.
            InitializeComponent();
            ExceptionLogger.ConfigureLogFile();
            g_objMainWindow.helpSheet.UpdateHelpPanel(Application.StartupPath + "\\XML\\JobList.xml");

            gridJobs = new PrinoVex.Gadgets.PagingControl(ReadJobs(), 15);
            // The loop assumes the grid has at least seven columns in ColumnList order; the empty
            // fallback in ReadJobs has exactly these.
            for (int i = 0; i < ColumnCaptions.Length; i++)
            {
                gridJobs.DataGrid.Columns[i].HeaderText = ColumnCaptions[i];
            }
            gridJobs.DataGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            gridJobs.DataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gridJobs.DataGrid.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            gridJobs.Dock = DockStyle.Fill;
            pnl_Jobs.Controls.Add(gridJobs);
        }

        /// <summary>
        /// Reads JobDetails from the database beside the program. When it cannot be read the list
        /// is empty.
        /// </summary>
        private DataTable ReadJobs()
        {
            // The columns are set up first so that a failed or empty read still returns a table
            // the caption loop can label.
            DataTable jobs = new DataTable();
            foreach (string column in ColumnList)
            {
                jobs.Columns.Add(column);
            }
            try
            {
                // The database sits beside the running assembly, so C:\App\Q.exe gives
                // C:\App\DB_File\SharepointJob.db.
                string DBPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                DataAccessLayer obj_DataAccessLayer = new DataAccessLayer("Data Source = " + DBPath + "\\DB_File\\SharepointJob.db;Version=3;New=false;Compress=True;", DataAccessLayer.StoreType.SQLite);
                DataSet data = obj_DataAccessLayer.ReadRecord("JobDetails", ColumnList, null);
                if (data != null && data.Tables.Count > 0)
                {
                    // The read result replaces the empty table only when the DataSet holds at
                    // least one table.
                    jobs = data.Tables[0];
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError("JobList", "ReadJobs", ex);
            }
            return jobs;
        }

        private void btn_NewJob_Click(object sender, EventArgs e)
        {
            // The main window runs the new-job flow itself.
            g_objMainWindow.NewJob();
        }
    }
}

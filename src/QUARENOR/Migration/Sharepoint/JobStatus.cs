/*
 * Runs the migration step of the wizard and shows its progress. uploadFromDataTable lists every
 * selected item in the pending grid and starts a dedicated thread. That thread queues one
 * thread-pool work item per row and then waits on a shared outstanding count and a reset event
 * until every item has ended. Plain files and folder trees go through startUploadThread to
 * SharePoint with column metadata. NSF stores go through StartConversionThread, which converts
 * each store to EML, then to MSG, and uploads each message. Work items reach the controls only
 * through Control.Invoke, moving rows from the pending grid to the processing grid to the
 * completed grid.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.Collections.Generic;
using System.Globalization;
using System.Data.OleDb;
using System.IO;
using Microsoft.VisualBasic;
using System.Configuration;
using System.Drawing;
using System.Text;
using Redemption;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Serialization;

namespace QUARENOR.Migration.Sharepoint
{
    public partial class JobStatus : UserControl
    {
        #region Designer Controls
        /// <summary>
        /// Holds designer components; Dispose releases them together with the control.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Runs on the UI thread and copies m_ProgressValue into prgBar on each tick, so work items
        /// never touch the progress bar themselves.
        /// </summary>
        private System.Windows.Forms.Timer progressBarTimer;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel pnlheadingPanel;
        private Label lblStep;
        private Panel panel1;
        private Button btn_cancel;
        private Button btn_finish;
        private Button btn_previous;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private Panel panel2;
        private Label label5;
        private Label lbl_SharepointLocation;
        private Panel panel3;
        private Label lbl_BytesPerSec;
        private Label label3;
        private Label label12;
        private Label label1;
        private Label lbl_JobStatus;
        private Label lbl_JobName;
        private Label lbl_TotalFileSizeCaption;
        private Label lbl_TotalFileSize;
        private Panel panel4;
        private Label lbl_TimeRemaining;
        private Label label9;
        private Label lbl_TotalFiles;
        private Label lbl_TotalCompletedFile;
        private Label label7;
        private Label label6;
        private Label lbl_TotalErrors;
        private Label lbl_TotalErrorsCaption;
        /// <summary>
        /// Switched between the tab at index 1 and the tab at index 2 by enableScreenControls,
        /// depending on whether a run is in progress.
        /// </summary>
        private TabControl tab_status;
        private TabPage tabPage1_processing;
        /// <summary>
        /// Rows move here from gridview_Pending when updateGridView receives "Processing", and
        /// leave it on "Completed"; its SourcePath and FileName cells are joined to find a row.
        /// </summary>
        private DataGridView gridView_Current;
        private TabPage tabPage2;
        /// <summary>
        /// Filled by uploadFromDataTable before any work starts; PendingSourcePath and
        /// PendingFileName hold the directory and name of each source path.
        /// </summary>
        private DataGridView gridview_Pending;
        private TabPage tabPage1;
        /// <summary>
        /// Rows are added on "Completed"; later "MetaDataFailed" and "UploadFailed" calls only
        /// replace the status images of a row already here.
        /// </summary>
        private DataGridView gridview_Completed;
        private DataGridViewTextBoxColumn CompletedFileName;
        private DataGridViewTextBoxColumn CompletedSourcePath;
        private DataGridViewTextBoxColumn CompletedDestinationPath;
        private DataGridViewImageColumn CompletedUploadStatus;
        private DataGridViewImageColumn CompletedMetadata;
        private TableLayoutPanel tableLayoutPanel4;
        private Panel panel5;
        private ProgressBar prgBar;
        private Panel panel6;
        private Label label2;
        private DataGridViewTextBoxColumn FileName;
        private DataGridViewTextBoxColumn SourcePath;
        private DataGridViewTextBoxColumn DestinationPath;
        private DataGridViewImageColumn UploadStatus;
        private DataGridViewImageColumn UpdatingMetadata;
        private DataGridViewTextBoxColumn PendingFileName;
        private DataGridViewTextBoxColumn PendingSourcePath;
        private DataGridViewTextBoxColumn PendingDestinationPath;
        private DataGridViewImageColumn PendingUploadStatus;
        private DataGridViewImageColumn PendingMetadata;
        /// <summary>
        /// Stays hidden until the first error is written to errLogFile; its link data is that
        /// file's path.
        /// </summary>
        private LinkLabel lbl_ErrorLog;

        /// <summary>
        /// Releases designer components only when called from Dispose(), not from a finalizer, and
        /// then lets the base control release its own handles.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Number of queued work items that have not yet finished. It is set to zero at the start
        /// of each run and is otherwise changed only through Interlocked, so the wait loop and the
        /// finally blocks agree on it.
        /// </summary>
        private int m_ThreadCount = 0;
        /// <summary>
        /// Recreated for each run by uploadFiles or uploadNsfFiles. The work item that brings
        /// m_ThreadCount to zero sets it, waking the loop that waits on it.
        /// </summary>
        private static ManualResetEvent ManualResetEventInstance;

        /// <summary>
        /// Used by navigation, help and enableScreenControls; only the constructor that takes a
        /// MainWindow sets it.
        /// </summary>
        private MainWindow g_objMainWindow = null;
        /// <summary>
        /// Carries one DataRow into a work item, because QueueUserWorkItem passes a single object
        /// as its state.
        /// </summary>
        private class ThreadData
        {
            internal DataRow dataRow;
        }

        /// <summary>
        /// SharePoint folder URLs already created or attempted during this run. It is shared by all
        /// pool work items, which lock it while they look a folder up and create it, and each
        /// entry ends with "/".
        /// </summary>
        ArrayList existingFolderPaths = new ArrayList();
        /// <summary>
        /// Percentage written by updateProgressbar on worker threads and read by
        /// progressBarTimer_Tick on the UI thread; 100 marks the bar as finished.
        /// </summary>
        private int m_ProgressValue = 0;
        /// <summary>
        /// Files whose upload returned success, or NSF stores that converted without error. It is
        /// raised with Interlocked and shown in lbl_TotalCompletedFile.
        /// </summary>
        private int g_fileCompletedCounter = 0;
        /// <summary>
        /// Items that a work item has started. It drives the progress percentage for the file
        /// option, and cleanGridView clears the pending grid only when it equals the total file
        /// count.
        /// </summary>
        private int g_proceededFileCounter = 0;
        /// <summary>
        /// Files counted as failed, once per file even when both metadata and upload failed.
        /// </summary>
        private int g_totalErrorCounter = 0;
        Double totalSize = 0;
        DateTime startTime;
        /// <summary>
        /// The thread started by uploadFromDataTable; it runs uploadFiles or uploadNsfFiles, so the
        /// queuing and waiting happen off the UI thread.
        /// </summary>
        Thread mainThread;
        /// <summary>
        /// Cleared by the cancel button on the UI thread. The queuing loops stop adding items, and
        /// a work item that starts after the change does nothing but decrement the count.
        /// </summary>
        bool _stillWorking = true;
        /// <summary>
        /// Serialises appends to the error log file and to Report.csv.
        /// </summary>
        private object lockThis = new object();

        /// <summary>
        /// These delegates wrap the private methods so that worker threads can run them on the UI
        /// thread through Control.Invoke.
        /// </summary>
        private delegate void UpdateGridView(string filePath, string destination, string Status);
        private delegate void UpdateLabels(Label lbl, string val);
        private delegate void EnableScreenControls(bool val);
        private delegate void CleanGridView();
        private delegate void UpdateProgressbar(int percent);
        private delegate void EnableErrLogLabel(bool val);
        private delegate void AddToErrorLog(string exception);
        /// <summary>
        /// Set by InitializeScreen to a text file named after the job; addToErrorLog appends to it
        /// and the link label opens it.
        /// </summary>
        private string errLogFile = "";

        /// <summary>
        /// Leaves g_objMainWindow null and skips InitializeScreen and the help panel.
        /// </summary>
        public JobStatus()
        {
            InitializeComponent();
            // Set up after InitializeComponent, so any error during construction that reaches
            // ExceptionLogger happens after the controls exist.
            ExceptionLogger.ConfigureLogFile();
        }

        /// <summary>
        /// InitializeScreen writes into controls, so it must run after InitializeComponent.
        /// </summary>
        public JobStatus(MainWindow m_objMainWindow)
        {
            g_objMainWindow = m_objMainWindow;
            InitializeComponent();
            InitializeScreen();
            ExceptionLogger.ConfigureLogFile();
            // Points the help panel at the help sheet for this step, which sits under the XML
            // folder beside the executable.
            string helpPath = Application.StartupPath + "\\XML\\JobStatus.xml";
            g_objMainWindow.helpSheet.UpdateHelpPanel(helpPath);

        }

        /// <summary>
        /// Fills the labels from values that earlier wizard steps stored in ObjectHolder and puts
        /// the screen into its running state. Any exception is logged and leaves the remaining
        /// controls as the designer set them.
        /// </summary>
        private void InitializeScreen()
        {
            try
            {
                lblStep.Text = "Step 5 : Current Status";
                lbl_JobName.Text = ObjectHolder.obj_strJobName;
                lbl_SharepointLocation.Text = ObjectHolder.obj_strTargetLocation;
                lbl_JobStatus.Text = "Running";
                lbl_TotalFiles.Text = ObjectHolder.obj_strTotalNoFiles;
                lbl_TotalFileSize.Text = ObjectHolder.obj_strTotalFileSizeInUnit;
                lbl_BytesPerSec.Text = "0";
                lbl_TotalCompletedFile.Text = "0";
                lbl_TotalErrors.Text = "0";

                // The NSF option reports neither sizes nor errors here, so those captions, their
                // values and the metadata status column of all three grids are hidden.
                if (ObjectHolder.obj_strSelectedOption == "Lotes Notes Emails to Sharepoint")
                {
                    lbl_TotalFileSizeCaption.Visible = false;
                    lbl_TotalErrorsCaption.Visible = false;
                    lbl_TotalFileSize.Visible = false;
                    lbl_TotalErrors.Visible = false;
                    gridview_Pending.Columns["PendingMetadata"].Visible = false;
                    gridview_Completed.Columns["CompletedMetadata"].Visible = false;
                    gridView_Current.Columns["UpdatingMetadata"].Visible = false;
                }

                // For a job named J1 this is StartupPath\DB_File\J1.txt. The name comes from the
                // label, which was just set from ObjectHolder.
                errLogFile = Application.StartupPath + "\\DB_File\\" + lbl_JobName.Text + ".txt";
                // The error link stays hidden until addToErrorLog or a work item makes it visible.
                enableErrLogLabel(false);
                // Disables the main menu, toolbar and Finish button, and enables Cancel, until
                // uploadFiles or uploadNsfFiles calls enableScreenControls(true).
                enableScreenControls(false);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError("JobStatus", "InitializeScreen()", ex);
            }
        }

        /// <summary>
        /// Returns to the SharePoint URL step. It reuses the instance kept in ObjectHolder so that
        /// earlier input is kept, and builds a new one only when none is kept.
        /// </summary>
        private void btn_previous_Click(object sender, EventArgs e)
        {
            if (ObjectHolder.obj_SelectSharepointUrl != null)//if option already chosen in select option screen,bind control directly
            {
                g_objMainWindow.mainPanel.Controls.Clear();
                g_objMainWindow.mainPanel.Controls.Add(ObjectHolder.obj_SelectSharepointUrl);
            }
            else//if select option screen is not yet binded ,bind it for the first time.
            {
                SelectSharePointUrl m_objSharePointUrl = new SelectSharePointUrl(g_objMainWindow);
                m_objSharePointUrl.Dock = DockStyle.Fill;
                g_objMainWindow.mainPanel.Controls.Clear();
                g_objMainWindow.mainPanel.Controls.Add(m_objSharePointUrl);
            }

        }

        /// <summary>
        /// Asks for confirmation before stopping. Items already queued still run their check of
        /// _stillWorking when they start.
        /// </summary>
        private void btn_cancel_Click_1(object sender, EventArgs e)
        {
            if (PrinoVex.Gadgets.Util.ShowAlert("QUARENOR", "Express Migrator for Sharepoint", "Are you sure, you like to stop Migartion process ?", PrinoVex.Gadgets.Choice.YESNO, PrinoVex.Gadgets.IconType.WARNING) == DialogResult.Yes)
            {
                try
                {
                    // Work items read this flag before doing anything, and the queuing loops read
                    // it for each row, so later rows are skipped rather than aborted mid-upload.
                    _stillWorking = false;
                    // With no total file count stored, no run was set up, so the whole main window
                    // closes instead of waiting for a run to finish.
                    if (ObjectHolder.obj_strTotalNoFiles == null)
                        g_objMainWindow.Close();
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogError("JobStatus", "btn_cancel_Click_1", ex);
                }

            }
        }

        /// <summary>
        /// Leaves the status screen for a new JobList screen that fills the main panel.
        /// </summary>
        private void btn_finish_Click(object sender, EventArgs e)
        {
            JobList m_objJobList = new JobList(g_objMainWindow);
            m_objJobList.Dock = DockStyle.Fill;
            g_objMainWindow.mainPanel.Controls.Clear();
            g_objMainWindow.mainPanel.Controls.Add(m_objJobList);
        }

        /// <summary>
        /// Sends the column metadata chosen earlier to the target list before any file is uploaded.
        /// A failure is only logged and the upload still goes ahead.
        /// </summary>
        private void UpdateListView()
        {
            bool isListUpdated;
            SharepointLibrary.Error err = SharepointLibrary.SharepointConnector.UpdateListView(SharepointLibrary.SharepointConnector.UserName, SharepointLibrary.SharepointConnector.Password, ObjectHolder.obj_strTargetLocation, ObjectHolder.obj_ListColumnMetaData, out isListUpdated);
            if (!isListUpdated)
            {
                ExceptionLogger.LogError("JobStatus", "UpdateListView()", err.InnerException);
            }
        }

        /// <summary>
        /// Called on the UI thread. It fills the pending grid, records the start time and total
        /// size, and starts mainThread on the upload routine that matches the selected option. Any
        /// exception, such as a total size that does not parse, is logged and no thread is started.
        /// </summary>
        internal void uploadFromDataTable()
        {
            try
            {
                string destinationPath;
                if (ObjectHolder.obj_strSelectedOption == "Lotes Notes Emails to Sharepoint")
                {
                    // With no NSF store selected there is nothing to queue, so no thread is
                    // started.
                    if (ObjectHolder.obj_SelectedNsfFiles.Rows.Count == 0) return;

                    destinationPath = ObjectHolder.obj_strTargetLocation;
                    DataTable nsfTable = ObjectHolder.obj_SelectedNsfFiles;
                    // The invariant culture makes "1234.5" parse as the same number whatever the
                    // machine's regional settings are.
                    totalSize = Double.Parse(ObjectHolder.obj_strTotalFileSize, CultureInfo.InvariantCulture);
                    startTime = DateTime.Now;
                    for (int i = 0; i < nsfTable.Rows.Count; i++)
                    {
                        // Each NSF row holds the full path of the store, which later also keys the
                        // pending-grid row in updateGridView.
                        string sourcePath = nsfTable.Rows[i]["NSF Name"].ToString();
                        // The file name and directory shown here are joined back with the separator by
                        // updateGridView to find this row. "C:\Data\a.nsf" is stored as "a.nsf"
                        // and "C:\Data".
                        gridview_Pending.Rows.Add(Path.GetFileName(sourcePath), Path.GetDirectoryName(sourcePath), destinationPath, Image.FromFile(Application.StartupPath + "/Images/pending.gif"), Image.FromFile(Application.StartupPath + "/Images/pending.gif"));
                    }
                    // mainThread runs uploadNsfFiles, so the UI thread returns at once and stays
                    // free to process the Invoke calls made by the work items.
                    ExceptionLogger.LogDebug("Uploading Started!!!");
                    // uploadNsfFiles handles NSF conversion; uploadFiles handles plain files.
                    mainThread = new Thread(uploadNsfFiles);
                    mainThread.Start();
                }
                else
                {
                    // With no file selected there is nothing to upload, so neither the list view
                    // is updated nor a thread started.
                    if (ObjectHolder.obj_SelectedFilesWithMetaData.Rows.Count == 0) return;
                    // Runs before the rows are queued, so the list's columns are updated before
                    // the first file carries metadata into them.
                    UpdateListView();
                    destinationPath = ObjectHolder.obj_strTargetLocation;
                    DataTable metaFiles = ObjectHolder.obj_SelectedFilesWithMetaData;
                    totalSize = Double.Parse(ObjectHolder.obj_strTotalFileSize, CultureInfo.InvariantCulture);
                    startTime = DateTime.Now;
                    for (int i = 0; i < metaFiles.Rows.Count; i++)
                    {
                        // The pending row is keyed by the directory and file name of FilePath,
                        // which startUploadThread passes back to updateGridView as filePath.
                        string sourcePath = metaFiles.Rows[i]["FilePath"].ToString();
                        gridview_Pending.Rows.Add(Path.GetFileName(sourcePath), Path.GetDirectoryName(sourcePath), destinationPath, Image.FromFile(Application.StartupPath + "/Images/pending.gif"), Image.FromFile(Application.StartupPath + "/Images/pending.gif"));
                    }
                    ExceptionLogger.LogDebug("Uploading Started!!!");
                    // uploadFiles runs on this thread and queues one startUploadThread work item
                    // per selected row.
                    mainThread = new Thread(uploadFiles);
                    mainThread.Start();
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError("JobStatus", "uploadFromDataTable", ex);
            }
        }

        /// <summary>
        /// Queues every selected row, waits for all of them, then restores the date columns,
        /// removes a public-folder export, sets the final job status and re-enables the screen. It
        /// runs on mainThread, so every control update goes through Invoke.
        /// </summary>
        private void uploadFiles()
        {
            #region Upload all rows
            // This table is shared with the work items, which look up their own row index in it to
            // read metadata.
            DataTable dt = ObjectHolder.obj_SelectedFilesWithMetaData;
            // Times the whole run from the first queued item to the last one finished; the elapsed
            // seconds are logged.
            System.Diagnostics.Stopwatch timer = new System.Diagnostics.Stopwatch();
            timer.Start();

            // The event and the counter are reset for this run before any item is queued, since
            // the finally block of each item uses both.
            ManualResetEventInstance = new ManualResetEvent(false);
            m_ThreadCount = 0;

            // When original dates must be kept, the target's date columns are made writable first
            // so that UpdateCreatedModifiedDate can set them; a failure is logged and the upload
            // continues.
            if (ObjectHolder.obj_boolMaintainDates == true)
            {
                ExceptionLogger.LogDebug("Setting Readonly to false");
                bool setPropertiesInOut;
                SharepointLibrary.Error err = SharepointLibrary.SharepointConnector.UnsetReadOnly(SharepointLibrary.SharepointConnector.UserName, SharepointLibrary.SharepointConnector.Password, ObjectHolder.obj_strTargetLocation, out setPropertiesInOut);
                if (!setPropertiesInOut)
                {
                    ExceptionLogger.LogInformation(err.Message);
                    ExceptionLogger.LogError("JobStatus", "uploadFiles", err.InnerException);
                }
            }

            try
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // In a build that is not the full version, queuing stops as soon as the
                    // outstanding count reads five.
                    if (!PrinoVex.Gadgets.Util.IsFullVersion() && m_ThreadCount == 5) break;

                    // After a cancel the loop still walks the remaining rows but queues none of
                    // them.
                    if (_stillWorking)
                    {

                        // Each item gets its own ThreadData holding only the row reference; the
                        // row itself remains part of the shared table.
                        ThreadData m_objThreadData = new ThreadData();
                        m_objThreadData.dataRow = dt.Rows[i];
                        // The count rises before the item is queued, so the decrement in
                        // startUploadThread's finally block never runs for an item that was not
                        // counted. The rise is atomic, as the decrements are, so an item that
                        // finishes meanwhile cannot lose it.
                        Interlocked.Increment(ref m_ThreadCount);

                        // The pool runs startUploadThread with this ThreadData as its state,
                        // possibly several items at once.
                        System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(startUploadThread), m_objThreadData);
                    }

                }
                // Blocks this background thread until no queued item is outstanding. An item that
                // finished while later rows were still being queued may have signalled early, so
                // the count is read again after each signal; with nothing queued (a cancel before
                // the first row) there is nothing to wait for.
                while (m_ThreadCount != 0)
                {
                    ManualResetEventInstance.WaitOne();
                    ManualResetEventInstance.Reset();
                }
                // Stopped only after the wait loop, so the logged time covers every finished work
                // item.
                timer.Stop();
                ExceptionLogger.LogInformation("Uploading completed in " + timer.Elapsed.TotalSeconds);

                #region "Make the date fields read-only again"
                // Makes the date columns read-only again after all uploads; like the earlier
                // change, a failure is only logged.
                if (ObjectHolder.obj_boolMaintainDates == true)
                {
                    ExceptionLogger.LogDebug("Setting Readonly to true");
                    bool setPropertiesInOut;
                    SharepointLibrary.Error err = SharepointLibrary.SharepointConnector.SetReadOnly(SharepointLibrary.SharepointConnector.UserName, SharepointLibrary.SharepointConnector.Password, ObjectHolder.obj_strTargetLocation, out setPropertiesInOut);
                    if (!setPropertiesInOut)
                    {
                        ExceptionLogger.LogInformation(err.Message);
                        ExceptionLogger.LogError("JobStatus", "uploadFiles", err.InnerException);
                    }
                }
                #endregion
                #region Remove the public folder export

                // For the public-folder option the uploaded files came from an exported folder,
                // which is deleted recursively once the upload ends; a failure is logged and the
                // run still finishes.
                if (ObjectHolder.obj_strSelectedOption.Equals("Exchange Public folders to Sharepoint"))
                {
                    try
                    {
                        if (Directory.Exists(ObjectHolder.obj_strPublicSourcePath))
                        {
                            Directory.Delete(ObjectHolder.obj_strPublicSourcePath, true);
                        }
                    }
                    catch (Exception ex)
                    {
                        ExceptionLogger.LogError("JobStatus", "uploadFiles->Deleting " + ObjectHolder.obj_strPublicSourcePath, ex);
                    }
                }
                #endregion
                #region "Finished"

                // Publishes the final completed count to ObjectHolder for later screens.
                ObjectHolder.obj_strTotalCompletedFile = g_fileCompletedCounter.ToString();
                // Runs on the UI thread; it clears the processing grid and clears the pending grid
                // only when every file was started.
                this.Invoke(new CleanGridView(cleanGridView));

                // A cleared flag means the user cancelled, so the run is reported as terminated
                // even when every item had already finished.
                if (_stillWorking == false)
                {
                    // Forces the progress value to 100 so that the next timer tick fills and
                    // disables the bar.
                    updateProgressbar(-1, true);
                    this.Invoke(new UpdateLabels(updateLabelValue), lbl_JobStatus, "Terminated by user");
                    PrinoVex.Gadgets.Util.ShowAlert("QUARENOR", "Express Migrator for Sharepoint", "Migration process terminated.", PrinoVex.Gadgets.Choice.OK, PrinoVex.Gadgets.IconType.INFORMATION);
                    ObjectHolder.obj_strJobStatus = "Terminated";
                }
                else
                {
                    // In a build that is not the full version with more than five files, the run
                    // is reported as finished with a notice about the five-file limit; int.Parse
                    // throws if the stored total is not a number, and the catch below logs that.
                    if (!PrinoVex.Gadgets.Util.IsFullVersion() && (int.Parse(ObjectHolder.obj_strTotalNoFiles) > 5))
                    {
                        updateProgressbar(-1, true);
                        this.Invoke(new UpdateLabels(updateLabelValue), lbl_JobStatus, "Finished");
                        PrinoVex.Gadgets.Util.ShowAlert("QUARENOR", "Express Migrator for Sharepoint", "Demo version allows five files to be upload.", PrinoVex.Gadgets.Choice.OK, PrinoVex.Gadgets.IconType.INFORMATION);
                        ObjectHolder.obj_strJobStatus = "Completed";
                    }
                    else
                    {
                        // Normal completion. The progress bar keeps whatever percentage the last
                        // work item set.
                        this.Invoke(new UpdateLabels(updateLabelValue), lbl_JobStatus, "Finished");
                        PrinoVex.Gadgets.Util.ShowAlert("QUARENOR", "Express Migrator for Sharepoint", "Migration Completed Successfully.", PrinoVex.Gadgets.Choice.OK, PrinoVex.Gadgets.IconType.INFORMATION);
                        ObjectHolder.obj_strJobStatus = "Completed";
                    }
                }

                #endregion
            }
            catch (Exception ex)
            {
                // Any exception from the wait, the read-only restore or the final reporting lands
                // here; the code below still runs, so the screen is re-enabled either way.
                ExceptionLogger.LogInformation("Exception in for loop try");
                ExceptionLogger.LogError("JobStatus", "uploadFiles", ex);
            }

            try
            {
                // Constructs a JobCreation after the run; any exception from it is logged without
                // stopping the steps that follow.
                JobCreation m_objJobCreation = new JobCreation();
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError("JobStatus", "uploadFiles->Jobcreation", ex);
            }

            // Re-enables the menu, toolbar and Finish button, disables Cancel and selects the tab
            // at index 2; it runs on the UI thread through Invoke.
            this.Invoke(new EnableScreenControls(enableScreenControls), new object[] { true }); // rollback to default settings
            #endregion
        }

        /// <summary>
        /// Work item for one selected row. A "File" row uploads one file straight into the target
        /// location. Any other row rebuilds its folder path under the target, creating each folder
        /// once per run, and uploads the file into the deepest one. The finally block always
        /// decrements m_ThreadCount and wakes uploadFiles when it reaches zero.
        /// </summary>
        private void startUploadThread(Object m_objThreadData)
        {

            #region Upload one row

            // Built later from the row's metadata columns by setDefaultValueToRequiredColumns.
            Dictionary<string, object> columnNameValuePair = null;
            DataTable metaFiles = ObjectHolder.obj_SelectedFilesWithMetaData;
            string destinationPath = ObjectHolder.obj_strTargetLocation;
            try
            {
                // Once cancel was pressed the item skips all work; the finally block still
                // decrements the count.
                if (_stillWorking)
                {
                    ThreadData objThreadData = (ThreadData)m_objThreadData;
                    DataRow dataRow = objThreadData.dataRow;
                    // "File" marks a file picked on its own; any other value means the row belongs
                    // to a folder tree rooted at RootFolderPath.
                    string pathType = dataRow["PathType"].ToString();
                    // Counted as started before any upload, so the progress percentage reflects
                    // started items rather than finished ones.
                    Interlocked.Increment(ref g_proceededFileCounter);

                    if (pathType == "File")
                    {
                        // This path is also the key that updateGridView uses to find the row in
                        // the pending, processing and completed grids.
                        string filePath = dataRow["FilePath"].ToString();

                        #region Upload individual file with metadata
                        // Invoke blocks this pool thread until the UI thread has moved the row
                        // from pending to processing.
                        this.Invoke(new UpdateGridView(updateGridView), filePath, destinationPath, "Processing");
                        Application.DoEvents();
                        // The metadata for this row is read by its position in the shared table,
                        // so the row must still belong to that table.
                        columnNameValuePair = setDefaultValueToRequiredColumns(metaFiles.Rows.IndexOf(dataRow));

                        bool applyMetaDataStatus;
                        bool uploadFileStatus;
                        // Uploads the file and applies the metadata in one call. The two out flags
                        // report each part separately, and errObj carries the details of whichever
                        // part failed.
                        SharepointLibrary.Error errObj = SharepointLibrary.SharepointConnector.UploadFilesWithMetaInfo(SharepointLibrary.SharepointConnector.UserName,
                                                                                                                        SharepointLibrary.SharepointConnector.Password,
                                                                                                                        filePath, destinationPath, columnNameValuePair,
                                                                                                                        out applyMetaDataStatus, out uploadFileStatus);
                        // A file counts as completed whenever its upload succeeded, even if its
                        // metadata failed below.
                        if (uploadFileStatus == true) // if uploaded completed successfully
                        {
                            Interlocked.Increment(ref g_fileCompletedCounter);
                            // Sends the current counter value to the label; another item may raise
                            // it between the increment and this read, so the label can skip
                            // numbers.
                            this.Invoke(new UpdateLabels(updateLabelValue), lbl_TotalCompletedFile, g_fileCompletedCounter.ToString());
                        }

                        // Success needs both flags. For example, upload true and metadata false
                        // counts the file as completed above and also as an error below, and its
                        // row shows the metadata failure image.
                        if (applyMetaDataStatus == true && uploadFileStatus != false) //if both metadata and files are uploaded with success 
                        {
                            // MetaData and File Uploaded Properly
                            if (ObjectHolder.obj_boolMaintainDates == true)
                            {
                                #region Update Properties
                                bool isPropertiesUpdated;
                                // With dates kept, the created and modified values for this file
                                // are taken from obj_SelectedFilesWithDates and written to the
                                // uploaded item; a failure only writes debug lines.
                                SharepointLibrary.Error err = SharepointLibrary.SharepointConnector.UpdateCreatedModifiedDate(SharepointLibrary.SharepointConnector.UserName, SharepointLibrary.SharepointConnector.Password, filePath, destinationPath, ObjectHolder.obj_SelectedFilesWithDates, out isPropertiesUpdated);
                                if (isPropertiesUpdated == false && err != null)
                                {
                                    ExceptionLogger.LogDebug("EXCEPTION while updating dates:");
                                    ExceptionLogger.LogDebug("FilePath =" + filePath);
                                    ExceptionLogger.LogDebug("Destination =" + destinationPath);
                                    ExceptionLogger.LogDebug("Exception Message =" + err.Message);
                                    // Each inner error is cast to Exception and its own inner
                                    // exception is logged; a missing inner exception is caught and
                                    // logged without stopping the loop.
                                    for (int i = 0; i < err.InnerError.Count; i++)
                                    {
                                        Exception ex1 = (Exception)err.InnerError[i];
                                        try
                                        {
                                            ExceptionLogger.LogDebug(ex1.InnerException.Message + ex1.InnerException.StackTrace);
                                        }
                                        catch (Exception exception)
                                        {
                                            ExceptionLogger.LogDebug("Error while updating dates!" + exception.Message + exception.StackTrace);
                                        }
                                    }
                                }
                                #endregion
                            }
                            // Moves the row from processing to completed with success images for
                            // both columns.
                            this.Invoke(new UpdateGridView(updateGridView), filePath, destinationPath, "Completed");
                        }
                        else
                        {
                            // Error Occured
                            this.Invoke(new UpdateGridView(updateGridView), filePath, destinationPath, "Completed");
                            // The row was just moved to completed above, which updateGridView
                            // needs before it can mark a failure on it.
                            if (applyMetaDataStatus == false)
                            {
                                #region Metadata update Failed
                                try
                                {
                                    // Replaces only the metadata image of this row in the
                                    // completed grid.
                                    this.Invoke(new UpdateGridView(updateGridView), filePath, destinationPath, "MetaDataFailed");
                                    ExceptionLogger.LogInformation("Error while applying metadata to a file:" + filePath);

                                    // Each failure adds a blank line and the file path to the
                                    // error log file before the error text, so entries stay apart.
                                    this.Invoke(new AddToErrorLog(addToErrorLog), Environment.NewLine);
                                    this.Invoke(new AddToErrorLog(addToErrorLog), "FilePath =" + filePath);
                                    this.Invoke(new EnableErrLogLabel(enableErrLogLabel), true);

                                    // The metadata error is read at index 0 of errObj.InnerError;
                                    // if it is missing, the outer catch logs the exception.
                                    SharepointLibrary.Error errGetMetaData = (SharepointLibrary.Error)errObj.InnerError[0];
                                    try
                                    {
                                        // The inner catch keeps a missing second-level exception
                                        // from skipping the error log lines that follow.
                                        ExceptionLogger.LogError("JobStatus", "startUploadThread->MetaDataError->", errGetMetaData.InnerException);
                                        ExceptionLogger.LogInformation(errGetMetaData.InnerException.InnerException.Message + errGetMetaData.InnerException.InnerException.StackTrace);
                                    }
                                    catch (Exception)
                                    {

                                    }
                                    // The message and stack trace of the metadata error go into
                                    // the file that the error link opens.
                                    this.Invoke(new AddToErrorLog(addToErrorLog), Environment.NewLine);
                                    this.Invoke(new AddToErrorLog(addToErrorLog), errGetMetaData.InnerException.Message + errGetMetaData.InnerException.StackTrace);
                                    this.Invoke(new EnableErrLogLabel(enableErrLogLabel), true);
                                }
                                catch (Exception ex)
                                {
                                    ExceptionLogger.LogError("JobStatus", "startUploadThread->if (!applyMetaDataStatus)->", ex);
                                }
                                #endregion
                            }
                            if (uploadFileStatus == false)
                            {
                                #region File upload Failed
                                try
                                {
                                    // Replaces only the upload status image of this row in the
                                    // completed grid.
                                    this.Invoke(new UpdateGridView(updateGridView), filePath, destinationPath, "UploadFailed");
                                    ExceptionLogger.LogInformation("Error while uploading file:" + filePath);
                                    this.Invoke(new AddToErrorLog(addToErrorLog), Environment.NewLine);
                                    this.Invoke(new AddToErrorLog(addToErrorLog), "FilePath =" + filePath);
                                    this.Invoke(new EnableErrLogLabel(enableErrLogLabel), true);
                                    try
                                    {
                                        // The upload error is read at index 1 of
                                        // errObj.InnerError; when it is missing, the catch logs it
                                        // and the rest of this block is skipped.
                                        SharepointLibrary.Error err = (SharepointLibrary.Error)errObj.InnerError[1];
                                        ExceptionLogger.LogError("JobStatus", "startUploadThread->UploadError->", err.InnerException);
                                        ExceptionLogger.LogInformation(err.InnerException.InnerException.Message + err.InnerException.InnerException.StackTrace);
                                        this.Invoke(new AddToErrorLog(addToErrorLog), Environment.NewLine);
                                        this.Invoke(new AddToErrorLog(addToErrorLog), err.InnerException.Message + err.InnerException.StackTrace);
                                        this.Invoke(new EnableErrLogLabel(enableErrLogLabel), true);
                                    }
                                    catch (Exception ex)
                                    {
                                        ExceptionLogger.LogError("JobStatus", "startUploadThread->if (!uploadFileStatus)->", ex);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    ExceptionLogger.LogError("JobStatus", "startUploadThread->if (!uploadFileStatus)->", ex);
                                }
                                #endregion

                            }
                            // Counted once per failed file, whichever of the two parts failed.
                            Interlocked.Increment(ref g_totalErrorCounter);
                            this.Invoke(new UpdateLabels(updateLabelValue), lbl_TotalErrors, g_totalErrorCounter.ToString());
                            Application.DoEvents();
                        }

                        // Recomputes the percentage from the started count; the value reaches the
                        // bar on the next timer tick.
                        updateProgressbar(-1, false);
                        Application.DoEvents();
                        #endregion
                    }
                    else
                    {
                        #region "Uploading with Folder Structure"

                        // Example: root C:\Docs, file C:\Docs\Sub\b.txt and target T. The path
                        // left after the root is \Sub\b.txt, which splits into "", "Sub" and
                        // "b.txt". The code creates T+"Docs/", then T+"Docs/Sub/", and uploads
                        // b.txt into T+"Docs/Sub/".
                        string jobCreationFolderPath = dataRow["RootFolderPath"].ToString();
                        string filePath = dataRow["FilePath"].ToString();

                        // Cuts the root off by length, so FilePath is expected to begin with
                        // RootFolderPath.
                        string filePathWithoutRoot = filePath.Remove(0, jobCreationFolderPath.Length);
                        string[] subFolders = filePathWithoutRoot.Split(Path.DirectorySeparatorChar);

                        string destinationPathTilRoot = destinationPath;
                        // The last part of the root path becomes the top folder created under the
                        // target.
                        string rootFolderName = Path.GetFileName(jobCreationFolderPath);
                        //Create RootFolder
                        string currentFolderPathToCreate = destinationPathTilRoot + rootFolderName + "/";
                        // The lock spans both the lookup and CreateFolder, so two items of the
                        // same tree cannot both try to create the folder.
                        lock (existingFolderPaths)
                        {
                            if (!existingFolderPaths.Contains(currentFolderPathToCreate))
                            {
                                bool isFolderCreated;
                                // Creates rootFolderName under destinationPathTilRoot; a failure
                                // is logged, and the upload continues into the folder path as if
                                // it existed.
                                SharepointLibrary.Error err = SharepointLibrary.SharepointConnector.CreateFolder(SharepointLibrary.SharepointConnector.UserName, SharepointLibrary.SharepointConnector.Password, destinationPathTilRoot, rootFolderName, out isFolderCreated);
                                if (!isFolderCreated)
                                {
                                    if (err != null)
                                    {
                                        ExceptionLogger.LogInformation("Error: create root folder=" + rootFolderName);
                                        try
                                        {
                                            ExceptionLogger.LogInformation("Job Status->upload->CreateFolder->" + err.Message);
                                        }
                                        catch (Exception ex)
                                        {
                                            ExceptionLogger.LogInformation("JobStatus->startUploadThread()->createRootFolder->errObj is null");
                                            ExceptionLogger.LogError("JobStatus", "startUploadThread", ex);
                                        }
                                    }
                                }
                                // The path is recorded even after a failed create, so later items
                                // skip the create and go on to upload into it.
                                currentFolderPathToCreate = destinationPathTilRoot + rootFolderName + "/";
                                existingFolderPaths.Add(currentFolderPathToCreate);

                            }
                        }
                        // Every item of the same tree continues from the same root URL, whether or
                        // not this item made the folder.
                        destinationPathTilRoot = currentFolderPathToCreate;

                        //Create SubFolders
                        for (int i = 0; i < subFolders.Length; i++)
                        {
                            // The leading separator leaves an empty first segment, which is
                            // skipped.
                            if (!string.IsNullOrEmpty(subFolders[i]))
                            {
                                // A segment without an extension is taken as a folder and nested
                                // under the previous one; a segment with an extension is taken as
                                // the file to upload.
                                if (!Path.HasExtension(subFolders[i]))
                                {
                                    string subFolderName = Path.GetFileName(subFolders[i]);
                                    currentFolderPathToCreate = destinationPathTilRoot + subFolderName + "/";

                                    // Same create-once rule as the root folder, keyed by the full
                                    // URL, so a "Sub" under two different parents gives two
                                    // entries.
                                    lock (existingFolderPaths)
                                    {
                                        if (!existingFolderPaths.Contains(currentFolderPathToCreate))
                                        {
                                            bool isFolderCreated;
                                            SharepointLibrary.Error err = SharepointLibrary.SharepointConnector.CreateFolder(SharepointLibrary.SharepointConnector.UserName, SharepointLibrary.SharepointConnector.Password, destinationPathTilRoot, subFolderName, out isFolderCreated);
                                            if (!isFolderCreated)
                                            {
                                                ExceptionLogger.LogInformation("Error: create sub folder=" + subFolderName);
                                                try
                                                {
                                                    ExceptionLogger.LogInformation("Job Status->upload->CreateSubFolder->" + err.Message);
                                                }
                                                catch (Exception ex)
                                                {
                                                    ExceptionLogger.LogInformation("JobStatus->startUploadThread()->CreateSubFolder->errObj is null");
                                                    ExceptionLogger.LogError("JobStatus", "startUploadThread", ex);
                                                }
                                            }
                                            currentFolderPathToCreate = destinationPathTilRoot + subFolderName + "/";
                                            existingFolderPaths.Add(currentFolderPathToCreate);
                                        }
                                    }
                                    // The next segment nests under this folder whether or not the
                                    // create succeeded.
                                    destinationPathTilRoot = currentFolderPathToCreate;
                                }
                                else
                                {
                                    //Upload Individual File
                                    this.Invoke(new UpdateGridView(updateGridView), filePath, destinationPathTilRoot, "Processing");
                                    Application.DoEvents();
                                    // The row index in the shared table selects this file's
                                    // metadata, exactly as in the flat-file branch.
                                    columnNameValuePair = setDefaultValueToRequiredColumns(metaFiles.Rows.IndexOf(dataRow));
                                    SharepointLibrary.Error errObj = null;
                                    bool applyMetaDataStatus;
                                    bool uploadFileStatus;

                                    // The file goes into the deepest folder built so far, not into
                                    // the target root.
                                    errObj = SharepointLibrary.SharepointConnector.UploadFilesWithMetaInfo(SharepointLibrary.SharepointConnector.UserName, SharepointLibrary.SharepointConnector.Password, filePath, destinationPathTilRoot, columnNameValuePair, out applyMetaDataStatus, out uploadFileStatus);
                                    // As above, a successful upload counts as completed even if
                                    // its metadata failed.
                                    if (uploadFileStatus == true) // if uploaded completed successfully
                                    {
                                        Interlocked.Increment(ref g_fileCompletedCounter);
                                        this.Invoke(new UpdateLabels(updateLabelValue), lbl_TotalCompletedFile, g_fileCompletedCounter.ToString());
                                    }

                                    // As in the flat-file branch, only a file whose upload and
                                    // metadata both succeeded counts as a success; any other is
                                    // marked, counted as an error and logged below.
                                    if (applyMetaDataStatus == true && uploadFileStatus != false)
                                    {
                                        // MetaData and File Uploaded Properly
                                        if (ObjectHolder.obj_boolMaintainDates == true)
                                        {
                                            #region Update Dates
                                            Application.DoEvents();
                                            bool isPropertiesUpdated;
                                            // Dates are written against the folder URL the file
                                            // went into, so the lookup matches where it was
                                            // uploaded.
                                            SharepointLibrary.Error errDateTime = SharepointLibrary.SharepointConnector.UpdateCreatedModifiedDate(SharepointLibrary.SharepointConnector.UserName, SharepointLibrary.SharepointConnector.Password, filePath, destinationPathTilRoot, ObjectHolder.obj_SelectedFilesWithDates, out isPropertiesUpdated);
                                            if (isPropertiesUpdated == false && errDateTime != null)
                                            {
                                                // Each inner error is logged in full, then its inner
                                                // exception; a missing one is ignored.
                                                for (int j = 0; j < errDateTime.InnerError.Count; j++)
                                                {
                                                    System.Exception ex1 = (System.Exception)errDateTime.InnerError[j];
                                                    ExceptionLogger.LogError("JobStatus", "startUploadThread", ex1);
                                                    try
                                                    {
                                                        ExceptionLogger.LogInformation(ex1.InnerException.Message + ex1.InnerException.StackTrace);
                                                    }
                                                    catch (Exception)
                                                    {

                                                    }
                                                }
                                            }
                                            #endregion
                                        }
                                        // Moves the row to completed, with the folder URL in its
                                        // destination column.
                                        this.Invoke(new UpdateGridView(updateGridView), filePath, destinationPathTilRoot, "Completed");
                                    }
                                    else
                                    {
                                        // Error Occured
                                        this.Invoke(new UpdateGridView(updateGridView), filePath, destinationPathTilRoot, "Completed");
                                        if (applyMetaDataStatus == false)
                                        {
                                            #region Metadata update Failed
                                            try
                                            {
                                                // The row has already moved to completed, so only
                                                // its metadata image is replaced.
                                                this.Invoke(new UpdateGridView(updateGridView), filePath, destinationPathTilRoot, "MetaDataFailed");
                                                ExceptionLogger.LogInformation("Error while applying metadata to a file:" + filePath);
                                                this.Invoke(new AddToErrorLog(addToErrorLog), Environment.NewLine);
                                                this.Invoke(new AddToErrorLog(addToErrorLog), "FilePath =" + filePath);
                                                this.Invoke(new EnableErrLogLabel(enableErrLogLabel), true);
                                                // The metadata error is read at index 0 of
                                                // errObj.InnerError, as in the flat-file branch.
                                                SharepointLibrary.Error errGetMetaData = (SharepointLibrary.Error)errObj.InnerError[0];
                                                ExceptionLogger.LogError("JobStatus", "startUploadThread->MetaDataError->", errGetMetaData.InnerException);
                                                try
                                                {
                                                    ExceptionLogger.LogInformation(errGetMetaData.InnerException.InnerException.Message + errGetMetaData.InnerException.InnerException.StackTrace);
                                                }
                                                catch (Exception)
                                                {

                                                }
                                                this.Invoke(new AddToErrorLog(addToErrorLog), Environment.NewLine);
                                                this.Invoke(new AddToErrorLog(addToErrorLog), errGetMetaData.InnerException.Message + errGetMetaData.InnerException.StackTrace);
                                                this.Invoke(new EnableErrLogLabel(enableErrLogLabel), true);
                                            }
                                            catch (Exception ex)
                                            {
                                                ExceptionLogger.LogError("JobStatus", "startUploadThread", ex);
                                            }
                                            #endregion
                                        }
                                        if (uploadFileStatus == false)
                                        {
                                            #region File upload Failed
                                            try
                                            {
                                                // The row has already moved to completed, so only
                                                // its upload image is replaced.
                                                this.Invoke(new UpdateGridView(updateGridView), filePath, destinationPathTilRoot, "UploadFailed");
                                                ExceptionLogger.LogInformation("Error while uploading file:" + filePath);
                                                this.Invoke(new AddToErrorLog(addToErrorLog), "FilePath =" + filePath);
                                                this.Invoke(new EnableErrLogLabel(enableErrLogLabel), true);
                                                // The upload error is read at index 1 of
                                                // errObj.InnerError; if it is missing, the catch
                                                // below logs that and the rest of this block is
                                                // skipped.
                                                SharepointLibrary.Error err = (SharepointLibrary.Error)errObj.InnerError[1];
                                                ExceptionLogger.LogError("JobStatus", "startUploadThread->UploadError->", err.InnerException);
                                                try
                                                {
                                                    ExceptionLogger.LogInformation(err.InnerException.InnerException.Message + err.InnerException.InnerException.StackTrace);
                                                }
                                                catch (Exception)
                                                {

                                                }
                                                this.Invoke(new AddToErrorLog(addToErrorLog), Environment.NewLine);
                                                this.Invoke(new AddToErrorLog(addToErrorLog), err.InnerException.Message + err.InnerException.StackTrace);
                                                this.Invoke(new EnableErrLogLabel(enableErrLogLabel), true);
                                            }
                                            catch (Exception ex)
                                            {
                                                ExceptionLogger.LogError("JobStatus", "startUploadThread", ex);
                                            }
                                            #endregion

                                        }
                                        // One error per failed file, shown through Invoke on the
                                        // UI thread.
                                        Interlocked.Increment(ref g_totalErrorCounter);
                                        this.Invoke(new UpdateLabels(updateLabelValue), lbl_TotalErrors, g_totalErrorCounter.ToString());
                                        Application.DoEvents();
                                    }


                                    // Progress is recomputed after each uploaded file of the tree.
                                    updateProgressbar(-1, false);
                                    Application.DoEvents();
                                }
                            }
                        }
                        #endregion "Uploading with Folder Structure"
                    }
                }

            }
            catch (Exception e)
            {
                // Any exception not handled above, such as a missing row column, is logged here so
                // the finally block still runs.
                ExceptionLogger.LogError("JobStatus", "startUploadThread", e);
            }
            finally
            {
                // Interlocked makes exactly one item see zero, and that item wakes uploadFiles;
                // the wait loop there reads the count again, so an early wake while rows were
                // still being queued does no harm.
                if (Interlocked.Decrement(ref m_ThreadCount) == 0)
                {
                    ManualResetEventInstance.Set();
                }
            }
            #endregion Upload one row
        }

        /// <summary>
        /// Builds a column-name to value map from one row of obj_SelectedFilesWithMetaData. An
        /// empty cell in a column that the list marks as required gets a value chosen by the
        /// column's data type. On an exception the map built so far is returned.
        /// </summary>
        private Dictionary<string, object> setDefaultValueToRequiredColumns(int rowIndex)
        {
            DataTable metaFiles = ObjectHolder.obj_SelectedFilesWithMetaData;
            Dictionary<string, object> columnNameValuePair = new Dictionary<string, object>();
            try
            {
                // Starts at column index 3, so the first three columns of the table are never sent
                // as metadata.
                for (int i = 3; i < metaFiles.Columns.Count; i++)
                {
                    string columnName = metaFiles.Columns[i].ColumnName;
                    // The cell is turned into a string at once, so a DBNull cell becomes an empty
                    // string and the default rule below can apply to it.
                    object cellData = metaFiles.Rows[rowIndex][i].ToString();

                    // A default is used only when the cell is empty, the list column metadata is
                    // known, contains this column, and its IsRequired text equals "TRUE" in any
                    // case.
                    if ((string.IsNullOrEmpty(cellData.ToString())) && ObjectHolder.obj_ListColumnMetaData != null && ObjectHolder.obj_ListColumnMetaData.ContainsKey(columnName) && ObjectHolder.obj_ListColumnMetaData[columnName].IsRequired.ToUpper() == "TRUE")
                    {
                        string dataType = ObjectHolder.obj_ListColumnMetaData[columnName].DataType;
                        switch (dataType)
                        {
                            // URL columns get a fixed URL string.
                            case "URL":
                                cellData = "www.google.com";
                                break;
                            // Text and Note columns get a fixed text value.
                            case "Text":
                            case "Note":
                                cellData = "DafaultValue";
                                break;
                            // Number and Currency columns get the integer 0 rather than a string.
                            case "Number":
                            case "Currency":
                                cellData = 0;
                                break;
                            // DateTime columns get the current local time at the moment the map is
                            // built.
                            case "DateTime":
                                cellData = DateTime.Now;
                                break;
                            // Any other data type keeps the empty string.
                            default:
                                break;
                        }
                    }
                    // DataTable column names are unique, so Add does not meet a duplicate key
                    // here.
                    columnNameValuePair.Add(columnName, cellData);
                }
            }
            catch (Exception e)
            {
                ExceptionLogger.LogError("JobStatus", "setDefaultValueToRequiredColumns()", e);
            }
            return columnNameValuePair;
        }

        /// <summary>
        /// Runs on the UI thread at the end of a run. It always clears the processing grid, and it
        /// clears the pending grid only when the number of started items equals the stored total.
        /// </summary>
        private void cleanGridView()
        {
            try
            {
                try
                {
                    gridView_Current.Rows.Clear();
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogError("JobStatus", "cleanGridView()->remove current rows->", ex);
                }
                // Throws if the stored total is not an integer; the outer catch logs it and the
                // pending grid is left as it is.
                int totalFileCount = int.Parse(ObjectHolder.obj_strTotalNoFiles);
                // Example: a total of 12 with all 12 started clears the pending grid; after a
                // cancel at 7 started, the five unstarted rows stay listed.
                if (totalFileCount == g_proceededFileCounter)
                {
                    try
                    {
                        gridview_Pending.Rows.Clear();
                    }
                    catch (Exception ex)
                    {
                        ExceptionLogger.LogError("JobStatus", "cleanGridView()->remove pending rows->", ex);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError("JobStatus", "cleanGridView", ex);
            }
        }

        /// <summary>
        /// Shows and enables the error log link together, so it is never visible but unclickable.
        /// </summary>
        private void enableErrLogLabel(Boolean val)
        {
            this.lbl_ErrorLog.Visible = val;
            this.lbl_ErrorLog.Enabled = val;
        }

        /// <summary>
        /// Must run on the UI thread. False marks a running job and true marks one that has ended.
        /// </summary>
        private void enableScreenControls(Boolean val)
        {
            g_objMainWindow.menuStrip_File.Enabled = val;
            g_objMainWindow.toolStrip_Main.Enabled = val;

            btn_finish.Enabled = val;
            // When the run has ended, Cancel is disabled and the tab at index 2 is shown; while it
            // runs, Cancel is enabled and the tab at index 1 is shown.
            if (val == true)
            {
                btn_cancel.Enabled = false;

                tab_status.SelectedIndex = 2;
            }
            else
            {
                btn_cancel.Enabled = true;

                tab_status.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Appends one line to errLogFile and makes the link point at that file.
        /// </summary>
        private void addToErrorLog(string errMsg)
        {
            // The lock keeps two appends from opening the file at the same time.
            lock (lockThis)
            {
                try
                {
                    // Opens in append mode, creating the file on first use, so each run adds to
                    // the same job file.
                    StreamWriter sw = new StreamWriter(errLogFile, true);
                    sw.WriteLine(errMsg);
                    // The old link is replaced by one whose data is the file path, which
                    // lbl_ErrorLog_LinkClicked passes to Process.Start.
                    this.lbl_ErrorLog.Links.Clear();
                    this.lbl_ErrorLog.Links.Add(0, (int)sw.BaseStream.Length, errLogFile);
                    this.lbl_ErrorLog.Enabled = true;
                    this.lbl_ErrorLog.Visible = true;
                    sw.Close();
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogError("JobStatus", "addToErrorLog", ex);
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread through Invoke, so a worker thread can change any label.
        /// </summary>
        private void updateLabelValue(Label lbl, string val)
        {
            lbl.Text = val;
        }

        /// <summary>
        /// Only sets m_ProgressValue and touches no control, so worker threads can call it
        /// directly. With terminate true the value is 100; otherwise it is a percentage of the
        /// selected rows.
        /// </summary>
        private void updateProgressbar(int percent, Boolean terminate)
        {
            float percentFloat = 0;

            try
            {
                if (terminate == false)
                {
                    // NSF progress counts converted stores. For example, 3 converted of 4 gives
                    // 75.
                    if (ObjectHolder.obj_strSelectedOption == "Lotes Notes Emails to Sharepoint")
                    {
                        percentFloat = (((float)g_fileCompletedCounter / (float)ObjectHolder.obj_SelectedNsfFiles.Rows.Count) * 100);
                    }
                    else
                    {
                        // File progress counts started items, so 3 started of 12 gives 25 even
                        // before any of them finishes.
                        percentFloat = (((float)g_proceededFileCounter / (float)ObjectHolder.obj_SelectedFilesWithMetaData.Rows.Count) * 100);
                    }
                    // The cast truncates, so 2 of 3 gives 66, not 67.
                    m_ProgressValue = (int)percentFloat;
                }
                else
                {
                    // Forces a full bar when the run was terminated or stopped by the five-file
                    // limit.
                    m_ProgressValue = 100;
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError("JobStatus", "updateProgressbar", ex);
            }
        }

        /// <summary>
        /// Moves or marks the grid row whose stored directory and file name, joined with the
        /// directory separator, equal filePath. "Processing" moves a row from pending to
        /// processing, "Completed" moves it from processing to completed, and the two failure
        /// statuses change one image of a row already in completed.
        /// </summary>
        private void updateGridView(string filePath, string destination, string status)
        {
            switch (status)
            {
                case "Processing":
                    #region Remove from Pending and Add to Processing
                    // Only the first match is removed, so two selected files with the same full
                    // path leave one pending row behind.
                    for (int index = 0; index < gridview_Pending.Rows.Count; index++)
                    {
                        // Example: a pending row holding "a.nsf" and "C:\Data" gives
                        // "C:\Data\a.nsf", which matches a filePath of C:\Data\a.nsf.
                        string path = ((gridview_Pending["PendingSourcePath", index].Value).ToString()) + (Path.DirectorySeparatorChar) + ((gridview_Pending["PendingFileName", index].Value).ToString());
                        if (path == filePath)
                        {
                            gridview_Pending.Rows.RemoveAt(index);
                            break;
                        }
                    }
                    ExceptionLogger.LogDebug("updateGridView->Processing->" + filePath);
                    // The processing row is added even when no pending row matched.
                    gridView_Current.Rows.Add
                    (
                        Path.GetFileName(filePath),
                        Path.GetDirectoryName(filePath),
                        destination,
                        Image.FromFile(Application.StartupPath + "/Images/Processing_bar.gif"),
                        Image.FromFile(Application.StartupPath + "/Images/Processing_bar.gif")
                    );
                    #endregion Remove from Pending and Add to Processing
                    break;

                case "Completed":
                    #region Remove from Processing and Add to Completed
                    // Only the first matching processing row is removed; it was added under the
                    // same key by the "Processing" case.
                    for (int index = 0; index < gridView_Current.Rows.Count; index++)
                    {
                        string path = ((gridView_Current["SourcePath", index].Value).ToString()) + (Path.DirectorySeparatorChar) + ((gridView_Current["FileName", index].Value).ToString());
                        if (path == filePath)
                        {
                            gridView_Current.Rows.RemoveAt(index);
                            break;
                        }
                    }
                    ExceptionLogger.LogDebug("updateGridView->Completed->" + filePath);
                    // Both status columns start with the completion image; the failure cases below
                    // replace one of them.
                    gridview_Completed.Rows.Add
                    (
                        Path.GetFileName(filePath),
                        Path.GetDirectoryName(filePath),
                        destination,
                        Image.FromFile(Application.StartupPath + "/Images/Complete.gif"),
                        Image.FromFile(Application.StartupPath + "/Images/Complete.gif")
                    );
                    #endregion Remove from Processing and Add to Completed
                    break;
                case "MetaDataFailed":
                    #region Update MetaData Status as Failed
                    ExceptionLogger.LogDebug("updateGridView->MetaDataFailed->" + filePath);
                    // A failure mark needs the row to be in the completed grid already, so callers
                    // send "Completed" first.
                    for (int index = 0; index < gridview_Completed.Rows.Count; index++)
                    {
                        String path = ((gridview_Completed["CompletedSourcePath", index].Value).ToString()) + (Path.DirectorySeparatorChar) + ((gridview_Completed["CompletedFileName", index].Value).ToString());
                        ExceptionLogger.LogDebug("updateGridView->MetaDataFailed->SourcePath->" + path);
                        if (path == filePath)
                        {
                            // Only the metadata column image changes; the upload column keeps its
                            // completion image.
                            gridview_Completed["CompletedMetadata", index].Value = Image.FromFile(Application.StartupPath + "/Images/failed.png");
                            break;
                        }
                    }
                    #endregion Update MetaData Status as Failed
                    break;

                case "UploadFailed":
                    #region Update Upload Status as Failed
                    ExceptionLogger.LogDebug("updateGridView->UploadFailed->" + filePath);
                    for (int index = 0; index < gridview_Completed.Rows.Count; index++)
                    {
                        string path = ((gridview_Completed["CompletedSourcePath", index].Value).ToString()) + (Path.DirectorySeparatorChar) + ((gridview_Completed["CompletedFileName", index].Value).ToString());
                        ExceptionLogger.LogDebug("updateGridView->MetaDataFailed->SourcePath->" + path);
                        if (path == filePath)
                        {
                            // Only the upload column image changes.
                            gridview_Completed["CompletedUploadStatus", index].Value = Image.FromFile(Application.StartupPath + "/Images/failed.png");
                            break;
                        }
                    }
                    #endregion Update Upload Status as Failed
                    break;
            }
            // Lets pending UI messages run so that the grid change is painted right away.
            Application.DoEvents();
        }


        /// <summary>
        /// Runs on the UI thread and is the only place that writes prgBar, copying the value that
        /// updateProgressbar set.
        /// </summary>
        private void progressBarTimer_Tick(object sender, EventArgs e)
        {
            // Values below 100 are shown as they are; 100 or above fills the bar and disables it.
            if (m_ProgressValue < 100)
            {
                prgBar.Value = m_ProgressValue;
            }
            else if (m_ProgressValue >= 100)
            {
                prgBar.Value = 100;
                prgBar.Enabled = false;
            }
        }

        /// <summary>
        /// Opens the error log file with its associated application; a failure to start it is only
        /// logged.
        /// </summary>
        private void lbl_ErrorLog_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start(errLogFile);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError("JobStatus", "lbl_ErrorLog_LinkClicked", ex);
            }
        }
        #region NSF Module
        /// <summary>
        /// NSF counterpart of uploadFiles. It creates one temporary folder for the run, queues one
        /// StartConversionThread item per store, waits for all of them, then reports the final
        /// status and re-enables the screen. It does not toggle the date columns and has no
        /// five-file check.
        /// </summary>
        private void uploadNsfFiles()
        {
            try
            {

                DataTable metaFiles = ObjectHolder.obj_SelectedNsfFiles;
                System.Diagnostics.Stopwatch timer = new System.Diagnostics.Stopwatch();
                timer.Start();

                // Reset before queuing for the same reason as in uploadFiles.
                ManualResetEventInstance = new ManualResetEvent(false);
                m_ThreadCount = 0;
                try
                {
                    string tempFolderPath = null;
                    // The time stamp uses hyphens in place of colons because Windows file names
                    // cannot contain colons, and it gives each run its own folder under the
                    // application directory.
                    tempFolderPath = Path.Combine(Application.StartupPath, "Temp" + DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss"));
                    Directory.CreateDirectory(tempFolderPath);
                    for (int i = 0; i < metaFiles.Rows.Count; i++)
                    {
                        if (_stillWorking)
                        {
                            ThreadData m_objThreadData = new ThreadData();
                            m_objThreadData.dataRow = metaFiles.Rows[i];
                            // Writes the temporary folder into column index 2 of the shared row;
                            // StartConversionThread reads it back as the output root.
                            m_objThreadData.dataRow[2] = tempFolderPath;
                            Interlocked.Increment(ref m_ThreadCount);

                            // Each store is converted and its mails uploaded on a pool thread,
                            // possibly alongside other stores.
                            System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(StartConversionThread), m_objThreadData);
                        }
                    }
                    // As in uploadFiles: waits until no queued item is outstanding, and not at all
                    // when a cancel left nothing queued.
                    while (m_ThreadCount != 0)
                    {
                        ManualResetEventInstance.WaitOne();
                        ManualResetEventInstance.Reset();
                    }

                    timer.Stop();
                    ExceptionLogger.LogInformation("Uploading completed in " + timer.Elapsed.TotalSeconds);

                    #region "Finished"

                    // Completed here means stores converted without an exception.
                    ObjectHolder.obj_strTotalCompletedFile = g_fileCompletedCounter.ToString();
                    this.Invoke(new CleanGridView(cleanGridView));

                    // A cancel reports the run as terminated, as in uploadFiles.
                    if (_stillWorking == false)
                    {
                        updateProgressbar(-1, true);
                        this.Invoke(new UpdateLabels(updateLabelValue), lbl_JobStatus, "Terminated by user");
                        PrinoVex.Gadgets.Util.ShowAlert("QUARENOR", "Express Migrator for Sharepoint", "Migration process terminated.", PrinoVex.Gadgets.Choice.OK, PrinoVex.Gadgets.IconType.INFORMATION);
                        ObjectHolder.obj_strJobStatus = "Terminated";
                    }
                    else
                    {
                        this.Invoke(new UpdateLabels(updateLabelValue), lbl_JobStatus, "Finished");
                        PrinoVex.Gadgets.Util.ShowAlert("QUARENOR", "Express Migrator for Sharepoint", "Migration Completed Successfully.", PrinoVex.Gadgets.Choice.OK, PrinoVex.Gadgets.IconType.INFORMATION);
                        ObjectHolder.obj_strJobStatus = "Completed";
                    }


                    #endregion
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogInformation("Exception in for loop try");
                    ExceptionLogger.LogError("JobStatus", "uploadFiles", ex);
                }
                // As in uploadFiles, a JobCreation is constructed after the run and any exception
                // is logged.
                try
                {
                    JobCreation m_objJobCreation = new JobCreation();
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogError("JobStatus", "uploadFiles->Jobcreation", ex);
                }

                // Restores the navigation and Finish controls on the UI thread whatever happened
                // above.
                this.Invoke(new EnableScreenControls(enableScreenControls), new object[] { true }); // rollback to default settings
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Work item for one NSF store. It moves the store's row to processing, converts it
        /// (converting and uploading each mail on the way), updates the counters and progress, and
        /// moves the row to completed. The finally block always decrements m_ThreadCount and wakes
        /// uploadNsfFiles when it reaches zero.
        /// </summary>
        private void StartConversionThread(Object p_ThreadData)
        {
            try
            {
                ThreadData objThreadData = (ThreadData)p_ThreadData;
                DataRow dataRow = objThreadData.dataRow;
                // The full store path is the key of the pending-grid row added by
                // uploadFromDataTable.
                string sourcePath = (string)dataRow["NSF Name"];
                // Used as the destination shown in the grids and as the subfolder of the temporary
                // folder that receives this store's mails.
                string filePath = (string)dataRow["User Folder Name"];
                // The temporary folder written into column index 2 by uploadNsfFiles.
                string destinationPath = (string)dataRow[2];

                Interlocked.Increment(ref g_proceededFileCounter);
                // The store path is the key, so a store at C:\Data\a.nsf finds the pending row
                // "a.nsf" under "C:\Data".
                this.Invoke(new UpdateGridView(updateGridView), sourcePath, filePath, "Processing");
                Application.DoEvents();
                // startConversion catches its own exceptions and answers whether the file was
                // converted. Only a converted file is counted completed; one that failed is marked
                // failed in the completed grid.
                bool converted = startConversion(sourcePath, destinationPath, filePath); // convert nsf to msg
                if (converted)
                {
                    Interlocked.Increment(ref g_fileCompletedCounter);
                }
                // The label is refreshed even when the conversion failed, showing the unchanged
                // count.
                this.Invoke(new UpdateLabels(updateLabelValue), lbl_TotalCompletedFile, g_fileCompletedCounter.ToString());
                // NSF progress uses the converted count, so a failed store does not move the bar.
                updateProgressbar(-1, false);
                Application.DoEvents();
                // The row moves to completed before the failure mark, because "UploadFailed" only
                // looks in the completed grid.
                this.Invoke(new UpdateGridView(updateGridView), sourcePath, filePath, "Completed");
                if (!converted)
                {
                    // Marks the upload column of the completed row as failed when the store did
                    // not convert.
                    this.Invoke(new UpdateGridView(updateGridView), sourcePath, filePath, "UploadFailed");
                }
            }
            catch (Exception E)
            {
                ExceptionLogger.LogError("JobStatus", "StartConversionThread", E);
            }
            finally
            {
                if (Interlocked.Decrement(ref m_ThreadCount) == 0)
                {
                    ManualResetEventInstance.Set();
                }
            }
        }

        /// <summary>
        /// Converts one store into its own subfolder of the run's temporary folder and appends a
        /// timing row to Report.csv. It returns true only when ConvertNSFtoEML raised no exception;
        /// any exception is logged and gives false.
        /// </summary>
        private bool startConversion(string strSourceNSFPath, string strOutputFolderPath, string strUserFolderName)
        {
            string strReportPath = null;
            // The option text is passed unchanged to the reader's Convert call.
            string strMigrationOption = "-M";
            StreamWriter objReport = null;
            try
            {
                strMigrationOption = strMigrationOption.ToUpper();


                // Report.csv sits beside the executable and is shared by every run and store.
                strReportPath = Application.StartupPath + "\\Report.csv";
                // The header is written only when Report.csv does not exist yet. Every conversion
                // then appends one row with elapsed milliseconds. Conversions run on pool threads
                // at once, so each open of the file is made under lockThis.
                lock (lockThis)
                {
                    if (!File.Exists(strReportPath))
                    {
                        objReport = new StreamWriter(strReportPath, true);
                        // Six column names; each success row below also writes six values.
                        objReport.WriteLine("PSTName, Source Path, DateTime, DestinationPath,TimeTaken, Status");
                        objReport.Close();
                    }
                }

                System.Diagnostics.Stopwatch timer = new System.Diagnostics.Stopwatch();
                timer.Start();
                ExceptionLogger.LogInformation("=================== Extraction Started for " + strSourceNSFPath + " ====================");

                // The store's file name without extension becomes the first field of the report
                // row.
                string strNSFName = Path.GetFileNameWithoutExtension(strSourceNSFPath);
                string strAttachmentFolderName = Path.GetFileNameWithoutExtension(strSourceNSFPath);
                strAttachmentFolderName += "_";


                // Example: a temporary folder X and a user folder U give X\U as the folder that
                // receives this store's mails.
                strOutputFolderPath = Path.Combine(strOutputFolderPath, strUserFolderName);
                try
                {
                    // Directory.Delete without recursion removes the folder only when it is empty;
                    // otherwise it throws, the exception is ignored, and the existing contents are
                    // kept.
                    if (Directory.Exists(strOutputFolderPath))
                    {
                        Directory.Delete(strOutputFolderPath);
                    }
                }
                catch
                {
                }
                // CreateDirectory does nothing when the folder already exists, so the step that
                // follows always has a folder to write into.
                Directory.CreateDirectory(strOutputFolderPath);
                // Mails of the store are converted and uploaded during this call; an exception
                // here skips the report row and makes the result false.
                ConvertNSFtoEML(strSourceNSFPath, strOutputFolderPath, strMigrationOption);
                timer.Stop();

                ExceptionLogger.LogInformation("=================== Extraction Ended for " + strSourceNSFPath + " ====================");

                // Appends under the same lock as the header, so rows from stores converting at
                // once do not interleave.
                lock (lockThis)
                {
                    objReport = new StreamWriter(strReportPath, true);
                    // The time taken is in milliseconds, and DateTime.Now is written in the
                    // current culture's format.
                    objReport.WriteLine(strNSFName + "," + strSourceNSFPath + "," + DateTime.Now + "," + strOutputFolderPath + "," + timer.ElapsedMilliseconds + ",Success");
                    objReport.Close();
                }
                return true;

            }
            catch (Exception exp)
            {
                // Failures reach only the information log; the caller marks the store's row as
                // failed.
                ExceptionLogger.LogInformation(DateTime.Now.ToString() + "NSFtoMSGClass    ->  startConversion    ->  " + exp.StackTrace + System.Environment.NewLine + exp.Message);
                return false;
            }
        }


        /// <summary>
        /// This is method to convert NSF to EML file
        /// </summary>
        /// <param name="p_strSourceNSFPath">NSF file Path</param>
        /// <param name="p_strOutputMSGFolderPath">to save EML, MSG and attachments</param>
        private void ConvertNSFtoEML(string p_strSourceNSFPath, string p_strOutputMSGFolderPath, string strMigrationOption)
        {
            // Creates a reader for this one call, so each store on each pool thread has its own
            // reader and its own event subscription.
            try
            {
                PrinoVex.NSFReader objNSFReader = new PrinoVex.NSFReader();
                // objNSFReader_MailEMLCreated is subscribed before Convert, so it is attached for
                // every EML the reader reports during the conversion.
                objNSFReader.MailEMLCreated += new PrinoVex.NSFReader.MailEMLCreatedDelegate(objNSFReader_MailEMLCreated);
                // Asks the reader for EML output in the given folder.
                objNSFReader.Convert(p_strSourceNSFPath, p_strOutputMSGFolderPath,
                                        PrinoVex.FileTextReader.EmailFormat.EML, strMigrationOption);
            }
            catch (Exception exp)
            {
                ExceptionLogger.LogInformation(DateTime.Now.ToString() + "NSFtoMSGClass    ->  ConvertNSFtoEML    ->  " + exp.StackTrace + System.Environment.NewLine + exp.Message);
                // startConversion must see the failure, so it neither reports it as a success nor
                // lets the file be counted completed.
                throw;
            }
        }

        /// <summary>
        /// For each mail found convert eml to msg
        /// </summary>
        /// <param name="EML_Path"></param>
        private void objNSFReader_MailEMLCreated(string EML_Path, string OriginalDestFolderPath)
        {
            string strMSG_Path = null;
            string strFileFolder = null;
            string typeName = null;
            // String.Replace changes every ".eml" in the path, not only the extension;
            // ConvertEMLtoMSG builds its output name the same way, so the two paths agree.
            strMSG_Path = EML_Path.Replace(".eml", ".msg");
            // A failed conversion writes no MSG: the EML is kept and nothing is uploaded.
            if (!ConvertEMLtoMSG(EML_Path))
            {
                return;
            }
            // The EML is removed only after the MSG was written.
            File.Delete(EML_Path);

            // The folder that holds the MSG decides whether it is uploaded flat or with its folder
            // structure.
            strFileFolder = Path.GetDirectoryName(strMSG_Path);
            // A MSG directly in the store's output folder (compared ignoring case) is uploaded as
            // a single file into the target location; one in a deeper folder keeps its folder
            // path.
            if (strFileFolder.ToLower() == OriginalDestFolderPath.ToLower())
            {
                typeName = "File";
            }
            else
            {
                typeName = "Folder";
            }
            // This check is case-sensitive, unlike the one above, and only mails inside the
            // store's output folder are uploaded.
            if (strFileFolder.Contains(OriginalDestFolderPath))
            {
                // Passes the store's output folder as the root and no metadata map; the upload
                // runs on this same thread, inside the reader's conversion.
                startUploadThread(typeName, strMSG_Path, OriginalDestFolderPath, null);
            }
        }

        /// <summary>
        /// Calls MailBee.OutlookMsg.dll to convert EML to MSG
        /// </summary>
        /// <param name="p_strEMLFilePath"></param>
        /// <returns>false when the conversion failed and no MSG was written</returns>
        private bool ConvertEMLtoMSG(string p_strEMLFilePath)
        {
            // Returns true only after EmlToMsg returned without an exception; any exception,
            // including a missing key setting, is logged and gives false.
            string strNewFilePath = null;
            try
            {
                // The key comes from appSettings; if the setting is missing, ToString throws and
                // the method returns false.
                string strmailBeeKey = System.Configuration.ConfigurationManager.AppSettings["MailbeeKey"].ToString();
                // The license key and the RTF setting are static on MsgConvert, so every
                // conversion in the process shares them.
                MailBee.OutlookMsg.MsgConvert.LicenseKey = strmailBeeKey;
                MailBee.OutlookMsg.MsgConvert.RtfAsAttachment = false;
                strNewFilePath = p_strEMLFilePath;
                // The MSG is written beside the EML under the same name with ".msg" in place of
                // ".eml".
                strNewFilePath = strNewFilePath.Replace(".eml", ".msg");
                MailBee.OutlookMsg.MsgConvert.EmlToMsg(p_strEMLFilePath, strNewFilePath);
                return true;
            }
            catch (Exception exp)
            {
                ExceptionLogger.LogInformation(DateTime.Now.ToString() + "NSFtoMSGClass    ->  ConvertEMLtoMSG    ->  " + exp.StackTrace + System.Environment.NewLine + exp.Message);
                return false;
            }
        }



        ///<summary>
        /// If no MetaData is present ,an empty map is sent so that default values are present.
        ///</summary>
        /// <param name="columnNameValuePair"></param>
        /// <param name="filePath"></param>
        private void startUploadThread(string pathType, string filePath, string rootPath, Dictionary<string, object> columnNameValuePair)
        {

            #region Upload one mail

            // This list is local to the call and starts empty for each mail, so it never shares
            // entries with the field of the same name; each mail tries to create every folder on
            // its path.
            ArrayList existingFolderPaths = new ArrayList();

            // The message path does not read from this table; metadata comes only from the
            // columnNameValuePair argument, which callers pass as null.
            DataTable metaFiles = ObjectHolder.obj_SelectedFilesWithMetaData;
            string destinationPath = ObjectHolder.obj_strTargetLocation;
            try
            {
                // "File" means the MSG sat directly in the store's output folder, and it is
                // uploaded into the target location itself.
                if (pathType == "File")
                {
                    #region Upload individual file with metadata

                    bool applyMetaDataStatus;
                    bool uploadFileStatus;
                    // No grid, counter or error-log update happens for a mail; only the logger
                    // records failures.
                    SharepointLibrary.Error errObj = SharepointLibrary.SharepointConnector.UploadFilesWithMetaInfo(SharepointLibrary.SharepointConnector.UserName,
                                                                                                                    SharepointLibrary.SharepointConnector.Password,
                                                                                                                    filePath, destinationPath, columnNameValuePair,
                                                                                                                    out applyMetaDataStatus, out uploadFileStatus);

                    // Here both parts must succeed, unlike the folder branch below, where either
                    // one is enough.
                    if (applyMetaDataStatus == true && uploadFileStatus != false) //if both metadata and files are uploaded with success 
                    {
                        // MetaData and File Uploaded Properly
                        if (ObjectHolder.obj_boolMaintainDates == true)
                        {
                            #region Update Properties
                            bool isPropertiesUpdated;
                            // With dates kept, the created and modified values are looked up in
                            // obj_SelectedFilesWithDates by the MSG path and target.
                            SharepointLibrary.Error err = SharepointLibrary.SharepointConnector.UpdateCreatedModifiedDate(SharepointLibrary.SharepointConnector.UserName, SharepointLibrary.SharepointConnector.Password, filePath, destinationPath, ObjectHolder.obj_SelectedFilesWithDates, out isPropertiesUpdated);
                            if (isPropertiesUpdated == false && err != null)
                            {
                                ExceptionLogger.LogDebug("EXCEPTION while updating dates:");
                                ExceptionLogger.LogDebug("FilePath =" + filePath);
                                ExceptionLogger.LogDebug("Destination =" + destinationPath);
                                ExceptionLogger.LogDebug("Exception Message =" + err.Message);
                                for (int i = 0; i < err.InnerError.Count; i++)
                                {
                                    Exception ex1 = (Exception)err.InnerError[i];
                                    try
                                    {
                                        ExceptionLogger.LogDebug(ex1.InnerException.Message + ex1.InnerException.StackTrace);
                                    }
                                    catch (Exception exception)
                                    {
                                        ExceptionLogger.LogDebug("Error while updating dates!" + exception.Message + exception.StackTrace);
                                    }
                                }
                            }
                            #endregion
                        }
                    }
                    else
                    {
                        // Error Occured
                        if (applyMetaDataStatus == false)
                        {
                            #region Metadata update Failed
                            try
                            {
                                ExceptionLogger.LogInformation("Error while applying metadata to a file:" + filePath);

                                // The metadata error is read at index 0 of errObj.InnerError; if
                                // it is missing, the outer catch logs it.
                                SharepointLibrary.Error errGetMetaData = (SharepointLibrary.Error)errObj.InnerError[0];
                                try
                                {
                                    ExceptionLogger.LogError("JobStatus", "startUploadThread->MetaDataError->", errGetMetaData.InnerException);
                                    ExceptionLogger.LogInformation(errGetMetaData.InnerException.InnerException.Message + errGetMetaData.InnerException.InnerException.StackTrace);
                                }
                                catch (Exception)
                                {

                                }
                            }
                            catch (Exception ex)
                            {
                                ExceptionLogger.LogError("JobStatus", "startUploadThread->if (!applyMetaDataStatus)->", ex);
                            }
                            #endregion
                        }
                        if (uploadFileStatus == false)
                        {
                            #region File upload Failed
                            try
                            {
                                ExceptionLogger.LogInformation("Error while uploading file:" + filePath);
                                try
                                {
                                    // The upload error is read at index 1 of errObj.InnerError; if
                                    // it is missing, the catch beside it logs it.
                                    SharepointLibrary.Error err = (SharepointLibrary.Error)errObj.InnerError[1];
                                    ExceptionLogger.LogError("JobStatus", "startUploadThread->UploadError->", err.InnerException);
                                    ExceptionLogger.LogInformation(err.InnerException.InnerException.Message + err.InnerException.InnerException.StackTrace);
                                }
                                catch (Exception ex)
                                {
                                    ExceptionLogger.LogError("JobStatus", "startUploadThread->if (!uploadFileStatus)->", ex);
                                }
                            }
                            catch (Exception ex)
                            {
                                ExceptionLogger.LogError("JobStatus", "startUploadThread->if (!uploadFileStatus)->", ex);
                            }
                            #endregion
                        }
                    }
                    #endregion
                }
                else
                {
                    #region "Uploading with Folder Structure"

                    // The store's output folder is the root, so folder names are taken from the
                    // path below it.
                    string jobCreationFolderPath = rootPath;

                    // Example: root X\U and mail X\U\Inbox\m.msg leave \Inbox\m.msg, which splits
                    // into "", "Inbox" and "m.msg". The code creates T+"U/", then T+"U/Inbox/",
                    // and uploads m.msg into T+"U/Inbox/".
                    string filePathWithoutRoot = filePath.Remove(0, jobCreationFolderPath.Length);
                    string[] subFolders = filePathWithoutRoot.Split(Path.DirectorySeparatorChar);

                    string destinationPathTilRoot = destinationPath;
                    string rootFolderName = Path.GetFileName(jobCreationFolderPath);
                    //Create RootFolder
                    string currentFolderPathToCreate = destinationPathTilRoot + rootFolderName + "/";
                    // The local list is empty here, so the root folder is always attempted for
                    // each mail; a failure is logged, and the upload carries on into the folder
                    // path.
                    if (!existingFolderPaths.Contains(currentFolderPathToCreate))
                    {
                        bool isFolderCreated;
                        SharepointLibrary.Error err = SharepointLibrary.SharepointConnector.CreateFolder(SharepointLibrary.SharepointConnector.UserName, SharepointLibrary.SharepointConnector.Password, destinationPathTilRoot, rootFolderName, out isFolderCreated);
                        if (!isFolderCreated)
                        {
                            if (err != null)
                            {
                                ExceptionLogger.LogInformation("Error: create root folder=" + rootFolderName);
                                try
                                {
                                    ExceptionLogger.LogInformation("Job Status->upload->CreateFolder->" + err.Message);
                                }
                                catch (Exception ex)
                                {
                                    ExceptionLogger.LogInformation("JobStatus->startUploadThread()->createRootFolder->errObj is null");
                                    ExceptionLogger.LogError("JobStatus", "startUploadThread", ex);
                                }
                            }
                        }
                        currentFolderPathToCreate = destinationPathTilRoot + rootFolderName + "/";
                        // Recorded so that a later segment of this same path does not try the same
                        // URL again.
                        existingFolderPaths.Add(currentFolderPathToCreate);

                    }
                    destinationPathTilRoot = currentFolderPathToCreate;

                    //Create SubFolders
                    for (int i = 0; i < subFolders.Length; i++)
                    {
                        if (!string.IsNullOrEmpty(subFolders[i]))
                        {
                            // As in the file-tree branch, a segment with an extension is the MSG
                            // file itself and anything else is a folder.
                            if (!Path.HasExtension(subFolders[i]))
                            {
                                string subFolderName = Path.GetFileName(subFolders[i]);
                                currentFolderPathToCreate = destinationPathTilRoot + subFolderName + "/";

                                if (!existingFolderPaths.Contains(currentFolderPathToCreate))
                                {
                                    bool isFolderCreated;
                                    SharepointLibrary.Error err = SharepointLibrary.SharepointConnector.CreateFolder(SharepointLibrary.SharepointConnector.UserName, SharepointLibrary.SharepointConnector.Password, destinationPathTilRoot, subFolderName, out isFolderCreated);
                                    if (!isFolderCreated)
                                    {
                                        ExceptionLogger.LogInformation("Error: create sub folder=" + subFolderName);
                                        try
                                        {
                                            ExceptionLogger.LogInformation("Job Status->upload->CreateSubFolder->" + err.Message);
                                        }
                                        catch (Exception ex)
                                        {
                                            ExceptionLogger.LogInformation("JobStatus->startUploadThread()->CreateSubFolder->errObj is null");
                                            ExceptionLogger.LogError("JobStatus", "startUploadThread", ex);
                                        }
                                    }
                                    currentFolderPathToCreate = destinationPathTilRoot + subFolderName + "/";
                                    existingFolderPaths.Add(currentFolderPathToCreate);
                                }
                                destinationPathTilRoot = currentFolderPathToCreate;
                            }
                            else
                            {
                                //Upload Individual File
                                SharepointLibrary.Error errObj = null;
                                bool applyMetaDataStatus = true;
                                bool uploadFileStatus;

                                // The file goes into the deepest folder built from its path, with
                                // no metadata map.
                                errObj = SharepointLibrary.SharepointConnector.UploadFilesWithMetaInfo(SharepointLibrary.SharepointConnector.UserName, SharepointLibrary.SharepointConnector.Password, filePath, destinationPathTilRoot, columnNameValuePair, out applyMetaDataStatus, out uploadFileStatus);

                                // Either status being true counts as success here.
                                if (applyMetaDataStatus == true || uploadFileStatus == true)
                                {
                                    // MetaData and File Uploaded Properly
                                    if (ObjectHolder.obj_boolMaintainDates == true)
                                    {
                                        #region Update Dates
                                        Application.DoEvents();
                                        bool isPropertiesUpdated;
                                        // Dates are written against the folder URL the MSG went
                                        // into.
                                        SharepointLibrary.Error errDateTime = SharepointLibrary.SharepointConnector.UpdateCreatedModifiedDate(SharepointLibrary.SharepointConnector.UserName, SharepointLibrary.SharepointConnector.Password, filePath, destinationPathTilRoot, ObjectHolder.obj_SelectedFilesWithDates, out isPropertiesUpdated);
                                        if (isPropertiesUpdated == false && errDateTime != null)
                                        {
                                            // Each inner error is logged in full and then its
                                            // inner exception, if there is one.
                                            for (int j = 0; j < errDateTime.InnerError.Count; j++)
                                            {
                                                System.Exception ex1 = (System.Exception)errDateTime.InnerError[j];
                                                ExceptionLogger.LogError("JobStatus", "startUploadThread", ex1);
                                                try
                                                {
                                                    ExceptionLogger.LogInformation(ex1.InnerException.Message + ex1.InnerException.StackTrace);
                                                }
                                                catch (Exception)
                                                {

                                                }
                                            }
                                        }
                                        #endregion
                                    }
                                }
                                else
                                {
                                    // Error Occured
                                    if (applyMetaDataStatus == false)
                                    {
                                        #region Metadata update Failed
                                        try
                                        {
                                            ExceptionLogger.LogInformation("Error while applying metadata to a file:" + filePath);
                                            // The metadata error is read at index 0 of
                                            // errObj.InnerError; if it is missing, the catch below
                                            // logs it.
                                            SharepointLibrary.Error errGetMetaData = (SharepointLibrary.Error)errObj.InnerError[0];
                                            ExceptionLogger.LogError("JobStatus", "startUploadThread->MetaDataError->", errGetMetaData.InnerException);
                                            try
                                            {
                                                ExceptionLogger.LogInformation(errGetMetaData.InnerException.InnerException.Message + errGetMetaData.InnerException.InnerException.StackTrace);
                                            }
                                            catch (Exception)
                                            {

                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            ExceptionLogger.LogError("JobStatus", "startUploadThread", ex);
                                        }
                                        #endregion
                                    }
                                    if (uploadFileStatus == false)
                                    {
                                        #region File upload Failed
                                        try
                                        {
                                            ExceptionLogger.LogInformation("Error while uploading file:" + filePath);
                                            // The upload error is read at index 1 of
                                            // errObj.InnerError; if it is missing, the catch below
                                            // logs it.
                                            SharepointLibrary.Error err = (SharepointLibrary.Error)errObj.InnerError[1];
                                            ExceptionLogger.LogError("JobStatus", "startUploadThread->UploadError->", err.InnerException);
                                            try
                                            {
                                                ExceptionLogger.LogInformation(err.InnerException.InnerException.Message + err.InnerException.InnerException.StackTrace);
                                            }
                                            catch (Exception)
                                            {

                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            ExceptionLogger.LogError("JobStatus", "startUploadThread", ex);
                                        }
                                        #endregion

                                    }
                                }

                                // Called once for each uploaded segment, on the pool thread that
                                // runs the conversion.
                                Application.DoEvents();
                            }
                        }
                    }
                    #endregion "Uploading with Folder Structure"
                }
            }
            catch (Exception exp)
            {
                // Any exception from the upload of this one mail is logged and does not reach the
                // reader, so the remaining mails of the store are still processed.
                ExceptionLogger.LogError("JobStatus", "startUploadThread", exp);
            }
            #endregion Upload one mail
        }
        #endregion
    }

}

/*
 * Holds a wizard page that lets the user narrow the selected files and folders before migration,
 * plus a static log4net wrapper that the page uses to record errors. When Next is pressed, the
 * page validates the date ranges and stores the overwrite and keep-dates choices in shared static
 * state. If any filter is active, it then walks the original selection, descending into folders
 * recursively, and keeps only the files that pass every filter. The kept paths replace the shared
 * selection, together with a map from each file to the selected folder it came from. Navigation
 * swaps the host window's main panel between this page and the cached or newly built neighbouring
 * pages, and the page stores itself in ObjectHolder so its settings survive going back and forth.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;
using System.IO;
using PrinoVex.Gadgets;

namespace QUARENOR.Migration.Sharepoint
{
    class ExceptionLogger
    {
           
        /// <summary>
        /// A single logger, looked up once by this fixed name, is shared by every static method
        /// below.
        /// </summary>
        private static log4net.ILog m_objLogFile = log4net.LogManager.GetLogger("LuceneSearchEngine");

        /// <summary>
        /// Reads the log4net settings from the application configuration; a failure here is only
        /// logged, so building the page goes on without logging set up.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ConfigureLogFile()
        {
            try
            {
                log4net.Config.XmlConfigurator.Configure();
            }
            catch (Exception ex)
            {
                LogError("ExceptionLogger", "ConfigureLogFile", ex);
            }
        }

        ///Utility function to log errors
        ///The class name that generated the exception
        ///The method name that generated the exception
        ///The exception        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void LogError(string p_ClassName, string p_MethodName, Exception p_ExObj)
        {
            // Writes three entries: a blank separator, then "class -> method() : message", then
            // the stack trace. Any exception raised while logging is swallowed, so a call to this
            // method cannot throw back into the caller's catch block.
            try
            {
                m_objLogFile.Error("");
                m_objLogFile.Error(p_ClassName + " -> " + p_MethodName + "() : " + p_ExObj.Message);
                m_objLogFile.Error("Stack Strace :: " + p_ExObj.StackTrace);
            }
            catch (Exception)
            {
                /// No action
            }

        }

        ///Utility function to log debug information
        ///Debug information
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void LogDebug(string p_DebugInfo)
        {
            try
            {
                // On failure this falls back to LogError, which swallows its own errors, so the
                // fallback cannot recurse further.
                m_objLogFile.Error("Debug -> " + p_DebugInfo);
            }
            catch (Exception ex)
            {
                LogError("ExceptionLogger", "LogDebug", ex);
            }
        }

        ///Utility function to log information
        ///Debug information
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void LogInformation(string p_Info)
        {
            try
            {
                // Same pattern as LogDebug, with a different prefix on the message.
                m_objLogFile.Error("Information  :: " + p_Info);
            }
            catch (Exception ex)
            {
                LogError("ExceptionLogger", "LogInformation", ex);
            }
        }
    }

    public partial class ApplyFilters : UserControl
    {
        /// <summary>
        /// Designer container; it is disposed with the control in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Panel pnlheadingPanel;
        private Label label4;
        private Panel panel1;
        private Panel panel2;
        private Label label3;
        private Label label7;
        private CheckBox checkBox_maintainDates;
        private Button btn_remove;
        private ListBox listBox_fileTypes;
        private NumericUpDown numeric_FileSize;
        private CheckBox checkBox_maxFileSize;
        private Button btn_Add;
        private TextBox txt_fileType;
        private CheckBox checkBox_Overwrite;
        private CheckBox checkBox_excludeType;
        private CheckBox checkBox_createdBetween;
        private DateTimePicker date_createdFrom;
        private Label label1;
        private DateTimePicker date_createdTo;
        private CheckBox checkBox_modifiedBetween;
        private DateTimePicker date_modifiedFrom;
        private DateTimePicker date_modifiedTo;
        private Label label2;
        private Label label5;
        private Label label6;
        private Label label8;
        private Panel panel3;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel4;
        private Panel panel5;
        private Panel panel6;
        private Panel panel7;
        private Label label9;
        private Button btn_Cancel;
        private Button btn_Previous;
        private Button btn_Next;
        private Label label10;
        private Label lbl_Disable;
        /// <summary>
        /// The host window whose mainPanel and helpSheet are swapped when the user moves between
        /// wizard pages.
        /// </summary>
        MainWindow g_objMainWindow;
        /// <summary>
        /// Maps each kept file path to the selected top folder it was found under, or to null for a
        /// file that was selected on its own; it is rebuilt on every filtering run and published
        /// through ObjectHolder.
        /// </summary>
        Dictionary<string, string> pathWithRoot;
        /// <summary>
        /// Kept file paths in the order they were found; keys in pathWithRoot guard it against
        /// duplicates.
        /// </summary>
        ArrayList filteredPathList;
        /// <summary>
        /// The selected folder currently being traversed; it is set before TraverseFolders starts
        /// and read by every recursive call, so each file under that folder, however deep, maps to
        /// the top folder.
        /// </summary>
        string rootPath;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // The container is only released on an explicit Dispose, not during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ApplyFilters(MainWindow m_objMainWindow)
        {
            InitializeComponent();
            g_objMainWindow = m_objMainWindow;
            // Pushes each From picker back one month, so the default range runs from a month
            // before the pickers' initial value up to that value.
            date_createdFrom.Value = date_createdFrom.Value.AddMonths(-1);
            date_modifiedFrom.Value = date_modifiedFrom.Value.AddMonths(-1);
            // Double-buffered painting reduces flicker when the page is redrawn inside the host
            // panel.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();
            // The date filters depend on the option chosen earlier in the wizard; the same check
            // runs again on Load and Enter, so a reused page follows a changed choice.
            if_Exchange_DisableDateFilter();
            // Logging is configured each time a page is built, before the first error can be
            // logged from its handlers.
            ExceptionLogger.ConfigureLogFile();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void if_Exchange_DisableDateFilter()
        {
            // Starts from the enabled state on each call, so leaving the public-folder option
            // re-enables the date checkboxes.
            lbl_Disable.Visible = false;
            checkBox_createdBetween.Enabled = true;
            checkBox_modifiedBetween.Enabled = true;
            // A box checked earlier is unchecked too, so that IsFilterOn does not count a date
            // filter the user cannot change.
            if (ObjectHolder.obj_strSelectedOption.Equals("Exchange Public folders to Sharepoint"))
            {
                lbl_Disable.Visible = true;
                checkBox_createdBetween.Enabled = false;
                checkBox_modifiedBetween.Enabled = false;
                checkBox_createdBetween.Checked = false;
                checkBox_modifiedBetween.Checked = false;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void checkBox_excludeType_CheckedChanged(object sender, EventArgs e)
        {
            // Turning the exclusion off or back on discards every extension entered so far.
            listBox_fileTypes.Items.Clear();
            if (checkBox_excludeType.Checked)
            {
                txt_fileType.Enabled = true;
                listBox_fileTypes.Enabled = true;
                btn_Add.Enabled = true;
                btn_remove.Enabled = true;
            }
            else
            {
                txt_fileType.Enabled = false;
                listBox_fileTypes.Enabled = false;
                btn_Add.Enabled = false;
                btn_remove.Enabled = false;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void checkBox_createdBetween_CheckedChanged(object sender, EventArgs e)
        {
            // The pickers follow the checkbox so that only a range that will be applied can be
            // edited.
            if (checkBox_createdBetween.Checked)
            {
                date_createdFrom.Enabled = true;
                date_createdTo.Enabled = true;
            }
            else
            {
                date_createdFrom.Enabled = false;
                date_createdTo.Enabled = false;
            }
        }
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void checkBox_modifiedBetween_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_modifiedBetween.Checked)
            {
                date_modifiedFrom.Enabled = true;
                date_modifiedTo.Enabled = true;
            }
            else
            {
                date_modifiedFrom.Enabled = false;
                date_modifiedTo.Enabled = false;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void checkBox_maxFileSize_CheckedChanged(object sender, EventArgs e)
        {
            // The size box is editable only while the size limit is checked.
            if (checkBox_maxFileSize.Checked)
            {
                numeric_FileSize.Enabled = true;
            }
            else
            {
                numeric_FileSize.Enabled = false;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_previous_Click(object sender, EventArgs e)
        {
            // Caches this page so that coming back with Next reuses it, keeping the filter
            // settings the user entered.
            ObjectHolder.obj_ApplyFilters = this;
            // The files-and-folders help is set first and replaced for the public-folder option;
            // if that option has no cached page, control falls through and the files-and-folders
            // page is shown with public-folder help.
            g_objMainWindow.helpSheet.UpdateHelpPanel(Application.StartupPath + "\\XML\\SelectFilesFolders.xml");
            if (ObjectHolder.obj_strSelectedOption.Equals("Exchange Public folders to Sharepoint"))
            {
                g_objMainWindow.helpSheet.UpdateHelpPanel(Application.StartupPath + "\\XML\\SelectPublicFolder.xml");
                if (ObjectHolder.obj_SelectPublicFolder != null)
                {
                    g_objMainWindow.mainPanel.Controls.Clear();
                    g_objMainWindow.mainPanel.Controls.Add(ObjectHolder.obj_SelectPublicFolder);
                    return;
                }
            }
            if (ObjectHolder.obj_SelectFilesFolders != null)
            {
                g_objMainWindow.mainPanel.Controls.Clear();
                g_objMainWindow.mainPanel.Controls.Add(ObjectHolder.obj_SelectFilesFolders);
            }
            else
            {
                // No cached source page exists, so a fresh one is built to fill the host panel.
                SelectFilesFolders SourcePanel = new SelectFilesFolders(g_objMainWindow);
                SourcePanel.Dock = DockStyle.Fill;
                g_objMainWindow.mainPanel.Controls.Clear();
                g_objMainWindow.mainPanel.Controls.Add(SourcePanel);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_next_Click(object sender, EventArgs e)
        {
            
            // Compares full date and time values. For example, a From of 10 March 15:00 and a To
            // of 10 March 09:00 is rejected here, although DoFiltering later compares only the
            // dates.
            if (checkBox_createdBetween.Checked && date_createdFrom.Value > date_createdTo.Value)
            {
                Util.ShowAlert("QUARENOR", "Express Migrator for Sharepoint", "Please select valid range for dates.", Choice.OK, IconType.ERROR);
                return;
            }
            else if (checkBox_modifiedBetween.Checked && date_modifiedFrom.Value > date_modifiedTo.Value)
            {
                Util.ShowAlert("QUARENOR", "Express Migrator for Sharepoint", "Please select valid range for dates.", Choice.OK, IconType.ERROR);
                return;
            }

            Cursor.Current = Cursors.WaitCursor;
            if (!checkBox_Overwrite.Checked)
            {
                // The choice is stored in a static on the connector, so it holds for every file in
                // the migration that follows.
                SharepointLibrary.SharepointConnector.OverWriteOrEdit = "edit";
            }
            else
            {
                SharepointLibrary.SharepointConnector.OverWriteOrEdit = "overwrite";
            }
            if (checkBox_maintainDates.Checked)
            {
                ObjectHolder.obj_boolMaintainDates = true;
            }
            else
            {
                ObjectHolder.obj_boolMaintainDates = false;
            }

            // Resets to the unfiltered selection before filtering; FilterFileCollection reads
            // obj_SelectedPathList, so without this reset a second Next would filter an already
            // filtered list.
            ObjectHolder.obj_SelectedPathList = ObjectHolder.obj_OriginalSelectedPath;
            // Cleared so that, with no filter on, the later pages see no root map at all rather
            // than one left over from an earlier run.
            ObjectHolder.obj_SelectedPathWithRoot = null;
            try
            {
                // With no active filter, the original selection passes through unchanged.
                if (IsFilterOn())
                {
                    FilterFileCollection();
                    // Also reached when the selection is null, because FilterFileCollection then
                    // returns with an empty list, so the user gets the zero-files alert rather
                    // than an empty migration.
                    if (filteredPathList.Count == 0)
                    {
                        Util.ShowAlert("QUARENOR", "Express Migrator for Sharepoint", "Filtering result into 0 files.", Choice.OK, IconType.ERROR);
                        return;
                    }
                    // If filtering throws, this line is skipped and the catch only logs the error,
                    // so the wizard goes on with the unfiltered selection.
                    ObjectHolder.obj_SelectedPathList = filteredPathList;
                }
            }
            catch (Exception ex) { ExceptionLogger.LogError("ApplyFilters", "btn_next_Click", ex); }
            Cursor.Current = Cursors.Default;
            // Cached for the same reason as in btn_previous_Click, so that Previous from the next
            // page can return to this one.
            ObjectHolder.obj_ApplyFilters = this;
            g_objMainWindow.helpSheet.UpdateHelpPanel(Application.StartupPath + "\\XML\\SelectSharepointUrl.xml");
            if (ObjectHolder.obj_SelectSharepointUrl != null)
            {
                g_objMainWindow.mainPanel.Controls.Clear();
                g_objMainWindow.mainPanel.Controls.Add(ObjectHolder.obj_SelectSharepointUrl);
                // A cached page is given focus explicitly, so keyboard input goes to it straight
                // away.
                g_objMainWindow.ActiveControl = ObjectHolder.obj_SelectSharepointUrl;
            }
            else
            {
                SelectSharePointUrl objSharePointUrl = new SelectSharePointUrl(g_objMainWindow);
                objSharePointUrl.Dock = DockStyle.Fill;
                g_objMainWindow.mainPanel.Controls.Clear();
                g_objMainWindow.mainPanel.Controls.Add(objSharePointUrl);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            // Only a Yes answer leaves the wizard; a new job list replaces the page, and this page
            // is not reused by that path.
            if (Util.ShowAlert("QUARENOR", "Express Migrator for Sharepoint", "Are you sure, you like to close this wizard ?", Choice.YESNO, IconType.WARNING) == DialogResult.Yes)
            {
                JobList joblist = new JobList(g_objMainWindow);
                joblist.Dock = DockStyle.Fill;
                g_objMainWindow.mainPanel.Controls.Clear();
                g_objMainWindow.mainPanel.Controls.Add(joblist);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_Add_Click(object sender, EventArgs e)
        {
            // An empty text box adds nothing.
            if (txt_fileType.Text != null & txt_fileType.Text != "")
            {
                try
                {
                    string strExt = txt_fileType.Text;
                    // Normalizes the entry to a leading dot, so typing "docx" stores ".docx",
                    // which matches the form Path.GetExtension returns.
                    if (!strExt.StartsWith("."))
                    {
                        strExt = "." + strExt;
                    }
                    // The duplicate check is exact and case-sensitive, so ".PDF" and ".pdf" can
                    // both be listed; DoFiltering lowercases both sides, so either one excludes
                    // the same files.
                    if (listBox_fileTypes.Items.Contains(strExt))
                    {
                        txt_fileType.Text = null;
                        return;
                    }

                    listBox_fileTypes.Items.Add(strExt);
                    // Adding an entry makes removal possible again after the list was emptied.
                    if (listBox_fileTypes.Items.Count > 0)
                    {
                        btn_remove.Enabled = true;
                    }
                    txt_fileType.Text = null;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogError("ApplyFilters", "btn_Add_Click", ex); 
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_remove_Click(object sender, EventArgs e)
        {
            try
            {
                // SelectedIndex is -1 when no row is selected, and then nothing is removed.
                if (listBox_fileTypes.SelectedIndex > -1)
                {
                    listBox_fileTypes.Items.RemoveAt(listBox_fileTypes.SelectedIndex);
                }
                // The remove button is disabled once the list is empty, and btn_Add_Click enables
                // it again.
                if (listBox_fileTypes.Items.Count == 0)
                {
                    btn_remove.Enabled = false;
                }
            }
            catch (Exception ex) 
            { ExceptionLogger.LogError("ApplyFilters", "btn_remove_Click", ex); }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool IsFilterOn()
        {
            // The extension filter counts only when at least one extension is listed, matching the
            // condition DoFiltering uses; the other three count as soon as they are checked.
            if (checkBox_maxFileSize.Checked)
            {
                return true;
            }
            else if (checkBox_excludeType.Checked && listBox_fileTypes.Items.Count > 0)
            {
                return true;
            }
            else if (checkBox_createdBetween.Checked)
            {
                return true;
            }
            else if (checkBox_modifiedBetween.Checked)
            {
                return true;
            }
            return false;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FilterFileCollection()
        {
            try
            {
                // Fresh collections on every run, so results from an earlier Next never leak into
                // this one.
                filteredPathList = new ArrayList();
                pathWithRoot = new Dictionary<string, string>();
                ArrayList selectedPathList = ObjectHolder.obj_SelectedPathList;
                // A null selection leaves both collections empty and obj_SelectedPathWithRoot
                // unpublished, which the caller treats as zero files.
                if (selectedPathList == null) return;
                for (int i = 0; i < selectedPathList.Count; i++)
                {
                    string sourcePath = selectedPathList[i].ToString();
                    // A path that is gone or cannot be seen is skipped, so the later items are
                    // still examined.
                    if (!File.Exists(sourcePath) && !Directory.Exists(sourcePath)) continue;
                    FileAttributes attributes = File.GetAttributes(sourcePath);
                    // The Directory attribute bit decides between recursing into a folder and
                    // filtering a single file.
                    if ((attributes & FileAttributes.Directory) == FileAttributes.Directory)
                    {
                        // This is a dirctory path
                        rootPath = sourcePath;
                        TraverseFolders(sourcePath);
                    }
                    else
                    {
                        string path = DoFiltering(sourcePath);
                        // A file already found inside a selected folder is listed once, with that
                        // folder as its root.
                        if (path != null && !pathWithRoot.ContainsKey(path))
                        {
                            filteredPathList.Add(path);
                            // A loose file maps to a null root.
                            pathWithRoot.Add(path, null);
                        }
                    }
                    
                }
                // Published only after every selected item has been processed; if an exception
                // reaches the catch below, the map is not published.
                ObjectHolder.obj_SelectedPathWithRoot = pathWithRoot;
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError("ApplyFilters", "FilterFileCollection", ex); 
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void TraverseFolders(string folderPath)
        {
            try
            {
                // Depth-first: this folder's own files are filtered before any of its subfolders
                // are visited.
                string[] files = Directory.GetFiles(folderPath);
                for (int i = 0; i < files.Length; i++)
                {
                    string path = DoFiltering(files[i]);
                    // A file reached twice, for example through a selected folder and a selected
                    // subfolder, is listed once, with the root it was first reached through.
                    if (path != null && !pathWithRoot.ContainsKey(path))
                    {
                        filteredPathList.Add(path);
                        pathWithRoot.Add(path, rootPath);
                    }
                }
                string[] subFolders = Directory.GetDirectories(folderPath);
                for (int i = 0; i < subFolders.Length; i++)
                {
                    // Each recursive call has its own try, so a folder that cannot be listed is
                    // logged and skipped with its subtree, while its sibling folders are still
                    // visited.
                    TraverseFolders(subFolders[i]);
                }
            }
            catch (Exception ex)
            { ExceptionLogger.LogError("ApplyFilters", "TraverseFolders", ex); }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string DoFiltering(string sourcePath)
        {

            // Returns sourcePath when the file passes every active filter, and null when any
            // filter rejects it or any check throws. The filters run in order: extension, size,
            // created date, modified date. The first rejection ends the method.
            try
            {
                #region "WithExtension Filter"

                if (checkBox_excludeType.Checked && listBox_fileTypes.Items.Count > 0)
                {
                    // Only the last extension is compared, so "report.tar.gz" is matched against
                    // ".gz". Both sides are lowercased and trimmed, so a listed " .PDF" excludes
                    // "a.pdf".
                    string sourceExt = Path.GetExtension(sourcePath).ToLower();
                    foreach (string str in listBox_fileTypes.Items)
                    {
                        if (str.ToLower().Trim().Equals(sourceExt.Trim()))
                        {
                            return null;
                        }
                    }
                }

                #endregion // WithExtension Filter

                #region "FileSize Filter"

                if (checkBox_maxFileSize.Checked)
                {
                    try
                    {
                        FileInfo fileinfo;
                        long fileSize;
                        long maxFileSize;
                        fileinfo = new FileInfo(sourcePath);
                        fileSize = fileinfo.Length;
                        // Converts the megabyte limit to bytes. For example, a limit of 5 gives 5
                        // * 1024 * 1024 = 5,242,880 bytes; a file of exactly that size passes,
                        // because the test is strictly greater.
                        maxFileSize = (long.Parse(numeric_FileSize.Value.ToString())) * 1024 * 1024;
                        if (fileSize > maxFileSize)
                        {
                            return null;
                        }
                    }
                    catch (Exception ex)
                    {
                        ExceptionLogger.LogError("JobStatus", "DoFiltering->MaximumFileSize", ex);
                        // A file whose size cannot be read is excluded rather than migrated
                        // unchecked.
                        return null;
                    }
                }
                #endregion // FileSize Filter

                #region "WithCreatedDate Filter"

                if (checkBox_createdBetween.Checked)
                {
                    try
                    {
                        string stringFrom = date_createdFrom.Value.ToString();
                        string stringTo = date_createdTo.Value.ToString();
                        FileInfo fileinfo = new FileInfo(sourcePath);
                        // The picker values are written out as text and parsed back with the
                        // current culture before use.
                        DateTime fromDate = Convert.ToDateTime(stringFrom);
                        DateTime toDate = Convert.ToDateTime(stringTo);
                        DateTime creationDate = fileinfo.CreationTime;
                        // Compares whole days, with both ends included. For example, with a range
                        // of 1 March to 31 March, a file created on 31 March at 23:59 passes and
                        // one created on 1 April at 00:01 is excluded.
                        if (creationDate.Date < fromDate.Date || creationDate.Date > toDate.Date)
                        {
                            return null;
                        }
                    }
                    catch (Exception ex)
                    {
                        ExceptionLogger.LogError("JobStatus", "DoFiltering->CreatedBetween", ex);
                        return null;
                    }

                }
                #endregion // WithCreatedDate Filter

                #region "WithModifiedDate Filter"
                if (checkBox_modifiedBetween.Checked)
                {
                    try
                    {
                        string stringFrom = date_modifiedFrom.Value.ToString();
                        string stringTo = date_modifiedTo.Value.ToString();
                        FileInfo fileinfo = new FileInfo(sourcePath);
                        DateTime fromDate = Convert.ToDateTime(stringFrom);
                        DateTime toDate = Convert.ToDateTime(stringTo);
                        DateTime modifiedDate = fileinfo.LastWriteTime;
                        // Same whole-day, inclusive test as the created-date filter, applied to
                        // the last write time.
                        if (modifiedDate.Date < fromDate.Date || modifiedDate.Date > toDate.Date)
                        {
                            return null;
                        }
                    }
                    catch (Exception ex)
                    {
                        ExceptionLogger.LogError("JobStatus", "DoFiltering->ModifiedBetween", ex);
                        return null;
                    }
                }

                #endregion // WithModifiedDate Filter
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError("JobStatus", "DoFiltering", ex); 
                // Any other failure while checking a file excludes that file instead of stopping
                // the whole run.
                return null;
            }

            return sourcePath;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void listBox_fileTypes_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Clears the list only when its first entry is exactly this text. With an empty
                // list, the index access throws and the catch below logs it.
                if (listBox_fileTypes.Items[0].ToString() == ".pdf  ; .xml ; .ppt ; .jpg")
                {
                    listBox_fileTypes.Items.Clear();
                }               
            }
            catch (Exception ex)
            { ExceptionLogger.LogError("ApplyFilters", "listBox_fileTypes_MouseClick", ex); }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void txt_fileType_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pressing Enter in the text box adds the typed extension, just as the Add button
            // does.
            if (e.KeyChar == (char)Keys.Return)
            {
                btn_Add_Click(sender, e);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void date_modifiedTo_ValueChanged(object sender, EventArgs e)
        {

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ApplyFilters_Enter(object sender, EventArgs e)
        {
            // Runs the option check again each time focus enters the page, for a cached page that
            // is shown again.
            if_Exchange_DisableDateFilter();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ApplyFilters_Load(object sender, EventArgs e)
        {
            if_Exchange_DisableDateFilter();
        }
    }
}

/*
 * Signs in to a mail server through a Redemption RDO session and shows its public folders in a
 * tree whose subfolders load on demand. The user can tick whole folders in the tree or single
 * items in a grid, and the picks are exported as .msg files or saved attachments into a temporary
 * folder beside the application. Item rows are read once per folder into g_AllFolderContents, and
 * the grid shows copies of one folder's rows in dtable_Files. Three collections track picks:
 * selectedNodeList holds top-level folder ticks, unSelectedChild holds subfolders unticked under a
 * ticked parent, and selectedFilesWithID holds items ticked one by one. On Next, copySelected
 * walks each folder pick with traverseFolder, then saves each single item, and passes the
 * resulting paths to the next wizard page through ObjectHolder.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using PrinoVex.Gadgets;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace QUARENOR.Migration.Sharepoint
{
    public partial class SelectPublicFolder : UserControl
    {
        #region Controls
        /// <summary>
        /// Holds components that Dispose releases when this control is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tbl_Main;
        private System.Windows.Forms.Panel pnl_head;
        private System.Windows.Forms.Panel pnl_getUrl;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_serverName;
        private System.Windows.Forms.Button btn_Login;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dgv_folderContents;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Button btn_Previous;
        private System.Windows.Forms.Button btn_Next;
        private System.Windows.Forms.ImageList imageList_folders;
        private System.Windows.Forms.TreeView treeView_Folders;
        /// <summary>
        /// Icons for the grid's image column, looked up by the index that getImageIndex returns.
        /// </summary>
        internal System.Windows.Forms.ImageList imageListFileTypes;
        #endregion

        #region Variables
        /// <summary>
        /// Host window: this control swaps the host's mainPanel content for the previous or next
        /// wizard page, and disables the host during an export.
        /// </summary>
        private MainWindow g_objMainWindow = null;
        /// <summary>
        /// Session passed by ref to ServerLoginForm at login; every folder lookup in this control
        /// goes through its GetFolderFromPath.
        /// </summary>
        private Redemption.RDOSession m_session;
        private string m_serverName;
        /// <summary>
        /// Grid data source with the same schema as g_AllFolderContents. It holds copies of the
        /// rows of the folder clicked last and is cleared each time a folder's items are shown.
        /// </summary>
        DataTable dtable_Files;
        /// <summary>
        /// Cache of every item row read so far, across all folders. traverseFolder reads tick state
        /// from it, and only a successful login empties it.
        /// </summary>
        DataTable g_AllFolderContents = null;
        /// <summary>
        /// Folder paths of top-level folder picks; copySelected starts one traversal per entry.
        /// </summary>
        ArrayList selectedNodeList = null;
        /// <summary>
        /// Results of the last export: one top directory per folder traversal, followed by one file
        /// path per saved single item.
        /// </summary>
        ArrayList selectedPaths = null;
        /// <summary>
        /// Folder paths unticked while their parent folder is ticked; traverseFolder does not enter
        /// these folders or anything below them.
        /// </summary>
        ArrayList unSelectedChild = null;
        /// <summary>
        /// Items ticked one by one, keyed by EntryID, with FolderPath + "\" + Subject as the value;
        /// copySelected saves each one into the export root.
        /// </summary>
        Dictionary<string, string> selectedFilesWithID = null;
        /// <summary>
        /// Server names offered as suggestions in txt_serverName. They are read from the cache file
        /// at start, and a name is added after each successful login that uses a new one.
        /// </summary>
        System.Windows.Forms.AutoCompleteStringCollection serverNamesCollection = null;

        Processing objShowProcessing;
        #endregion

        /// <summary>
        /// Releases the designer components only when called through Dispose rather than from a
        /// finalizer, then lets the base class finish.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region "Constructor"
        /// <summary>
        /// Prepares the control for one wizard run. It registers the COM library, creates the
        /// controls, the empty tables, the selection collections and the session, loads the cached
        /// server names, and sets up the grid columns. A failure at any step is logged, and the
        /// control is left set up only as far as that step.
        /// </summary>
        public SelectPublicFolder(MainWindow objMainWindow)
        {
            try
            {
                // Registration runs before the RDOSession is created below, because that object is
                // created through COM.
                RegisterRedemption();
                InitializeComponent();

                this.g_objMainWindow = objMainWindow;
                this.dtable_Files = new DataTable();
                this.g_AllFolderContents = new DataTable();
                this.m_session = new Redemption.RDOSession();
                this.selectedNodeList = new ArrayList();
                this.selectedPaths = new ArrayList();
                this.unSelectedChild = new ArrayList();
                this.selectedFilesWithID = new Dictionary<string, string>();
                this.serverNamesCollection = new AutoCompleteStringCollection();

                getCachedServerNames(serverNamesCollection);

                this.txt_serverName.AutoCompleteMode = AutoCompleteMode.Suggest;
                this.txt_serverName.AutoCompleteSource = AutoCompleteSource.CustomSource;
                this.txt_serverName.AutoCompleteCustomSource = serverNamesCollection;

                // Must run after both tables and the grid exist, since it adds columns to
                // g_AllFolderContents and binds a clone of it to dgv_folderContents.
                createDatatable();

                // Puts the caret in the server name box so the user can type straight away.
                this.ActiveControl = txt_serverName;
                txt_serverName.Focus();

                ExceptionLogger.ConfigureLogFile();
            }
            catch (Exception e)
            {
                ExceptionLogger.LogError(this.GetType().Name, "SelectPublicFolder", e);
            }
        }
        /// <summary>
        /// Runs regsvr32 on Redemption.dll from the application folder, with no window and no
        /// shell, and waits for it to finish. Only an exception from starting or waiting on the
        /// process reaches the log; the exit code is not read.
        /// </summary>
        private void  RegisterRedemption()
        {
            try
            {
                string redPath = Path.Combine(Application.StartupPath, "Redemption.dll");
                // The path is quoted so that a startup folder containing spaces stays one
                // argument, and /s makes regsvr32 run without showing its message box.
                string arg = "/s \"" + redPath + "\"";
                System.Diagnostics.Process regsvr32 = new System.Diagnostics.Process();
                regsvr32.StartInfo.FileName = "regsvr32.exe";
                regsvr32.StartInfo.Arguments = arg;
                regsvr32.StartInfo.UseShellExecute = false;
                regsvr32.StartInfo.CreateNoWindow = true;
                regsvr32.StartInfo.RedirectStandardOutput = true;
                regsvr32.Start();
                regsvr32.WaitForExit();
                regsvr32.Close();
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError(this.GetType().Name, MethodBase.GetCurrentMethod().Name, ex);
            }
        }
        #region "Auto complete Text box functions"
        /// <summary>
        /// Fills the given collection from the server-name cache file in DB_File, one name per
        /// line, and skips names already present. If the file is missing, the collection stays
        /// unchanged.
        /// </summary>
        private void getCachedServerNames(AutoCompleteStringCollection namesCollection)
        {
            try
            {
                string strLine;
                if (File.Exists(Application.StartupPath + "\\DB_File\\CachedExchangeNames"))
                {

                    StreamReader objServerNamesFile;
                    // The second argument lets the reader choose the encoding from a byte order
                    // mark.
                    using (objServerNamesFile = new StreamReader(Application.StartupPath + "\\DB_File\\CachedExchangeNames", true))
                    {
                        // Peek returns -1 at the end of the file, which ends the loop.
                        while (objServerNamesFile.Peek() >= 0)
                        {
                            strLine = objServerNamesFile.ReadLine();
                            if (!(namesCollection.Contains(strLine)))
                            {
                                namesCollection.Add(strLine);
                            }
                        }
                    }

                }
            }
            catch (Exception e)
            {
                ExceptionLogger.LogError(this.GetType().Name, MethodBase.GetCurrentMethod().Name, e);
            }
        }
        /// <summary>
        /// Appends one name as a new line to the cache file, creating the file if it does not
        /// exist. btn_Login_Click calls this only for names not yet in serverNamesCollection, so
        /// each name is written once per run.
        /// </summary>
        private void cacheValidServerName(string serverName)
        {
            try
            {
                StreamWriter sw = new StreamWriter(Application.StartupPath + "\\DB_File\\CachedExchangeNames", true);
                sw.WriteLine(serverName);
                sw.Close();
            }
            catch (Exception e)
            {
                ExceptionLogger.LogError(this.GetType().Name, MethodBase.GetCurrentMethod().Name, e);
            }
        }
        #endregion
        /// <summary>
        /// Defines the item table schema. Code throughout this control relies on the column order
        /// by index: 0 tick, 1 icon, 2 EntryID, 3 FolderPath, 4 From, 5 Subject, 6 Received, 7
        /// Size. getFolderItems adds row values in this order, and the grid click handler reads
        /// Cells[2], [3] and [5].
        /// </summary>
        private void createDatatable()
        {
            try
            {
                DataColumn dcColumn = new DataColumn();
                dcColumn.DataType = System.Type.GetType("System.Boolean");
                // The tick and icon columns are named with one and two spaces, so their headers
                // look blank while the names stay distinct, as a DataTable requires unique column
                // names.
                dcColumn.ColumnName = " ";
                g_AllFolderContents.Columns.Add(dcColumn);

                g_AllFolderContents.Columns.Add("  ", typeof(System.Drawing.Image));

                //Add columns
                dcColumn = new DataColumn();
                dcColumn.DataType = System.Type.GetType("System.String");
                dcColumn.ColumnName = "EntryID";
                // This column and the ones after it are read-only, which leaves the tick as the
                // only value a user can change in a grid row.
                dcColumn.ReadOnly = true;
                g_AllFolderContents.Columns.Add(dcColumn);

                dcColumn = new DataColumn();
                dcColumn.DataType = System.Type.GetType("System.String");
                dcColumn.ColumnName = "FolderPath";
                dcColumn.ReadOnly = true;
                g_AllFolderContents.Columns.Add(dcColumn);

                dcColumn = new DataColumn();
                dcColumn.DataType = System.Type.GetType("System.String");
                dcColumn.ColumnName = "From";
                dcColumn.ReadOnly = true;
                g_AllFolderContents.Columns.Add(dcColumn);

                dcColumn = new DataColumn();
                dcColumn.DataType = System.Type.GetType("System.String");
                dcColumn.ColumnName = "Subject";
                dcColumn.ReadOnly = true;
                g_AllFolderContents.Columns.Add(dcColumn);

                dcColumn = new DataColumn();
                dcColumn.DataType = System.Type.GetType("System.String");
                dcColumn.ColumnName = "Received";
                dcColumn.ReadOnly = true;
                g_AllFolderContents.Columns.Add(dcColumn);

                dcColumn = new DataColumn();
                dcColumn.DataType = System.Type.GetType("System.String");
                dcColumn.ColumnName = "Size";
                dcColumn.ReadOnly = true;
                g_AllFolderContents.Columns.Add(dcColumn);

                // Clone copies the schema without any rows, so the grid starts empty and ImportRow
                // later fills it with copies of cached rows.
                dtable_Files = g_AllFolderContents.Clone();
                dgv_folderContents.DataSource = dtable_Files;
                // Small fill weights keep the tick and icon columns narrow next to the text
                // columns.
                dgv_folderContents.Columns[0].FillWeight = 20;
                dgv_folderContents.Columns[1].FillWeight = 20;

                DataGridViewCellStyle dgvCellStyle = new DataGridViewCellStyle();
                dgvCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvCellStyle.BackColor = System.Drawing.SystemColors.Window;
                dgvCellStyle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                dgvCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
                dgvCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                dgvCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                dgvCellStyle.WrapMode = DataGridViewTriState.False;
                dgv_folderContents.Columns[0].DefaultCellStyle = dgvCellStyle;
                dgv_folderContents.Columns[1].DefaultCellStyle = dgvCellStyle;
                // EntryID and FolderPath stay in the grid rows for the click handler to read, but
                // they are hidden from view.
                dgv_folderContents.Columns[2].Visible = false;
                dgv_folderContents.Columns[3].Visible = false;
            }
            catch (Exception e)
            {
                ExceptionLogger.LogError(this.GetType().Name, MethodBase.GetCurrentMethod().Name, e);
            }

        }
        #endregion

        #region Button event function
        /// <summary>
        /// Checks that a server name was entered, then runs the modal login form. Success is read
        /// from ObjectHolder.obj_boolExchangeLoginStatus after the dialog closes. Only on success
        /// are the cached rows and all selections reset and the server name kept for suggestions.
        /// </summary>
        private void btn_Login_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txt_serverName.Text))
            {
                PrinoVex.Gadgets.Util.ShowAlert("QUARENOR", "Express Migrator for Sharepoint", "Please enter valid Exchange server name.", Choice.OK, IconType.WARNING);
                this.ActiveControl = txt_serverName;
                txt_serverName.Focus();
                return;
            }
            try
            {
                m_serverName = txt_serverName.Text;
                // Reset before the dialog opens so that a success flag left over from an earlier
                // login is not taken as this attempt's result.
                ObjectHolder.obj_boolExchangeLoginStatus=false;
                // The form receives the session by ref together with the folder tree control.
                ServerLoginForm objLoginForm = new ServerLoginForm(ref m_session, m_serverName, treeView_Folders);
                objLoginForm.ShowDialog();
                objLoginForm.Dispose();
                if (ObjectHolder.obj_boolExchangeLoginStatus)
                {
                    // A new login drops the cached rows, the grid and the folder and item picks
                    // (unticked subfolders too) from the previous session.
                    dtable_Files.Rows.Clear();
                    g_AllFolderContents.Rows.Clear();
                    selectedNodeList = new ArrayList();
                    selectedPaths = new ArrayList();
                    unSelectedChild = new ArrayList();
                    selectedFilesWithID = new Dictionary<string, string>();
                    // A name is added to the suggestions and written to the cache file only after
                    // a successful login with it, and only once.
                    if (!(serverNamesCollection.Contains(txt_serverName.Text)))
                    {
                        serverNamesCollection.Add(txt_serverName.Text);
                        cacheValidServerName(txt_serverName.Text);
                    }
                    this.txt_serverName.AutoCompleteMode = AutoCompleteMode.Suggest;
                    this.txt_serverName.AutoCompleteSource = AutoCompleteSource.CustomSource;
                    this.txt_serverName.AutoCompleteCustomSource = serverNamesCollection;
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError(this.GetType().Name, MethodBase.GetCurrentMethod().Name, ex);
            }
        }
        /// <summary>
        /// Returns to the options page. It reuses the stored OptionControl when there is one, and
        /// otherwise builds a new one that fills the panel. This instance is stored in ObjectHolder
        /// first, together with its tree and selections.
        /// </summary>
        private void btn_Previous_Click(object sender, EventArgs e)
        {
            ObjectHolder.obj_SelectPublicFolder = this;
            // The help panel switches to the options page's help file before the page changes.
            g_objMainWindow.helpSheet.UpdateHelpPanel(Application.StartupPath + @"\XML\OptionControl.xml");
            if (ObjectHolder.obj_OptionControl != null)
            {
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
        /// Runs on the worker thread started in btn_Next_Click. ShowDialog blocks that thread until
        /// the Processing form closes, and the form is then disposed on the same thread that
        /// created it.
        /// </summary>
        private void showProcess()
        {
            try
            {
                Processing frm = new Processing();
                frm.ShowDialog();
                frm.Dispose();
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError(this.GetType().Name, MethodBase.GetCurrentMethod().Name, ex);
            }
        }
        /// <summary>
        /// Exports the current picks and, if at least one path results, moves on to the filter
        /// page. The window and buttons are locked while the copy runs and are unlocked afterwards,
        /// including after a logged failure.
        /// </summary>
        private void btn_Next_Click(object sender, EventArgs e)
        {
            // An empty tree means no login has filled it yet.
            if (treeView_Folders.Nodes.Count == 0)
            {
                PrinoVex.Gadgets.Util.ShowAlert("QUARENOR", "Express Migrator for Sharepoint", "Enter a valid server name url and click on login.", Choice.OK, IconType.WARNING);
                return;
            }
            if (string.IsNullOrEmpty(this.txt_serverName.Text))
            {
                PrinoVex.Gadgets.Util.ShowAlert("QUARENOR", "Express Migrator for Sharepoint", "Enter a valid server name url and click on login.", Choice.OK, IconType.WARNING);
                return;
            }
            
            try
            {
                this.g_objMainWindow.Enabled = false;
                btn_Next.Enabled = false;
                btn_Cancel.Enabled = false;
                btn_Previous.Enabled = false;

                // The progress dialog runs modally on its own thread while copySelected blocks the
                // UI thread. obj_isCopyDone is reset before the dialog's thread starts, and the flag
                // is set true again after the copy on both the normal and the exception path.
                ObjectHolder.obj_isCopyDone = false;
                Thread thrdProcess = new Thread(new ThreadStart(showProcess));
                thrdProcess.Start();

                Cursor.Current = Cursors.WaitCursor;
                // Cleared so that paths from an earlier Next do not mix with this export's
                // results.
                selectedPaths.Clear();
                copySelected();
                ObjectHolder.obj_isCopyDone = true;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError(this.GetType().Name, MethodBase.GetCurrentMethod().Name, ex);
            }
            
            // Runs on both the normal path and the exception path. Every control locked above is
            // enabled again before any alert is shown.
            ObjectHolder.obj_isCopyDone = true;
            btn_Next.Enabled = true;
            btn_Cancel.Enabled = true;
            btn_Previous.Enabled = true;
            g_objMainWindow.Enabled = true;
            // When folders or items were ticked but the export produced no path, the user sees a
            // separate message from the one shown when nothing was picked at all.
            if (selectedPaths.Count == 0)
            {
                if (selectedNodeList.Count != 0 || selectedFilesWithID.Count != 0)
                {
                    PrinoVex.Gadgets.Util.ShowAlert("QUARENOR", "Express Migrator for Sharepoint", "Selected file(s)/folder(s) are invalid.", Choice.OK, IconType.WARNING);
                    return;
                }
            }
            if (selectedPaths.Count == 0)
            {
                PrinoVex.Gadgets.Util.ShowAlert("QUARENOR", "Express Migrator for Sharepoint", "Please select source file(s)/folder(s) to proceed.", Choice.OK, IconType.WARNING);
                return;
            }
            // The following pages read the export results from ObjectHolder, and this instance is
            // stored there as well.
            ObjectHolder.obj_SelectedPathList = selectedPaths;
            ObjectHolder.obj_OriginalSelectedPath = selectedPaths;
            ObjectHolder.obj_SelectPublicFolder = this;
            g_objMainWindow.helpSheet.UpdateHelpPanel(Application.StartupPath + @"\XML\ApplyFilters.xml");
            // Reuses a stored filter page if one exists, and otherwise builds a new one that fills
            // the panel.
            if (ObjectHolder.obj_ApplyFilters != null)
            {
                g_objMainWindow.mainPanel.Controls.Clear();
                g_objMainWindow.mainPanel.Controls.Add(ObjectHolder.obj_ApplyFilters);

            }
            else
            {
                ApplyFilters objApplyFilters = new ApplyFilters(g_objMainWindow);
                objApplyFilters.Dock = DockStyle.Fill;

                g_objMainWindow.mainPanel.Controls.Clear();
                g_objMainWindow.mainPanel.Controls.Add(objApplyFilters);
            }

        }

        /// <summary>
        /// After the user confirms with Yes, replaces this page with a new JobList. The selections
        /// and exported files are left as they are.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            if (Util.ShowAlert("QUARENOR", "Express Migrator for Sharepoint", "Are you sure, you like to close this wizard ?", Choice.YESNO, IconType.WARNING) == DialogResult.Yes)
            {
                JobList control = new JobList(g_objMainWindow);
                control.Dock = DockStyle.Fill;
                g_objMainWindow.mainPanel.Controls.Clear();
                g_objMainWindow.mainPanel.Controls.Add(control);
            }
        }
        #endregion

        #region TreeView events

        /// <summary>
        /// Clicking a folder node shows that folder's items in the grid. The first time, when the
        /// node has no children yet, it also loads the folder's subfolders and expands them. Nodes
        /// without NodeData, or without a folder path, are ignored.
        /// </summary>
        private void treeView_Folders_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            NodeData objNodeData = null;
            // Keeps the clicked node highlighted after focus moves to the grid.
            treeView_Folders.HideSelection = false;
            try
            {
                if (e.Node.Tag==null)
                {
                    return;
                }
                objNodeData = (NodeData)e.Node.Tag;
                string folderPath = objNodeData.FolderPath;
                if (folderPath == null)
                {
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;
                // Runs on every click, but items are read from the server only when the folder has
                // no cached rows yet.
                getFolderItems(folderPath, e.Node);
                Cursor.Current = Cursors.Default;
                // A node that already has children had its subfolders loaded earlier, so the
                // server is not asked again.
                if (e.Node.Nodes.Count > 0)
                {
                    //If child has child node then do nothing
                    return;
                }
                else
                {
                    e.Node.Nodes.Clear();
                    Cursor.Current = Cursors.WaitCursor;
                    getSubFolder(folderPath, e.Node);
                    Cursor.Current = Cursors.Default;
                    e.Node.ExpandAll();
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                ExceptionLogger.LogError(this.GetType().Name, MethodBase.GetCurrentMethod().Name, ex);
            }
        }

        /// <summary>
        /// Replaces the children of ndMainFolder with one node per subfolder of parentFolderPath.
        /// Each child carries a NodeData holding the subfolder's path, and takes the parent's tick
        /// state. The first subfolder comes from GetFirst. The loop then calls GetNext Count times,
        /// which is one call more than there are remaining folders, and null results are skipped.
        /// </summary>
        private void getSubFolder(string parentFolderPath, TreeNode ndMainFolder)
        {
            string folderName = null;

            Redemption.RDOFolder objRDOFolder = null;
            Redemption.RDOFolders objRDOFolders = null;
            Redemption.RDOFolder2 objRDOFolder2 = null;
            TreeNode ndSubFolder = null;
            NodeData objNodeData = null;
            // Children take the parent's tick, so the subfolders of a ticked folder appear ticked
            // when they are first loaded.
            bool isCheckedParent = ndMainFolder.Checked;
            try
            {
                ndMainFolder.Nodes.Clear();
                objRDOFolder = m_session.GetFolderFromPath(parentFolderPath);
                if (objRDOFolder.Folders.Count != 0)
                {
                    objRDOFolders = objRDOFolder.Folders;
                    objRDOFolder2 = ((Redemption.RDOFolder2)objRDOFolders.GetFirst());
                    folderName = objRDOFolders.GetFirst().Name;
                    ndSubFolder = new TreeNode(folderName);
                    // Checked is set before the node is added to the tree, so no AfterCheck is
                    // raised and the selection collections stay unchanged.
                    ndSubFolder.Checked = isCheckedParent;
                    objNodeData = new NodeData();
                    objNodeData.FolderPath = objRDOFolder2.FolderPath;
                    objNodeData.DtableFolderContents = null;
                    ndSubFolder.Tag = objNodeData;

                    ndMainFolder.Nodes.Add(ndSubFolder);
                    ndSubFolder.Name = ndSubFolder.FullPath;
                    for (int k = 0; k < objRDOFolders.Count; k++)
                    {
                        objRDOFolder2 = (Redemption.RDOFolder2)objRDOFolders.GetNext();
                        if (objRDOFolder2 == null)
                        {
                            continue;
                        }
                        folderName = objRDOFolder2.Name;
                        TreeNode ndBlankFolder = new TreeNode(folderName);

                        objNodeData = new NodeData();
                        objNodeData.FolderPath = objRDOFolder2.FolderPath;
                        objNodeData.DtableFolderContents = null;
                        ndBlankFolder.Tag = objNodeData;
                        ndBlankFolder.Checked = isCheckedParent;
                        ndMainFolder.Nodes.Add(ndBlankFolder);
                        ndMainFolder.ExpandAll();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError(this.GetType().Name, MethodBase.GetCurrentMethod().Name, ex);
            }
        }
        /// <summary>
        /// Fills the grid with one folder's items. An empty folder only clears the grid, and a
        /// folder with cached rows is shown from the cache. Otherwise each item is read from the
        /// server into g_AllFolderContents, and the grid is then filled from there. New rows take
        /// their tick from the tree node, so the items of a ticked folder start out ticked.
        /// </summary>
        private void getFolderItems(string folderPath, TreeNode ndMainFolder)
        {
            Redemption.RDOFolder objRDOFolder = null;

            try
            {
                objRDOFolder = m_session.GetFolderFromPath(folderPath);
                if (objRDOFolder.Items.Count == 0)
                {
                    dtable_Files.Rows.Clear();
                    return;
                }
                if (getContentsFromDataTable(folderPath))
                {
                    return;
                }
                bool boolStatus = ndMainFolder.Checked;
                // RDO item collections are indexed from 1 to Count.
                for (int i = 1; i <= objRDOFolder.Items.Count; i++)
                {
                    Redemption.RDOMail mItem = objRDOFolder.Items.get__Item(i);
                    string entryID = mItem.EntryID;
                    string fileName = mItem.ConversationTopic;
                    string mailFrom = mItem.SenderName;
                    string dateTime = mItem.ReceivedTime.ToString();
                    int mailSize = mItem.Size;
                    string mailSizeInUnit = getSizeInUnit(mailSize);
                    int fileIndex = getImageIndex(fileName);

                    // Values follow the column order defined in createDatatable. The conversation
                    // topic is used both for the icon lookup and for the Subject column.
                    g_AllFolderContents.Rows.Add(boolStatus, imageListFileTypes.Images[fileIndex], entryID, folderPath, mailFrom, fileName, dateTime, mailSizeInUnit);                    

                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError(this.GetType().Name, MethodBase.GetCurrentMethod().Name, ex);
            }
            // This is also reached after a logged failure, so any rows added before the failure
            // still appear in the grid.
            getContentsFromDataTable(folderPath);
        }
        /// <summary>
        /// Clears the grid table and copies one folder's cached rows into it. Returns false only
        /// when the cache has no rows for that folder, in which case the grid is left empty.
        /// ImportRow makes copies, so any later change to a cached row has to be applied to both
        /// tables.
        /// </summary>
        private bool getContentsFromDataTable(string folderPath)
        {
            try
            {
                // Single quotes are doubled for the filter syntax, so the path \Public Folders\Q'1
                // becomes FolderPath='\Public Folders\Q''1'. A null path is matched as an empty
                // string.
                DataRow[] drow = g_AllFolderContents.Select("FolderPath='" + (folderPath ?? "").Replace("'", "''") + "'");
                dtable_Files.Rows.Clear();
                if (drow != null)
                {
                    if (drow.Length == 0)
                    {
                        return false;
                    }

                    foreach (DataRow dr in drow)
                    {
                        dtable_Files.ImportRow(dr);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError(this.GetType().Name, MethodBase.GetCurrentMethod().Name, ex);
            }
            return true;
        }
        /// <summary>
        /// Maps a subject's extension to an index into imageListFileTypes. A null subject, or an
        /// extension not in the list, gives 14; a subject with no extension gives 22. Matching is
        /// case-sensitive, so "Plan.pdf" gives 5 but "Plan.PDF" gives 14.
        /// </summary>
        private int getImageIndex(string fileName)
        {
            try
            {
                if (fileName == null)
                {
                    return 14;
                }
                // Trimmed first so that surrounding spaces do not change the extension found.
                fileName = fileName.Trim();
                if (!(Path.HasExtension(fileName)))
                {
                    return 22;
                }
                string strExtension = Path.GetExtension(fileName);
                if (strExtension == ".mdb" || strExtension == ".mdbx")
                {
                    return 0;
                }
                else if (strExtension == ".aspx")
                {
                    return 3;
                }
                else if (strExtension == ".xls" || strExtension == ".xlsx")
                {
                    return 4;
                }
                else if (strExtension == ".pdf")
                {
                    return 5;
                }
                else if (strExtension == ".ppt")
                {
                    return 6;
                }
                else if (strExtension == ".bmp")
                {
                    return 7;

                }
                else if (strExtension == ".gif")
                {
                    return 8;
                }
                else if (strExtension == ".jpg")
                {
                    return 9;
                }
                else if (strExtension == ".png")
                {
                    return 10;
                }
                else if (strExtension == ".doc")
                {
                    return 12;
                }
                else if (strExtension == ".txt")
                {
                    return 14;
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError(this.GetType().Name, MethodBase.GetCurrentMethod().Name, ex);
            }
            return 14;
        }
        /// <summary>
        /// Formats a byte count using the largest unit the count strictly exceeds, rounded to two
        /// decimals. For example, 1024 stays "1024 Bytes", 1536 gives "1.5 KB", and 3221225472
        /// gives "3 GB". The number is formatted with the current culture, so the decimal separator
        /// can differ.
        /// </summary>
        internal static string getSizeInUnit(long size)
        {
            double value;
            string strRetVal = "Bytes";
            try
            {
                if (size > 1073741824)
                {
                    value = Math.Round((double)size / 1073741824, 2);
                    strRetVal = value.ToString() + " GB";
                }
                else if (size > 1048576)
                {
                    value = Math.Round((double)size / 1048576, 2);
                    strRetVal = value.ToString() + " MB";
                }
                else if (size > 1024)
                {
                    value = Math.Round((double)size / 1024, 2);
                    strRetVal = value.ToString() + " KB";
                }
                else
                {
                    strRetVal = size.ToString() + " Bytes";
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError("SelectPublicFolder", MethodBase.GetCurrentMethod().Name, ex);
            }
            return strRetVal;
        }
        /// <summary>
        /// Writes a grid tick back to the cached row with the given EntryID, changing only the
        /// first match. If no row matches, the cache stays unchanged. traverseFolder later reads
        /// this column to skip items that were unticked inside a ticked folder.
        /// </summary>
        private void updateSelected(string entryId, bool status)
        {
            try
            {
                DataRow[] drow = g_AllFolderContents.Select("EntryId='" + entryId + "'");

                if (drow != null)
                {
                    if (drow.Length == 0)
                    {
                        return;
                    }
                    drow[0][0] = status;
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError(this.GetType().Name, MethodBase.GetCurrentMethod().Name, ex);
            }
        }
        private void dgv_folderContents_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataGridView dgv_folderContents = sender as DataGridView;
                // An index of -1 means a header was clicked.
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    //Regular checkboxes
                    DataGridViewCell cell = dgv_folderContents.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    if (cell.ColumnIndex == 0)
                    {
                        DataGridViewRow dr = dgv_folderContents.Rows[e.RowIndex];
                        string entryId = dr.Cells[2].Value.ToString();
                        // EditedFormattedValue gives the state the click just produced, because
                        // the cell's Value has not been committed yet when this event fires.
                        bool isSelected = (bool)cell.EditedFormattedValue;
                        // Builds FolderPath + "\" + Subject. copySelected later cuts this at its
                        // last '\' to recover the folder, for example
                        // "\Public Folders\Sales\Q1 plan" gives "\Public Folders\Sales".
                        string path = dr.Cells[3].Value + "\\" + dr.Cells[5].Value;
                        if (isSelected)
                        {
                            if (!(selectedFilesWithID.ContainsKey(entryId)))
                            {
                                selectedFilesWithID.Add(entryId, path);
                            }
                        }
                        else
                        {
                            if ((selectedFilesWithID.ContainsKey(entryId)))
                            {
                                selectedFilesWithID.Remove(entryId);
                            }
                        }
                        updateSelected(entryId, isSelected);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError(this.GetType().Name, MethodBase.GetCurrentMethod().Name, ex);
            }
        }

        /// <summary>
        /// Keeps the selection collections and the cached tick states in step with a folder tick.
        /// Ticking a node ticks its loaded children, each child's own AfterCheck then runs, and so
        /// the tick spreads through the loaded subtree. Each folder reached this way sets the tick
        /// on all of its cached item rows.
        /// </summary>
        private void treeView_Folders_AfterCheck(object sender, TreeViewEventArgs e)
        {
            bool blStatus = e.Node.Checked;
            string parentPath = null;
            string strFolderPath = null;
            NodeData ndData = null;
            try
            {
                if (blStatus)
                {
                    // Only ticking is checked. A name that fails isValidName is unticked again,
                    // which raises AfterCheck a second time and runs the untick path.
                    if (!(isValidName(e.Node.Text)))
                    {
                        Util.ShowAlert("QUARENOR", "Express Migrator for Sharepoint", "Selected folder contains unsupported Sharepoint folder name.", Choice.OK, IconType.INFORMATION);
                        e.Node.Checked = false;
                        return;
                    }
                }
                ndData = (NodeData)e.Node.Tag;
                strFolderPath = ndData == null ? null : ndData.FolderPath;

                if (e.Node.Nodes.Count != 0)
                {
                    foreach (TreeNode childNode in e.Node.Nodes)
                    {
                        // Each assignment raises AfterCheck for that child, so the change runs
                        // down through the child's subtree before the loop moves to the next
                        // child.
                        childNode.Checked = blStatus;
                        // A child picked on its own before is now exported by this folder's
                        // traversal, and no AfterCheck need follow for a child already ticked.
                        if (blStatus && ndData != null)
                        {
                            selectedNodeList.Remove(((NodeData)childNode.Tag).FolderPath);
                        }
                    }
                }
                // The root node holds no folder (it has no NodeData): its tick only cascades to
                // the top folders, each of which is then a top-level pick.
                if (ndData == null)
                {
                    return;
                }

                // When the parent folder is ticked, this folder is already exported by the
                // parent's traversal. Unticking it only records its path in unSelectedChild so
                // traverseFolder skips it and its subtree, and re-ticking removes that record.
                if (e.Node.Parent.Checked && e.Node.Parent.Tag != null)//If parent has checked then
                {                    
                    if (blStatus)
                    {
                        if (unSelectedChild.Contains(strFolderPath))
                        {
                            unSelectedChild.Remove(strFolderPath);
                        }
                    }
                    else
                    {
                        if (!(unSelectedChild.Contains(strFolderPath)))
                        {
                            unSelectedChild.Add(strFolderPath);
                        }
                    }
                }
                // When the parent is not a ticked folder, this node is a top-level pick.
                // selectedNodeList holds only these roots, and copySelected starts one traversal
                // per entry.
                if (!e.Node.Parent.Checked || e.Node.Parent.Tag == null)
                {
                    if (blStatus)
                    {
                        if (!(selectedNodeList.Contains(strFolderPath)))
                        {
                            selectedNodeList.Add(strFolderPath);
                        }
                    }
                    else
                    {
                        if (selectedNodeList.Contains(strFolderPath))
                        {
                            selectedNodeList.Remove(strFolderPath);
                        }
                    }
                }

                ndData = (NodeData)e.Node.Tag;
                strFolderPath = ndData.FolderPath;

                string folderFilter = "FolderPath='" + (strFolderPath ?? "").Replace("'", "''") + "'";
                DataRow[] drow = g_AllFolderContents.Select(folderFilter);
                foreach (DataRow dr in drow)
                {
                    // Every cached item in this folder takes the folder's tick, and any single
                    // picks from it are dropped: a ticked folder exports those items itself, and
                    // an unticked folder exports none of them.
                    dr[0] = blStatus;
                    if (selectedFilesWithID.ContainsKey(dr[2].ToString()))
                    {
                        selectedFilesWithID.Remove(dr[2].ToString());
                    }
                }
                // The grid holds copies of the rows, so the rows it shows of this folder follow too.
                foreach (DataRow dr in dtable_Files.Select(folderFilter))
                {
                    dr[0] = blStatus;
                }

            }

            catch (Exception ex)
            {
                ExceptionLogger.LogError(this.GetType().Name, MethodBase.GetCurrentMethod().Name, ex);
            }
        }
        #endregion

        #region copy entire folder
        /// <summary>
        /// Recreates an empty export folder under the application folder. Each top-level folder
        /// pick is exported into it through traverseFolder, and each single pick is then saved
        /// straight into its root. The paths of the exported top folders and saved files are
        /// appended to selectedPaths, which btn_Next_Click clears before calling this.
        /// </summary>
        private void copySelected()
        {
            #region Temporary export folder
            string destination = Application.StartupPath + "\\Temp_publicFolder";
            ObjectHolder.obj_strPublicSourcePath = destination;
            #endregion
            #region Clear existing temporary files

            try
            {
                // Deleting and recreating the folder removes files left by a previous export. A
                // failure here is logged and the export carries on.
                if (Directory.Exists(destination))
                {
                    Directory.Delete(destination, true);
                }
                if (!(Directory.Exists(destination)))
                {
                    Directory.CreateDirectory(destination);
                } 
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError(this.GetType().Name, MethodBase.GetCurrentMethod().Name, ex);
            }
            #endregion

            try
            {
                for (int i = 0; i < selectedNodeList.Count; i++)
                {
                    string selectedPath = selectedNodeList[i].ToString();
                    // Records the top folder each traversal exported into (its "-Copy" name when
                    // an earlier pick had the same name) as a source path for the later steps.
                    string selectedFolderPath = traverseFolder(destination, selectedPath);
                    selectedPaths.Add(selectedFolderPath);
                    // DoEvents keeps the UI thread's message queue moving during the long copy.
                    Application.DoEvents();
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError(this.GetType().Name, MethodBase.GetCurrentMethod().Name, ex);
            }

            //Copy selected files

            foreach (KeyValuePair<string, string> kvp in selectedFilesWithID)
            {
                Redemption.RDOFolder objFolder = null;
                Application.DoEvents();
                try
                {

                    string entryID = kvp.Key;
                    string itemPath = kvp.Value;

                    objFolder = null;
                    itemPath = itemPath.Trim();
                    // The folder is the stored path up to the '\' put before the subject. Path is
                    // not used: it takes a '/' in the folder name or subject for a separator too.
                    string folderPath = itemPath.Substring(0, itemPath.LastIndexOf('\\'));

                    objFolder = m_session.GetFolderFromPath(folderPath);
                    if (objFolder.Items.Count != 0)
                    {
                        // The item is looked up by EntryID among its folder's items.
                        Redemption.RDOMail rm = objFolder.Items.Find("EntryID='" + entryID + "'");
                        string fileName = rm.ConversationTopic;
                        if (fileName == null)
                        {
                            fileName = "Untitled";
                        }
                        // Subjects are cut to 100 characters and invalid characters become spaces
                        // before the subject is used as a file name.
                        if (fileName.Length > 100)
                        {
                            fileName = fileName.Substring(0, 100);
                        }
                        fileName = makeValidName(fileName);
                        string filePath = destination + "\\" + fileName;
                        // Items whose message class contains IPM.Document are saved as their first
                        // attachment, under the subject name as it is. All other items get .msg
                        // appended and are saved in that format.
                        if (!(rm.MessageClass.Contains("IPM.Document")))
                        {
                            filePath = filePath + ".msg";
                            filePath = filePath.Trim();

                        }
                        // On a name clash, a counter in brackets is placed before the extension,
                        // so Report.msg becomes Report[0].msg, then Report[1].msg, and so on.
                        if (File.Exists(filePath))
                        {
                            string dir = Path.GetDirectoryName(filePath);
                            string ext = Path.GetExtension(filePath);
                            string strFilename = Path.GetFileNameWithoutExtension(filePath);

                            for (int i = 0; i < 1000; i++)
                            {
                                string newFileName = dir + "\\" + strFilename + "[" + i + "]" + ext;
                                if (!(File.Exists(newFileName)))
                                {
                                    filePath = newFileName;
                                    break;
                                }
                            }
                        }
                        if (rm.MessageClass.Contains("IPM.Document"))
                        {
                            rm.Attachments.get__Item(1).SaveAsFile(filePath);
                        }
                        else
                        {
                            rm.SaveAs(filePath, (int)PrinoVex.FileTextReader.EmailFormat.MSG);
                            // The file's creation time is set to the item's received time.
                            File.SetCreationTime(filePath, rm.ReceivedTime);
                        }
                        // Only files saved without an exception are added to the results.
                        selectedPaths.Add(filePath);
                    }
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogError(this.GetType().Name, MethodBase.GetCurrentMethod().Name, ex);
                }
            }

        }
        /// <summary>
        /// Exports one folder into a new directory under destination, recurses into its subfolders,
        /// and returns the directory it created. Items whose cached row is unticked are skipped.
        /// Items with no cached row, from folders never opened in the grid, count as ticked.
        /// Subfolders listed in unSelectedChild are not entered.
        /// </summary>
        private string traverseFolder(string destination, string selectedPath)
        {
            FileInfo selectedFile = null;
            Redemption.RDOFolder objFolder = null;
            try
            {
                Application.DoEvents();
                selectedFile = new FileInfo(selectedPath);
                // FileInfo.Name takes the last segment of the folder path, so \Public
                // Folders\Sales becomes a Sales directory under destination.
                destination = destination + "\\" + selectedFile.Name;
                // If that directory already exists, -Copy is added once and digits are then
                // appended until a free name is found: Sales, Sales-Copy, Sales-Copy0,
                // Sales-Copy01, and so on. A name that already ends in -Copy gets only the digits.
                if (Directory.Exists(destination))
                {
                    if (!(destination.EndsWith("-Copy")))
                    {
                        destination = destination + "-Copy";
                    }
                    for (int i = 0; i < 1000; i++)
                    {
                        if (!(Directory.Exists(destination)))
                        {
                            break;
                        }
                        destination = destination + i;
                    }
                }
                Directory.CreateDirectory(destination);
                objFolder = m_session.GetFolderFromPath(selectedPath);

                if (objFolder.Items.Count != 0)
                {
                    for (int i = 1; i <= objFolder.Items.Count; i++)
                    {
                        try
                        {
                            Redemption.RDOMail rm = objFolder.Items.get__Item(i);
                            string fileName = rm.ConversationTopic;
                            string entryID = rm.EntryID;
                            // Looks up this item's cached row by folder and EntryID to read its
                            // tick from column 0.
                            DataRow[] drow = this.g_AllFolderContents.Select("FolderPath='" + (selectedPath ?? "").Replace("'", "''") + "' and EntryID='" + entryID + "'");
                            bool isSelected = true;
                            if (drow != null)
                            {
                                if (drow.Length != 0)
                                {
                                    isSelected = (bool)drow[0].ItemArray[0];
                                }
                            }
                            if (isSelected)
                            {
                                if (fileName == null)
                                {
                                    fileName = "Untitled";
                                }
                                fileName = fileName.Trim();
                                if (fileName.Length > 100)
                                {
                                    fileName = fileName.Substring(0, 100);
                                }
                                fileName = makeValidName(fileName);
                                string filePath = destination + "\\" + fileName;
                                if (!(rm.MessageClass.Contains("IPM.Document")))
                                {
                                    filePath = filePath + ".msg";
                                    filePath = filePath.Trim();

                                }
                                // Same clash rule as for single picks: a bracketed counter is
                                // placed before the extension.
                                if (File.Exists(filePath))
                                {
                                    string dir = Path.GetDirectoryName(filePath);
                                    string ext = Path.GetExtension(filePath);
                                    string strFilename = Path.GetFileNameWithoutExtension(filePath);

                                    for (int j = 0; j < 1000; j++)
                                    {
                                        string newFileName = dir + "\\" + strFilename + "[" + j + "]" + ext;
                                        if (!(File.Exists(newFileName)))
                                        {
                                            filePath = newFileName;
                                            break;
                                        }
                                    }
                                }
                                if (rm.MessageClass.Contains("IPM.Document"))
                                {
                                    rm.Attachments.get__Item(1).SaveAsFile(filePath);
                                }
                                else
                                {
                                    rm.SaveAs(filePath, (int)PrinoVex.FileTextReader.EmailFormat.MSG);
                                    File.SetCreationTime(filePath, rm.ReceivedTime);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failure on one item is logged, and the loop continues with the
                            // next item.
                            ExceptionLogger.LogError(this.GetType().Name, MethodBase.GetCurrentMethod().Name + "->inSide Forloop", ex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError(this.GetType().Name, MethodBase.GetCurrentMethod().Name, ex);
            }

            try
            {
                // Subfolders are enumerated with GetFirst and then Count calls to GetNext, as in
                // getSubFolder. Each one not in unSelectedChild is exported inside this folder's
                // directory, so the layout on disk follows the folder tree.
                if (objFolder.Folders.Count != 0)
                {
                    Redemption.RDOFolders objRDOFolders = objFolder.Folders;
                    Redemption.RDOFolder2 objRDOFolder2 = (Redemption.RDOFolder2)objRDOFolders.GetFirst();
                    string folderName = objRDOFolder2.Name;
                    string folderPath = objRDOFolder2.FolderPath;
                    if (!unSelectedChild.Contains(folderPath))
                    {
                        traverseFolder(destination, folderPath);
                        
                    }
                    for (int k = 0; k < objRDOFolders.Count; k++)
                    {
                        objRDOFolder2 = (Redemption.RDOFolder2)objRDOFolders.GetNext();
                        if (objRDOFolder2 != null)
                        {
                            folderName = objRDOFolder2.Name;
                            folderPath = objRDOFolder2.FolderPath;
                            if (!unSelectedChild.Contains(folderPath))
                            {
                                traverseFolder(destination, folderPath);
                            }
                        }
                        Application.DoEvents();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError(this.GetType().Name, MethodBase.GetCurrentMethod().Name, ex);
            }
            // Recursive calls ignore this value; only the top call's directory reaches
            // selectedPaths.
            return destination;
        }
        #endregion

        #region filename validation
        /// <summary>
        /// Returns false when the last path segment of name contains a character from
        /// Path.GetInvalidFileNameChars, a control character from 0 to 31, or one of the extra
        /// characters listed below; otherwise it returns true. It is used when a folder is ticked,
        /// to refuse names that are not allowed.
        /// </summary>
        private bool isValidName(string name)
        {
            bool status = true;
            try
            {
                // GetFileName keeps only the part after the last directory separator.
                string filename = Path.GetFileName(name);
                char[] invalidFileNameChars = Path.GetInvalidFileNameChars();

                foreach (char invalidFileNameChar in invalidFileNameChars)
                {
                    if (filename.Contains(invalidFileNameChar.ToString()))
                    {
                        status = false;
                        return status;
                    }
                }
                for (int i = 0; i < 32; i++)
                {
                    char ch = (char)i;
                    if (filename.Contains(ch.ToString()))
                    {
                        status = false;
                        return status;
                    }
                }
                if (filename.Contains('"') || filename.Contains('#') || filename.Contains('%') ||
                    filename.Contains('&') || filename.Contains('*') || filename.Contains(':') ||
                    filename.Contains('<') || filename.Contains('>') || filename.Contains('?') ||
                    filename.Contains('{') || filename.Contains('|') || filename.Contains('}') ||
                    filename.Contains('~') || filename.Contains('\x007F'))
                {
                    status = false;
                    return status;
                }

            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError(this.GetType().Name, MethodBase.GetCurrentMethod().Name, ex);
            }
            return status;
        }
        /// <summary>
        /// Returns name with each character that isValidName checks for replaced by a space. For
        /// example, "Q1: plan?" becomes "Q1  plan ". The length stays the same and the result is
        /// not trimmed. Unlike isValidName, it works on the whole string, so separators are
        /// replaced too.
        /// </summary>
        private string makeValidName(string name)
        {
            string refString = name;
            try
            {
                char[] invalidFileNameChars = Path.GetInvalidFileNameChars();

                foreach (char invalidFileNameChar in invalidFileNameChars)
                {
                    if (refString.Contains(invalidFileNameChar.ToString()))
                    {
                        refString = refString.Replace(invalidFileNameChar, ' ');
                    }
                }
                for (int i = 0; i < 32; i++)
                {
                    char ch = (char)i;
                    if (refString.Contains(ch.ToString()))
                    {
                        refString = refString.Replace(ch, ' ');
                    }
                }
                if (refString.Contains('"'))
                {
                    refString = refString.Replace('"', ' ');
                }
                if (refString.Contains('#'))
                {
                    refString = refString.Replace('#', ' ');
                }
                if (refString.Contains('%'))
                {
                    refString = refString.Replace('%', ' ');
                }
                if (refString.Contains('&'))
                {
                    refString = refString.Replace('&', ' ');
                }
                if (refString.Contains('*'))
                {
                    refString = refString.Replace('*', ' ');
                }
                if (refString.Contains(':'))
                {
                    refString = refString.Replace(':', ' ');
                }
                if (refString.Contains('<'))
                {
                    refString = refString.Replace('<', ' ');
                }
                if (refString.Contains('>'))
                {
                    refString = refString.Replace('>', ' ');
                }
                if (refString.Contains('?'))
                {
                    refString = refString.Replace('?', ' ');
                }
                if (refString.Contains('{'))
                {
                    refString = refString.Replace('{', ' ');
                }
                if (refString.Contains('|'))
                {
                    refString = refString.Replace('|', ' ');
                }
                if (refString.Contains('}'))
                {
                    refString = refString.Replace('}', ' ');
                }
                if (refString.Contains('~'))
                {
                    refString = refString.Replace('~', ' ');
                }
                if (refString.Contains('\x007F'))
                {
                    refString = refString.Replace('\x007F', ' ');
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError(this.GetType().Name, MethodBase.GetCurrentMethod().Name, ex);
            }
            return refString;
        }
        #endregion

        #region login remove default help
        /// <summary>
        /// Clears the placeholder text on the first click that finds it, then detaches itself so
        /// that later clicks keep whatever the user typed.
        /// </summary>
        private void txt_serverName_Click(object sender, EventArgs e)
        {
            if (txt_serverName.Text == "Enter Server Name")
            {
                txt_serverName.Text = "";
                this.txt_serverName.Click -= new System.EventHandler(txt_serverName_Click);
            }
        }

        /// <summary>
        /// Load and Enter both move focus to the server name box.
        /// </summary>
        private void SelectPublicFolder_Load(object sender, EventArgs e)
        {
            this.ActiveControl = txt_serverName;
            txt_serverName.Focus();
        }

        private void SelectPublicFolder_Enter(object sender, EventArgs e)
        {
            this.ActiveControl = txt_serverName;
            txt_serverName.Focus();
        }
        #endregion
    }
}

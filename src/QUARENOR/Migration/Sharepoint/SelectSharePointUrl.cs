using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Security;
using System.Collections;
using System.Security.Cryptography;
using System.Xml;
using System.Xml.Xsl;
using System.DirectoryServices;
using System.Net.Mail;
namespace QUARENOR.Migration.Sharepoint
{
    public partial class SelectSharePointUrl : UserControl
    {
        // MainWindow
        private MainWindow g_objMainWindow = null;
        /// <summary>
        /// Holds the URLs of folders created in this session. Folder nodes whose URL is listed get
        /// image 17 and are flagged newlyCreated. Matching is an exact, case-sensitive string
        /// compare that includes the trailing slash.
        /// </summary>
        private ArrayList newFoldersUrlList;
        /// <summary>
        /// Holds the URLs of document libraries created in this session. Library nodes whose URL is
        /// listed get image 21 and are flagged newlyCreated.
        /// </summary>
        private ArrayList newDocList;
        /// <summary>
        /// Static, so one table is shared by every instance of this control. Each constructor call
        /// replaces it with a fresh table.
        /// </summary>
        private static System.Data.DataTable dataTable_Files;
        TreeNode parentNode = null;

        private AutoCompleteStringCollection namesCollection;

        internal PrinoVex.Gadgets.PagingControl gridViewData;

        public SelectSharePointUrl()
        {
            InitializeComponent();

            ExceptionLogger.ConfigureLogFile();
        }



        /// <summary>
        /// Wizard step that picks the SharePoint target library or folder. Going back or forward
        /// hands the main panel to another step, and this instance is parked in ObjectHolder so its
        /// tree and selection survive.
        /// </summary>
        public SelectSharePointUrl(MainWindow m_objMainWindow)
        {
            g_objMainWindow = m_objMainWindow;

            InitializeComponent();

            ExceptionLogger.ConfigureLogFile();

            // The option text must match the value stored in ObjectHolder exactly, including its
            // spelling. In that flow the step label shows 3 in place of 4.
            if (ObjectHolder.obj_strSelectedOption == "Lotes Notes Emails to Sharepoint")
            {
                lblStep.Text = lblStep.Text.Replace("4", "3");
            }

            newFoldersUrlList = new ArrayList();
            newDocList = new ArrayList();
            dataTable_Files = new DataTable();
            namesCollection = new AutoCompleteStringCollection();

            // The column order (image, Title, Modified, Modified By) must match the object arrays
            // passed to Rows.Add in UpdateTreeAndGridView, which give the last editor's name.
            dataTable_Files.Columns.Clear();
            dataTable_Files.Columns.Add(" ", typeof(Image));

            dataTable_Files.Columns.Add("Title");
            dataTable_Files.Columns.Add("Modified");
            dataTable_Files.Columns.Add("Modified By");

            // The first grid pages 10 rows. Each tree update rebuilds it with 20.
            gridViewData = new PrinoVex.Gadgets.PagingControl(dataTable_Files, 10);

            // Narrows the image column against the text columns, which weigh about 120 each.
            gridViewData.DataGrid.Columns[0].FillWeight = gridImageColumnWidth;
            addPagingControlGrid();

            // Load remembered URLs before the autocomplete source is attached.
            getCachedUrl(namesCollection);

            lbl_selectedPath.Text = "";
            txt_SharepointUrl.AutoCompleteMode = AutoCompleteMode.Suggest;
            txt_SharepointUrl.AutoCompleteSource = AutoCompleteSource.CustomSource;
            txt_SharepointUrl.AutoCompleteCustomSource = namesCollection;

            ActiveControl = txt_SharepointUrl;
            txt_SharepointUrl.Focus();
        }


        // Function To Get Urls From CachedURLs File
        private void getCachedUrl(AutoCompleteStringCollection namesCollection)
        {
            // Reads the cache file, one URL per line. Duplicate lines are skipped, and a missing
            // file leaves the collection empty. Any read error is logged and the suggestions stay
            // as loaded so far.
            try
            {
                if (System.IO.File.Exists(Application.StartupPath + "\\DB_File\\CachedURLs"))
                {
                    string collectionURL;

                    // The true argument lets the reader detect the encoding from a byte order
                    // mark.
                    using (StreamReader objSR = new StreamReader(Application.StartupPath + @"\DB_File\CachedURLs", true))
                    {
                        // Peek returns -1 at end of file, which ends the loop.
                        while (objSR.Peek() >= 0)
                        {
                            collectionURL = objSR.ReadLine();
                            if (!namesCollection.Contains(collectionURL))
                            {
                                namesCollection.Add(collectionURL);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError("SelectSharePointUrl", "getCachedUrl", ex);
            }
        }

        // Function To Write Valid Urls Into CachedURLs File
        private void cacheValidUrl(string url)
        {
            // Appends one line per call, so the file only grows. Callers keep it duplicate-free by
            // checking namesCollection first. If the DB_File folder is absent the write throws and
            // is only logged.
            try
            {
                System.IO.StreamWriter objSW = new System.IO.StreamWriter(Application.StartupPath + @"\DB_File\CachedURLs", true);
                objSW.WriteLine(url);
                objSW.Close();
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError("SelectSharePointUrl", "catchedValidUrl", ex);
            }
        }


        private void btn_previous_Click(object sender, EventArgs e)
        {
            // Registers this instance so the earlier step can come back to it with the tree
            // intact.
            ObjectHolder.obj_SelectSharepointUrl = this;

            if (ObjectHolder.obj_strSelectedOption == "Lotes Notes Emails to Sharepoint")
            {
                g_objMainWindow.helpSheet.UpdateHelpPanel(Application.StartupPath + @"\XML\BulkMigrationUsrCntrl.xml");

                // Reuses the step kept in ObjectHolder when there is one. Otherwise a new one is
                // built, and it is not stored back here.
                if (ObjectHolder.obj_BulkMigrationUsrCntrl != null)
                {
                    g_objMainWindow.mainPanel.Controls.Clear();
                    g_objMainWindow.mainPanel.Controls.Add(ObjectHolder.obj_BulkMigrationUsrCntrl);
                }
                else
                {
                    BulkMigrationUsrCntrl objBulkMigration = new BulkMigrationUsrCntrl(g_objMainWindow, false);
                    objBulkMigration.Dock = DockStyle.Fill;
                    g_objMainWindow.mainPanel.Controls.Clear();
                    g_objMainWindow.mainPanel.Controls.Add(objBulkMigration);
                }
            }
            else
            {
                g_objMainWindow.helpSheet.UpdateHelpPanel(Application.StartupPath + @"\XML\ApplyFilters.xml");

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
        }

        /// <summary>
        /// Goes forward only when a URL was entered, a path was picked in the tree, and that path
        /// is not a site.
        /// </summary>
        private void btn_next_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txt_SharepointUrl.Text))
            {
                PrinoVex.Gadgets.Util.ShowAlert("QUARENOR", "Express Migrator for Sharepoint", "Enter a valid sharePoint url and click on login.",
                                                                                 PrinoVex.Gadgets.Choice.OK, PrinoVex.Gadgets.IconType.WARNING);
                return;
            }

            if (string.IsNullOrEmpty(lbl_selectedPath.Text))
            {
                PrinoVex.Gadgets.Util.ShowAlert("QUARENOR", "Express Migrator for Sharepoint", "Select document library or folder url to continue.",
                                                                                 PrinoVex.Gadgets.Choice.OK, PrinoVex.Gadgets.IconType.ERROR);
                return;
            }

            bool isSiteUrl;
            // The returned Error is not consulted. Only the out flag decides whether the picked
            // path is a site, which is refused because the target must be a library or folder.
            SharepointLibrary.SharepointConnector.IsSiteUrl(SharepointLibrary.SharepointConnector.UserName,
                                                     SharepointLibrary.SharepointConnector.Password, lbl_selectedPath.Text, out isSiteUrl);
            if (isSiteUrl)
            {
                PrinoVex.Gadgets.Util.ShowAlert("QUARENOR", "Express Migrator for Sharepoint", "Select document library or folder url to continue.",
                                                                                 PrinoVex.Gadgets.Choice.OK, PrinoVex.Gadgets.IconType.ERROR);
                return;
            }

            ObjectHolder.obj_SelectSharepointUrl = this;
            // The picked path becomes the migration target read by later steps.
            ObjectHolder.obj_strTargetLocation = lbl_selectedPath.Text;

            if (ObjectHolder.obj_strSelectedOption == "Lotes Notes Emails to Sharepoint")
            {
                g_objMainWindow.helpSheet.UpdateHelpPanel(Application.StartupPath + @"\XML\JobSummary.xml");

                JobSummary objSummary = new JobSummary(g_objMainWindow);
                objSummary.Dock = DockStyle.Fill;
                g_objMainWindow.mainPanel.Controls.Clear();
                g_objMainWindow.mainPanel.Controls.Add(objSummary);

                selectedPathChanged = false;
            }
            else
            {
                g_objMainWindow.helpSheet.UpdateHelpPanel(Application.StartupPath + @"\XML\MaintainFileProperty.xml");

                Cursor.Current = Cursors.WaitCursor;
                if (ObjectHolder.obj_MaintainFileProperties != null)
                {
                    g_objMainWindow.mainPanel.Controls.Clear();
                    g_objMainWindow.mainPanel.Controls.Add(ObjectHolder.obj_MaintainFileProperties);


                    // Default columns are rebuilt only when the picked path changed, so an
                    // unchanged target keeps earlier column edits. The flag is not cleared on this
                    // path.
                    if (selectedPathChanged == true)
                        ObjectHolder.obj_MaintainFileProperties.BuildDefaultColumn();
                    if (ObjectHolder.obj_boolMaintainDates == true)
                        ObjectHolder.obj_MaintainFileProperties.PopulateGridView(true);
                    else
                        ObjectHolder.obj_MaintainFileProperties.PopulateGridView(false);
                    // Returns before the cursor reset at the end of the method.
                    return;
                }
                else
                {
                    // A new step is configured before it is shown. The cached step above is shown
                    // first and then refreshed.
                    MaintainFileProperties objMaintainFiles = new MaintainFileProperties(g_objMainWindow);

                    objMaintainFiles.Dock = DockStyle.Fill;

                    if (selectedPathChanged == true)
                        objMaintainFiles.BuildDefaultColumn();

                    if (ObjectHolder.obj_boolMaintainDates == true)
                        objMaintainFiles.PopulateGridView(true);
                    else
                        objMaintainFiles.PopulateGridView(false);

                    g_objMainWindow.mainPanel.Controls.Clear();
                    g_objMainWindow.mainPanel.Controls.Add(objMaintainFiles);
                }
            }
            Cursor.Current = Cursors.Default;
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            DialogResult result = PrinoVex.Gadgets.Util.ShowAlert("QUARENOR", "Express Migrator for Sharepoint", "Are you sure, you like to close this wizard ?",
                                                                                                PrinoVex.Gadgets.Choice.YESNO, PrinoVex.Gadgets.IconType.WARNING);

            if (result == DialogResult.Yes)
            {
                // A new job list replaces the whole wizard. This step's state is not kept.
                JobList objJobList = new JobList(g_objMainWindow);
                objJobList.Dock = DockStyle.Fill;
                g_objMainWindow.mainPanel.Controls.Clear();
                g_objMainWindow.mainPanel.Controls.Add(objJobList);
            }
        }

        /// <summary>
        /// Sign-in succeeds only if both static credentials are non-empty after the login dialog
        /// closes. Only then is the URL remembered in memory and in the cache file.
        /// </summary>
        private void btn_Login_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txt_SharepointUrl.Text))
            {
                PrinoVex.Gadgets.Util.ShowAlert("QUARENOR", "Express Migrator for Sharepoint", "Please enter valid sharePoint url.",
                                                              PrinoVex.Gadgets.Choice.OK, PrinoVex.Gadgets.IconType.WARNING);
                ActiveControl = txt_SharepointUrl;
                txt_SharepointUrl.Focus();
                return;
            }

            if (!(txt_SharepointUrl.Text.EndsWith("/")))
                txt_SharepointUrl.Text = txt_SharepointUrl.Text + "/";

            SharePointLoginForm objSharepointLogin = new SharePointLoginForm(txt_SharepointUrl.Text, this);
            objSharepointLogin.ShowDialog();
            objSharepointLogin.Dispose();

            if (!string.IsNullOrEmpty(SharepointLibrary.SharepointConnector.UserName)
                                                && !string.IsNullOrEmpty(SharepointLibrary.SharepointConnector.Password))
            {
                // The check against the collection keeps the file and the suggestions free of
                // duplicates.
                if (!(namesCollection.Contains(txt_SharepointUrl.Text)))
                {
                    namesCollection.Add(txt_SharepointUrl.Text);
                    cacheValidUrl(txt_SharepointUrl.Text);
                }
                txt_SharepointUrl.AutoCompleteMode = AutoCompleteMode.Suggest;
                txt_SharepointUrl.AutoCompleteSource = AutoCompleteSource.CustomSource;
                txt_SharepointUrl.AutoCompleteCustomSource = namesCollection;
            }

            ActiveControl = txt_SharepointUrl;
            txt_SharepointUrl.Focus();
        }


        /// <summary>
        /// Maps a file extension to an index in imageListSharepoint, so the list order must match
        /// these numbers. The comparison is case-sensitive, so ".PDF" or ".docx" falls through to
        /// 14, the same as ".txt".
        /// </summary>
        private int getImageIndex(string fileName)
        {
            string ext = Path.GetExtension(fileName);
            if (ext == ".mdb" || ext == ".mdbx")
                return 0;

            else if (ext == ".aspx")
                return 3;

            else if (ext == ".xls" || ext == ".xlsx")
                return 4;

            else if (ext == ".pdf")
                return 5;

            else if (ext == ".ppt")
                return 6;

            else if (ext == ".bmp")
                return 7;

            else if (ext == ".gif")
                return 8;

            else if (ext == ".jpg")
                return 9;

            else if (ext == ".png")
                return 10;

            else if (ext == ".doc")
                return 12;

            else if (ext == ".txt")
                return 14;
            else
                return 14;
        }


        /// <summary>
        /// Fills the child nodes of parentNode and the file grid from one XML response whose shape
        /// is not known in advance. Four readers are tried in order: folder items, sites,
        /// libraries, then list rows. A reader hands over to the next by throwing, usually when an
        /// expected attribute is missing. Nodes added before a reader threw stay in the tree.
        /// </summary>
        private void UpdateTreeAndGridView(TreeNode parentNode, XmlNode siteCollectionNode, string parentUrl)
        {
            try
            {
                // Clearing first means that expanding a node again replaces its children and the
                // grid rows instead of adding to them.
                parentNode.Nodes.Clear();
                dataTable_Files.Rows.Clear();

                Cursor.Current = Cursors.WaitCursor;
                ExceptionLogger.LogDebug("UpdateTreeAndGridView()");

                ObjectHolder.NodeData objNodeData;

                try
                {
                    // Only a node named "FolderNode" is read as folder contents. Any other name
                    // throws a DivideByZeroException on purpose so the outer catch moves on to the
                    // site reader.
                    if (siteCollectionNode.Name != "FolderNode")
                    {
                        int zero = 0;
                        int forceFallback = 5 / zero;
                    }

                    ExceptionLogger.LogDebug("try block fetching folder contents URL:" + parentUrl);

                    //This block for library content exploring
                    foreach (XmlNode items in siteCollectionNode.ChildNodes)
                    {

                        // A per-item catch: a bad item is logged and skipped, and once this reader
                        // has started it never falls back to the others.
                        try
                        {
                            // Items without ows_FSObjType are skipped.
                            if (items.Attributes["ows_FSObjType"] == null)
                                continue;

                            // A value ending in "#1" marks a folder, for example "3;#1". Every
                            // other value is read as a file row.
                            if (items.Attributes["ows_FSObjType"].Value.EndsWith("#1"))
                            {
                                string folderName = items.Attributes["ows_LinkFilename"].Value.ToString();
                                bool isNewlyCreated = false;
                                TreeNode currentNode = new TreeNode(folderName);
                                objNodeData = new ObjectHolder.NodeData();
                                // Child URLs are built from the parent's URL plus the name and a
                                // slash, for example ".../Docs/" + "Reports" gives
                                // ".../Docs/Reports/". Lookups in newFoldersUrlList depend on this
                                // exact form.
                                objNodeData.URL = parentUrl + folderName + "/";
                                objNodeData.NodeType = ObjectHolder.NodeType.Folder;
                                objNodeData.newlyCreated = false;
                                currentNode.Tag = objNodeData;
                                if (newFoldersUrlList.Count != 0)
                                {
                                    for (int i = 0; i < newFoldersUrlList.Count; i++)
                                    {
                                        if (objNodeData.URL.Equals(newFoldersUrlList[i]))
                                        {
                                            currentNode.ImageIndex = 17;
                                            currentNode.SelectedImageIndex = 17;
                                            isNewlyCreated = true;
                                            objNodeData.newlyCreated = true;
                                            break;
                                        }
                                    }
                                }
                                if (!isNewlyCreated)
                                {
                                    currentNode.ImageIndex = 15;
                                    currentNode.SelectedImageIndex = 15;
                                }
                                parentNode.Nodes.Add(currentNode);
                            }
                            else
                            {
                                //Update DataGridView with files details in selected folder
                                string fileName, modified, editor;
                                int i;

                                fileName = items.Attributes["ows_LinkFilename"].Value.ToString();
                                i = getImageIndex(fileName);
                                modified = items.Attributes["ows_Modified"].Value.ToString();
                                editor = items.Attributes["ows_Editor"].Value.ToString();
                                // Keeps the text after the last '#', for example "1;#Site Owner"
                                // gives "Site Owner". A value without '#' is kept whole.
                                string[] tempStrArr = editor.Split(new char[] { '#' });
                                editor = tempStrArr[tempStrArr.Length - 1];
                                // The image is looked up by index in imageListSharepoint, so that
                                // list needs at least 15 images.
                                dataTable_Files.Rows.Add(new object[] { imageListSharepoint.Images[i], fileName, modified, editor });
                            }
                        }
                        catch (Exception ex)
                        {
                            ExceptionLogger.LogError("SelectSharePointUrl", "UpdateTreeAndGridView", ex);
                        }
                    }
                }

                catch (Exception ex)
                {
                    try
                    {
                        ExceptionLogger.LogDebug("try block fetching all site URL:" + parentUrl);

                        //This block for all site content exploring
                        foreach (XmlNode siteNode in siteCollectionNode.ChildNodes)
                        {
                           // Site reader. It needs Title and Url on every child, and a missing one
                           // throws into the library reader. The child URL is built from the last
                           // segment of the Url attribute, not from the title, which may differ.
                           string treeNodeText = siteNode.Attributes["Title"].Value.ToString();
                           string siteUrl = siteNode.Attributes["Url"].Value.ToString();
                           string TreeNodeTag = parentUrl;
                           TreeNodeTag = TreeNodeTag + siteUrl.Substring(siteUrl.LastIndexOf("/") + 1) + "/";
                           TreeNode currentNode = new TreeNode(treeNodeText);
                           objNodeData = new ObjectHolder.NodeData();
                           objNodeData.URL = TreeNodeTag;
                           objNodeData.NodeType = ObjectHolder.NodeType.Site;
                           currentNode.Tag = objNodeData;
                           currentNode.ImageIndex = 13;
                           currentNode.SelectedImageIndex = 13;

                           parentNode.Nodes.Add(currentNode);
                        }
                    }
                    catch (Exception exInner)
                    {
                        try
                        {
                            ExceptionLogger.LogDebug("try block fetching site contents URL:" + parentUrl);

                            //This block for Site contents
                            foreach (XmlNode libraryNode in siteCollectionNode.ChildNodes)
                            {
                                // Library reader. It needs Title and DefaultViewUrl on every
                                // child. The child URL is built from the library's folder in
                                // DefaultViewUrl, not from the title, which may differ.
                                string siteTitle = libraryNode.Attributes["Title"].Value;

                                //get the name of the library with path
                                string libConvertedDefaultViewUrl = libraryNode.Attributes["DefaultViewUrl"].Value.Replace(@"/Forms/AllItems.aspx", string.Empty);

                                //add name of the library with its path to tag
                                string currentTag = parentUrl;
                                currentTag = currentTag + libConvertedDefaultViewUrl.Substring(libConvertedDefaultViewUrl.LastIndexOf("/") + 1) + "/";
                                objNodeData = new ObjectHolder.NodeData();
                                objNodeData.URL = currentTag;
                                objNodeData.NodeType = ObjectHolder.NodeType.DocumentLibrary;
                                objNodeData.newlyCreated = false;

                                TreeNode currentNode = new TreeNode(siteTitle);
                                currentNode.Tag = objNodeData;
                                bool isNewlyCreated = false;
                                if (newDocList.Count != 0)
                                {
                                    for (int i = 0; i < newDocList.Count; i++)
                                    {
                                        if (objNodeData.URL.Equals(newDocList[i]))
                                        {
                                            currentNode.ImageIndex = 21;
                                            currentNode.SelectedImageIndex = 21;
                                            isNewlyCreated = true;
                                            objNodeData.newlyCreated = true;
                                            break;
                                        }
                                    }
                                }
                                if (!isNewlyCreated)
                                {
                                    currentNode.ImageIndex = 11;
                                    currentNode.SelectedImageIndex = 11;
                                }
                                parentNode.Nodes.Add(currentNode);
                            }
                        }
                        catch (Exception exinner)
                        {

                            // List reader. Rows sit one level deeper, under each child of the
                            // response. Children without attributes, such as text nodes, are
                            // skipped.
                            try
                            {
                                ExceptionLogger.LogDebug("try block fetching list contents URL:" + parentUrl);

                                //This block for lists contents
                                foreach (XmlNode rootNode in siteCollectionNode.ChildNodes)
                                {
                                  foreach (XmlNode items in rootNode.ChildNodes)
                                  {
                                      if (items.Attributes != null)
                                      {
                                        string lstFileName = items.Attributes["ows_LinkFilename"].Value.ToString();
                                        string lstFileref = items.Attributes["ows_FileRef"].Value.ToString();

                                        string[] tempStrArr = lstFileref.Split(new char[] { '#' });
                                        string strDocName = tempStrArr[tempStrArr.Length - 1];
                                        strDocName.Replace(@"Docs/", null);
                                        string fsObjType = items.Attributes["ows_FSObjType"].Value.ToString();
                                        tempStrArr = fsObjType.Split(new char[] { '#' });
                                        // The folder flag is the text after the last '#', so
                                        // "3;#1" gives "1".
                                        string FSType = tempStrArr[tempStrArr.Length - 1];

                                        if (FSType == "1")
                                        {
                                           TreeNode currentNode = new TreeNode(lstFileName);
                                           objNodeData = new ObjectHolder.NodeData();
                                           objNodeData.NodeType = ObjectHolder.NodeType.Folder;
                                           objNodeData.URL = parentUrl + lstFileName + "/";
                                           objNodeData.newlyCreated = false;
                                           currentNode.Tag = objNodeData;

                                          bool isNewlyCreated = false;
                                          if (newFoldersUrlList.Count != 0)
                                          {
                                             for (int i = 0; i < newFoldersUrlList.Count; i++)
                                             {
                                                if (objNodeData.URL.Equals(newFoldersUrlList[i]))
                                                {
                                                    currentNode.ImageIndex = 17;
                                                    currentNode.SelectedImageIndex = 17;
                                                    isNewlyCreated = true;
                                                    objNodeData.newlyCreated = true;
                                                    break;
                                                }
                                             }
                                          }
                                          if (!isNewlyCreated)
                                          {
                                            currentNode.ImageIndex = 15;
                                            currentNode.SelectedImageIndex = 15;
                                          }
                                         parentNode.Nodes.Add(currentNode);
                                        }
                                        else
                                        {
                                            string fileName, modified, editor;
                                            int i;

                                            fileName = items.Attributes["ows_LinkFilename"].Value.ToString();
                                            modified = items.Attributes["ows_Modified"].Value.ToString();
                                            editor = items.Attributes["ows_Editor"].Value.ToString();
                                            string[] tempStrArr1 = editor.Split(new char[] { '#' });
                                            editor = tempStrArr1[tempStrArr1.Length - 1];
                                            i = getImageIndex(fileName);
                                            dataTable_Files.Rows.Add(new object[] { imageListSharepoint.Images[i], fileName, modified, editor });
                                        }
                                     }
                                   }
                                }
                            }
                            catch (Exception exp3)
                            {
                                // The last reader's failure is only logged. The tree may then have
                                // no children and the grid no rows.
                                ExceptionLogger.LogError("SelectSharepointUrl", "UpdateTreeAndGridView", exp3);
                            }
                      }
                  }
              }
              // Expands the whole subtree.
              parentNode.ExpandAll();

              // The grid is rebuilt from the refreshed table on every update, and
              // addPagingControlGrid replaces the panel's previous grid.
              gridViewData = new PrinoVex.Gadgets.PagingControl(dataTable_Files, 20);
              gridViewData.DataGrid.Columns[0].FillWeight = gridImageColumnWidth;
              addPagingControlGrid();
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError("SelectSharePointUrl", "UpdateTreeAndGridView", ex);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Enables the menu entries by node kind. Index 0 is on for libraries and folders, index 3
        /// only for libraries created in this session, index 1 only for folders created in this
        /// session, and index 2 only for sites. The entry order in contextMenu_Options must match
        /// these indexes.
        /// </summary>
        private void showPopup(TreeNodeMouseClickEventArgs e)
        {
            contextMenu_Options.Items[0].Enabled = false;
            contextMenu_Options.Items[1].Enabled = false;
            contextMenu_Options.Items[2].Enabled = false;
            contextMenu_Options.Items[3].Enabled = false;

            System.Drawing.Point pt = new System.Drawing.Point(e.X, e.Y);
            // A click on empty space shows no menu. All entries are already disabled by then.
            TreeNode node = treeView_SharePoint.GetNodeAt(pt);

            if (node == null)
                return;

            System.Drawing.Point screenPt = treeView_SharePoint.PointToScreen(pt);
            // Converts the point from tree coordinates to this control's coordinates, because the
            // menu is shown relative to this control.
            System.Drawing.Point formPt = this.PointToClient(screenPt);

            // Every tree node is expected to carry an ObjectHolder.NodeData in Tag.
            ObjectHolder.NodeData nodeData = (ObjectHolder.NodeData)e.Node.Tag;
            switch (nodeData.NodeType)
            {
                case ObjectHolder.NodeType.DocumentLibrary:
                    contextMenu_Options.Items[0].Enabled = true;
                    if (nodeData.newlyCreated)
                    {
                        contextMenu_Options.Items[3].Enabled = true;
                    }
                    break;
                case ObjectHolder.NodeType.Folder:
                    contextMenu_Options.Items[0].Enabled = true;
                    if (nodeData.newlyCreated)
                    {
                        contextMenu_Options.Items[1].Enabled = true;
                    }
                    break;
                case ObjectHolder.NodeType.Site:
                    contextMenu_Options.Items[2].Enabled = true;
                    break;
            }
            contextMenu_Options.Show(this, formPt);
        }


        /// <summary>
        /// Styles the current paging grid and puts it in tableLayoutPanel_forGrid as the only
        /// control there. It must run after every new PagingControl is created.
        /// </summary>
        private void addPagingControlGrid()
        {
            DataGridViewImageColumn imageColumn = new DataGridViewImageColumn();
            DataGridViewTextBoxColumn titleColumn;
            DataGridViewTextBoxColumn modifiedColumn;
            DataGridViewTextBoxColumn createdByColumn;

            gridViewData.DataGrid.AllowUserToAddRows = false;
            gridViewData.DataGrid.AllowUserToDeleteRows = false;
            gridViewData.DataGrid.AllowUserToOrderColumns = true;
            gridViewData.DataGrid.AllowUserToResizeRows = false;
            gridViewData.DataGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            gridViewData.DataGrid.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();

            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            gridViewData.DataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            gridViewData.DataGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            gridViewData.DataGrid.DefaultCellStyle = dataGridViewCellStyle2;
            gridViewData.DataGrid.Location = new System.Drawing.Point(0, 0);
            gridViewData.DataGrid.Margin = new Padding(0);
            gridViewData.DataGrid.Name = "gridViewData";
            gridViewData.DataGrid.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            gridViewData.DataGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            gridViewData.DataGrid.RowHeadersVisible = false;
            gridViewData.DataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gridViewData.DataGrid.Size = new System.Drawing.Size(644, 258);
            gridViewData.DataGrid.TabIndex = 61;
            gridViewData.DataGrid.CellBorderStyle = DataGridViewCellBorderStyle.None;
            imageColumn.FillWeight = 0.5f;
            imageColumn.HeaderText = " ";
            imageColumn.Name = "dataGridViewImageColumn";
            imageColumn.ReadOnly = true;
            imageColumn.Resizable = DataGridViewTriState.True;
            imageColumn.SortMode = DataGridViewColumnSortMode.Automatic;

            titleColumn = new DataGridViewTextBoxColumn();
            titleColumn.FillWeight = 120.1513F;
            titleColumn.HeaderText = "Title";
            titleColumn.Name = "dataGridViewTextBoxColumn2";
            titleColumn.ReadOnly = true;

            modifiedColumn = new DataGridViewTextBoxColumn();
            modifiedColumn.FillWeight = 119.6198F;
            modifiedColumn.HeaderText = "Modified";
            modifiedColumn.Name = "dataGridViewTextBoxColumn3";
            modifiedColumn.ReadOnly = true;

            createdByColumn = new DataGridViewTextBoxColumn();
            createdByColumn.FillWeight = 119.6198F;
            createdByColumn.HeaderText = "Created by";
            createdByColumn.Name = "dataGridViewTextBoxColumn4";
            createdByColumn.ReadOnly = true;

            gridViewData.DataGrid.Dock = DockStyle.Fill;
            gridViewData.Margin = new Padding(0);
            gridViewData.Dock = DockStyle.Fill;

            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();

            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.False;
            // Replaces the DefaultCellStyle assigned above. The later assignment is the one in
            // effect.
            gridViewData.DataGrid.DefaultCellStyle = dataGridViewCellStyle4;
            gridViewData.DataGrid.Dock = DockStyle.Fill;
            gridViewData.DataGrid.EditMode = DataGridViewEditMode.EditOnKeystroke;
            gridViewData.DataGrid.Location = new System.Drawing.Point(0, 17);
            gridViewData.DataGrid.Margin = new Padding(0);
            gridViewData.DataGrid.ReadOnly = true;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Yellow;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            // Replaces the row header style assigned above, which has no visible effect while row
            // headers are hidden.
            gridViewData.DataGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            gridViewData.DataGrid.RowHeadersVisible = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.MidnightBlue;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.White;
            gridViewData.DataGrid.RowsDefaultCellStyle = dataGridViewCellStyle6;
            gridViewData.DataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.White;
            gridViewData.DataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            gridViewData.SearchPanel = false;

            // The grid it replaces is disposed, so that its window handles are released.
            while (tableLayoutPanel_forGrid.Controls.Count > 0)
                tableLayoutPanel_forGrid.Controls[0].Dispose();
            tableLayoutPanel_forGrid.Controls.Clear();
            tableLayoutPanel_forGrid.Controls.Add(gridViewData);
        }

        private void txt_SharepointUrl_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the URL box acts like the Login button.
            if (e.KeyChar == (char)Keys.Enter)
            {
                btn_Login_Click(sender, e);
            }
        }

        private void SelectSharePointUrl_Load(object sender, EventArgs e)
        {
            ActiveControl = txt_SharepointUrl;
            txt_SharepointUrl.Focus();
        }

        private void SelectSharePointUrl_Enter(object sender, EventArgs e)
        {
            ActiveControl = txt_SharepointUrl;
            txt_SharepointUrl.Focus();
        }

        private void treeView_SharePoint_MouseUp(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Loads the clicked node, its children into the tree and its files into the grid, and
        /// makes its URL the picked path. A right click then opens the node's menu.
        /// </summary>
        private void treeView_SharePoint_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            parentNode = e.Node;
            treeView_SharePoint.SelectedNode = e.Node;
            loadNode(e.Node);
            if (e.Button == MouseButtons.Right)
            {
                showPopup(e);
            }
        }

        private void loadNode(TreeNode node)
        {
            try
            {
                ObjectHolder.NodeData nodeData = (ObjectHolder.NodeData)node.Tag;
                XmlNode siteCollectionNode;
                bool result;
                SharepointLibrary.SharepointConnector.GetHierarchy(SharepointLibrary.SharepointConnector.UserName,
                                                         SharepointLibrary.SharepointConnector.Password, nodeData.URL, out siteCollectionNode, out result);
                // Also when nothing was found, such as a site without libraries, so that no stale
                // children or files stay shown.
                UpdateTreeAndGridView(node, siteCollectionNode, nodeData.URL);
                lbl_selectedPath.Text = nodeData.URL;
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError("SelectSharePointUrl", "loadNode", ex);
            }
        }

        #region Create Delete Folder and Library

        /// <summary>
        /// Creates a folder, named in an input box, in the clicked library or folder.
        /// </summary>
        private void btn_CreateFolder_Click(object sender, EventArgs e)
        {
            try
            {
                ObjectHolder.NodeData nodeData = (ObjectHolder.NodeData)parentNode.Tag;
                string folderName = Microsoft.VisualBasic.Interaction.InputBox("Enter folder name.", "Express Migrator for Sharepoint", "", -1, -1);
                if (string.IsNullOrEmpty(folderName))
                    return;

                bool result;
                SharepointLibrary.Error err = SharepointLibrary.SharepointConnector.CreateFolder(SharepointLibrary.SharepointConnector.UserName,
                                                         SharepointLibrary.SharepointConnector.Password, nodeData.URL, folderName, out result);
                if (!result)
                {
                    PrinoVex.Gadgets.Util.ShowAlert("QUARENOR", "Express Migrator for Sharepoint", err != null ? err.Message : "Unable to create folder " + folderName + ".",
                                                                                 PrinoVex.Gadgets.Choice.OK, PrinoVex.Gadgets.IconType.ERROR);
                    return;
                }
                newFoldersUrlList.Add(nodeData.URL + folderName + "/");
                loadNode(parentNode);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError("SelectSharePointUrl", "btn_CreateFolder_Click", ex);
            }
        }

        /// <summary>
        /// Deletes the clicked folder, one created in this session, and loads its parent.
        /// </summary>
        private void btn_DeleteFolder_Click(object sender, EventArgs e)
        {
            try
            {
                ObjectHolder.NodeData nodeData = (ObjectHolder.NodeData)parentNode.Tag;
                TreeNode upperNode = parentNode.Parent;
                bool result;
                SharepointLibrary.SharepointConnector.DeleteFolder(SharepointLibrary.SharepointConnector.UserName, SharepointLibrary.SharepointConnector.Password,
                                                         ((ObjectHolder.NodeData)upperNode.Tag).URL, parentNode.Text, out result);
                if (!result)
                {
                    PrinoVex.Gadgets.Util.ShowAlert("QUARENOR", "Express Migrator for Sharepoint", "Unable to delete folder " + parentNode.Text + ".",
                                                                                 PrinoVex.Gadgets.Choice.OK, PrinoVex.Gadgets.IconType.ERROR);
                    return;
                }
                newFoldersUrlList.Remove(nodeData.URL);
                parentNode = upperNode;
                loadNode(upperNode);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError("SelectSharePointUrl", "btn_DeleteFolder_Click", ex);
            }
        }

        /// <summary>
        /// Creates a document library, named in an input box, in the clicked site.
        /// </summary>
        private void btn_CreateDocLib_Click(object sender, EventArgs e)
        {
            try
            {
                ObjectHolder.NodeData nodeData = (ObjectHolder.NodeData)parentNode.Tag;
                string listName = Microsoft.VisualBasic.Interaction.InputBox("Enter document library name.", "Express Migrator for Sharepoint", "", -1, -1);
                if (string.IsNullOrEmpty(listName))
                    return;

                bool result;
                SharepointLibrary.SharepointConnector.CreateList(SharepointLibrary.SharepointConnector.UserName,
                                                         SharepointLibrary.SharepointConnector.Password, nodeData.URL, listName, out result);
                if (!result)
                {
                    PrinoVex.Gadgets.Util.ShowAlert("QUARENOR", "Express Migrator for Sharepoint", "Unable to create document library " + listName + ".",
                                                                                 PrinoVex.Gadgets.Choice.OK, PrinoVex.Gadgets.IconType.ERROR);
                    return;
                }
                newDocList.Add(nodeData.URL + listName + "/");
                loadNode(parentNode);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError("SelectSharePointUrl", "btn_CreateDocLib_Click", ex);
            }
        }

        /// <summary>
        /// Deletes the clicked document library, one created in this session, and loads its site.
        /// </summary>
        private void btn_DeleteDocLib_Click(object sender, EventArgs e)
        {
            try
            {
                ObjectHolder.NodeData nodeData = (ObjectHolder.NodeData)parentNode.Tag;
                TreeNode upperNode = parentNode.Parent;
                bool result;
                SharepointLibrary.SharepointConnector.DeleteList(SharepointLibrary.SharepointConnector.UserName, SharepointLibrary.SharepointConnector.Password,
                                                         ((ObjectHolder.NodeData)upperNode.Tag).URL, parentNode.Text, out result);
                if (!result)
                {
                    PrinoVex.Gadgets.Util.ShowAlert("QUARENOR", "Express Migrator for Sharepoint", "Unable to delete document library " + parentNode.Text + ".",
                                                                                 PrinoVex.Gadgets.Choice.OK, PrinoVex.Gadgets.IconType.ERROR);
                    return;
                }
                newDocList.Remove(nodeData.URL);
                parentNode = upperNode;
                loadNode(upperNode);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError("SelectSharePointUrl", "btn_DeleteDocLib_Click", ex);
            }
        }

        #endregion

        private void toolStripMenuItem_CreateFolder_Click(object sender, EventArgs e)
        {
            btn_CreateFolder_Click(sender, e);
        }

        private void toolStripMenuItem_DeleteFolder_Click(object sender, EventArgs e)
        {
            btn_DeleteFolder_Click(sender, e);
        }

        private void toolStripMenuItem_CreateDocLib_Click(object sender, EventArgs e)
        {
            btn_CreateDocLib_Click(sender, e);
        }

        private void toolStripMenuItem_DeleteDocLib_Click(object sender, EventArgs e)
        {
            btn_DeleteDocLib_Click(sender, e);
        }

        // Set when lbl_selectedPath changes; Next rebuilds the default columns only then.
        internal bool selectedPathChanged = false;
        /// <summary>
        /// Fill weight of the image column. The text columns weigh about 120, so this column gets
        /// roughly a seventh of their width.
        /// </summary>
        float gridImageColumnWidth = 20F;
        /// <summary>
        /// Any change to the picked path marks the next step's default columns for rebuild.
        /// </summary>
        private void lbl_selectedPath_TextChanged(object sender, EventArgs e)
        {
            selectedPathChanged = true;
        }
    }
}

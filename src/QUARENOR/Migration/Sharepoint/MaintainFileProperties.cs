using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using SharepointLibrary;

namespace QUARENOR.Migration.Sharepoint
{
    /// <summary>
    /// Wizard step that shows one row per file to migrate, with the target list's columns for the
    /// values each file gets, and the file's dates when they are kept.
    /// </summary>
    public partial class MaintainFileProperties : UserControl
    {
        // MainWindow
        private MainWindow g_objMainWindow = null;
        /// <summary>
        /// Default value of a metadata column by column name; new rows and a newly added column's
        /// cells start with it.
        /// </summary>
        private ListDictionary g_colNameWithValue;
        /// <summary>
        /// The grid's own columns (PathType, FilePath, RootFolderPath, Created, Modified) come
        /// first; the metadata columns start at this index.
        /// </summary>
        private const int firstMetaDataColumn = 5;

        public MaintainFileProperties(MainWindow m_objMainWindow)
        {
            g_objMainWindow = m_objMainWindow;

            InitializeComponent();

            ExceptionLogger.ConfigureLogFile();

            g_colNameWithValue = new ListDictionary();
        }

        /// <summary>
        /// Replaces the metadata columns with the target list's columns, recorded in
        /// obj_ListColumnMetaData as existing ones.
        /// </summary>
        internal void BuildDefaultColumn()
        {
            try
            {
                // Removing at index 5 until only the five fixed columns remain lets a second call
                // rebuild without duplicate columns.
                while (dataGridView_Files.Columns.Count > firstMetaDataColumn)
                {
                    dataGridView_Files.Columns.RemoveAt(firstMetaDataColumn);
                }
                // Defaults and metadata of a previous target are dropped before the new list is
                // read.
                g_colNameWithValue.Clear();
                ObjectHolder.obj_ListColumnMetaData = new Dictionary<string, ListColumnMetaData>();

                XmlNode fieldsNode;
                bool result;
                Error err = SharepointConnector.GetListColumns(SharepointConnector.UserName, SharepointConnector.Password, ObjectHolder.obj_strTargetLocation, out fieldsNode, out result);
                // On failure the grid keeps only the fixed columns, and the metadata map stays
                // empty.
                if (!result)
                {
                    ExceptionLogger.LogError("MaintainFileProperties", "BuildDefaultColumn", err.InnerException);
                    return;
                }

                foreach (XmlNode field in fieldsNode.ChildNodes)
                {
                    ListColumnMetaData metaData = new ListColumnMetaData();
                    metaData.DataType = attributeValue(field, "Type");
                    metaData.Description = attributeValue(field, "Description");
                    // A field without a Required attribute counts as not required.
                    metaData.IsRequired = attributeValue(field, "Required") ?? "FALSE";
                    // The default is a child element, not an attribute; it is null when absent.
                    metaData.DefaultValue = field["Default"] == null ? null : field["Default"].InnerText;

                    DataGridViewColumn col;
                    if (metaData.DataType == "Boolean")
                    {
                        col = new DataGridViewCheckBoxColumn();
                    }
                    else if (metaData.DataType == "Choice")
                    {
                        DataGridViewComboBoxColumn comboColumn = new DataGridViewComboBoxColumn();
                        // A Choice field without CHOICES gets an empty drop-down.
                        if (field["CHOICES"] != null)
                        {
                            foreach (XmlNode choice in field["CHOICES"].ChildNodes)
                            {
                                comboColumn.Items.Add(choice.InnerText);
                            }
                        }
                        col = comboColumn;
                    }
                    else
                    {
                        col = new DataGridViewTextBoxColumn();
                    }
                    // The internal name keys both the metadata map and the defaults, and later
                    // names the DataTable column. A repeated name replaces the earlier metadata
                    // entry.
                    col.Name = attributeValue(field, "Name");
                    col.HeaderText = attributeValue(field, "DisplayName");
                    dataGridView_Files.Columns.Add(col);
                    ObjectHolder.obj_ListColumnMetaData[col.Name] = metaData;

                    // Columns without a default start with empty cells.
                    if (!string.IsNullOrEmpty(metaData.DefaultValue))
                    {
                        // A Yes/No default is "1" or "0" in the list and a tick in the grid.
                        g_colNameWithValue[col.Name] = metaData.DataType == "Boolean" ? (object)(metaData.DefaultValue == "1") : metaData.DefaultValue;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError("MaintainFileProperties", "BuildDefaultColumn", ex);
            }
        }

        private static string attributeValue(XmlNode node, string name)
        {
            // A missing attribute gives null instead of throwing.
            return node.Attributes[name] == null ? null : node.Attributes[name].Value;
        }

        /// <summary>
        /// One row per file to migrate. A picked folder gives a row for every file beneath it, with
        /// the folder as its root; ApplyFilters has done that already when it filtered.
        /// </summary>
        internal void PopulateGridView(bool maintainDates)
        {
            try
            {
                dataGridView_Files.Rows.Clear();
                // These columns are only hidden when dates are not kept. Their cells are still
                // filled, and they are still read on Next.
                dataGridView_Files.Columns["Created"].Visible = maintainDates;
                dataGridView_Files.Columns["Modified"].Visible = maintainDates;
                // No selection leaves the grid empty, and Next then reports 0 files.
                if (ObjectHolder.obj_SelectedPathList == null)
                    return;

                foreach (string path in ObjectHolder.obj_SelectedPathList)
                {
                    if (ObjectHolder.obj_SelectedPathWithRoot != null)
                    {
                        // When a root map is present, paths are taken as already filtered and are
                        // not expanded again.
                        addFileRow(path, ObjectHolder.obj_SelectedPathWithRoot[path]);
                    }
                    else if (Directory.Exists(path))
                    {
                        // Takes every file in all subfolders; an empty folder gives no rows.
                        foreach (string file in Directory.GetFiles(path, "*", SearchOption.AllDirectories))
                        {
                            addFileRow(file, path);
                        }
                    }
                    else
                    {
                        // Anything that is neither mapped nor an existing folder is taken as a
                        // single file with no root.
                        addFileRow(path, null);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError("MaintainFileProperties", "PopulateGridView", ex);
            }
        }

        private void addFileRow(string filePath, string rootFolderPath)
        {
            // Values follow the fixed column order. For a path that does not exist, the date calls
            // return a placeholder date rather than throwing.
            int index = dataGridView_Files.Rows.Add(rootFolderPath == null ? "File" : "Folder", filePath, rootFolderPath,
                                                    File.GetCreationTime(filePath), File.GetLastWriteTime(filePath));
            foreach (DictionaryEntry entry in g_colNameWithValue)
            {
                dataGridView_Files.Rows[index].Cells[(string)entry.Key].Value = entry.Value;
            }
        }

        private void btn_AddColumn_Click(object sender, EventArgs e)
        {
            // Counted before the dialog, so any column from this index on was added by it.
            int columnCount = dataGridView_Files.Columns.Count;
            // Passed by ref so the dialog can record the new column's default in it.
            AddColumn objAddColumn = new AddColumn(dataGridView_Files, ref g_colNameWithValue);
            objAddColumn.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes.
            objAddColumn.Dispose();

            // The dialog adds the column itself; its cells start with its default value.
            for (int i = columnCount; i < dataGridView_Files.Columns.Count; i++)
            {
                string colName = dataGridView_Files.Columns[i].Name;
                if (g_colNameWithValue.Contains(colName))
                {
                    foreach (DataGridViewRow row in dataGridView_Files.Rows)
                    {
                        row.Cells[i].Value = g_colNameWithValue[colName];
                    }
                }
            }
        }

        private void btn_previous_Click(object sender, EventArgs e)
        {
            // Kept so a later return to this step finds the same grid and its edits.
            ObjectHolder.obj_MaintainFileProperties = this;
            g_objMainWindow.helpSheet.UpdateHelpPanel(Application.StartupPath + @"\XML\SelectSharepointUrl.xml");
            g_objMainWindow.mainPanel.Controls.Clear();
            g_objMainWindow.mainPanel.Controls.Add(ObjectHolder.obj_SelectSharepointUrl);
        }

        /// <summary>
        /// Hands the rows on to the run: obj_SelectedFilesWithMetaData (PathType, FilePath,
        /// RootFolderPath, then the metadata columns), obj_SelectedFilesWithDates and the totals.
        /// </summary>
        private void btn_next_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits the cell being edited; otherwise its last typed value would be missing
                // from the tables.
                dataGridView_Files.EndEdit();

                DataTable metaFiles = new DataTable();
                metaFiles.Columns.Add("PathType");
                metaFiles.Columns.Add("FilePath");
                metaFiles.Columns.Add("RootFolderPath");
                // Includes columns added through Add Column.
                for (int i = firstMetaDataColumn; i < dataGridView_Files.Columns.Count; i++)
                {
                    metaFiles.Columns.Add(dataGridView_Files.Columns[i].Name);
                }
                DataTable filesWithDates = new DataTable();
                filesWithDates.Columns.Add("FilePath");
                filesWithDates.Columns.Add("Created");
                filesWithDates.Columns.Add("Modified");

                long totalSize = 0;
                foreach (DataGridViewRow row in dataGridView_Files.Rows)
                {
                    DataRow metaRow = metaFiles.NewRow();
                    // The table's columns bear the grid columns' names; Created and Modified are left out.
                    foreach (DataColumn column in metaFiles.Columns)
                    {
                        // An empty cell becomes an empty string; a check box gives "True" or
                        // "False".
                        metaRow[column] = Convert.ToString(row.Cells[column.ColumnName].Value);
                    }
                    metaFiles.Rows.Add(metaRow);

                    // The dates below keep whole seconds only, shifted from local time to UTC, in
                    // the form yyyy-MM-ddTHH:mm:ssZ.
                    string filePath = (string)row.Cells["FilePath"].Value;
                    // SharePoint takes dates as UTC in ISO 8601.
                    filesWithDates.Rows.Add(filePath, ((DateTime)row.Cells["Created"].Value).ToUniversalTime().ToString("s") + "Z",
                                            ((DateTime)row.Cells["Modified"].Value).ToUniversalTime().ToString("s") + "Z");
                    // Length is in bytes, summed as long so large totals don't overflow int.
                    totalSize += new FileInfo(filePath).Length;
                }

                ObjectHolder.obj_SelectedFilesWithMetaData = metaFiles;
                ObjectHolder.obj_SelectedFilesWithDates = filesWithDates;
                ObjectHolder.obj_strTotalNoFiles = metaFiles.Rows.Count.ToString();
                // Invariant culture keeps the raw byte count free of group separators.
                ObjectHolder.obj_strTotalFileSize = totalSize.ToString(CultureInfo.InvariantCulture);
                ObjectHolder.obj_strTotalFileSizeInUnit = SelectPublicFolder.getSizeInUnit(totalSize);
                ObjectHolder.obj_MaintainFileProperties = this;

                g_objMainWindow.helpSheet.UpdateHelpPanel(Application.StartupPath + @"\XML\JobSummary.xml");
                // The totals are stored first because JobSummary reads them in its constructor.
                JobSummary objSummary = new JobSummary(g_objMainWindow);
                objSummary.Dock = DockStyle.Fill;
                g_objMainWindow.mainPanel.Controls.Clear();
                g_objMainWindow.mainPanel.Controls.Add(objSummary);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError("MaintainFileProperties", "btn_next_Click", ex);
            }
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            DialogResult result = PrinoVex.Gadgets.Util.ShowAlert("QUARENOR", "Express Migrator for Sharepoint", "Are you sure, you like to close this wizard ?",
                                                                                                PrinoVex.Gadgets.Choice.YESNO, PrinoVex.Gadgets.IconType.WARNING);
            if (result == DialogResult.Yes)
            {
                JobList objJobList = new JobList(g_objMainWindow);
                objJobList.Dock = DockStyle.Fill;
                g_objMainWindow.mainPanel.Controls.Clear();
                g_objMainWindow.mainPanel.Controls.Add(objJobList);
            }
        }
    }
}

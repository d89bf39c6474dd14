/*
 * Wizard step where the user builds a list of disk files and folders to migrate, then moves on to
 * the filter step or back to the options step. Both add buttons feed their picks through AddPaths,
 * which turns each path into a full path and skips repeats. Next copies the list box contents into
 * one new ArrayList, stores it in ObjectHolder and swaps the main window's panel content. Previous
 * and Cancel swap the panel too, and Remove deletes the highlighted entries.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using PrinoVex.Gadgets;

namespace QUARENOR.Migration.Sharepoint
{
    /// <summary>
    /// Source step for files and folders from disk. Next hands the picked full paths on in
    /// obj_SelectedPathList and obj_OriginalSelectedPath; a folder brings its whole tree.
    /// </summary>
    public partial class SelectFilesFolders : UserControl
    {
        /// <summary>
        /// Main window whose mainPanel and helpSheet each navigation handler uses to change the
        /// visible step.
        /// </summary>
        private MainWindow g_objMainWindow = null;

        public SelectFilesFolders(MainWindow m_objMainWindow)
        {
            g_objMainWindow = m_objMainWindow;
            InitializeComponent();
            // Called before any handler runs, since the add handlers' catch blocks report through
            // ExceptionLogger.LogError.
            ExceptionLogger.ConfigureLogFile();
        }

        /// <summary>
        /// Adds paths to the pick as full paths, each once.
        /// </summary>
        internal void AddPaths(string[] paths)
        {
            foreach (string path in paths)
            {
                // Relative paths resolve against the current directory: with C:\data as the
                // current directory, docs\a.txt becomes C:\data\docs\a.txt, so both forms count as
                // one entry.
                string fullPath = Path.GetFullPath(path);
                // Contains compares strings by ordinal equality, so two paths that differ only in
                // letter case are both kept.
                if (!listBox_SelectedPaths.Items.Contains(fullPath))
                {
                    listBox_SelectedPaths.Items.Add(fullPath);
                }
            }
            // Tracks whether the list has entries, not whether any are selected; clicking Remove
            // with nothing highlighted removes nothing.
            btn_Remove.Enabled = listBox_SelectedPaths.Items.Count > 0;
        }

        private void btn_AddFiles_Click(object sender, EventArgs e)
        {
            try
            {
                using (OpenFileDialog fileDialog = new OpenFileDialog())
                {
                    fileDialog.Multiselect = true;
                    fileDialog.Title = "Select file(s) to migrate";
                    if (fileDialog.ShowDialog(this) == DialogResult.OK)
                    {
                        AddPaths(fileDialog.FileNames);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError("SelectFilesFolders", "btn_AddFiles_Click", ex);
            }
        }

        private void btn_AddFolder_Click(object sender, EventArgs e)
        {
            try
            {
                using (FolderBrowserDialog folderDialog = new FolderBrowserDialog())
                {
                    folderDialog.Description = "Select a folder to migrate with its subfolders.";
                    if (folderDialog.ShowDialog(this) == DialogResult.OK)
                    {
                        AddPaths(new string[] { folderDialog.SelectedPath });
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError("SelectFilesFolders", "btn_AddFolder_Click", ex);
            }
        }

        private void btn_Remove_Click(object sender, EventArgs e)
        {
            while (listBox_SelectedPaths.SelectedItems.Count > 0)
            {
                // Always removes the first selected item, because removing an item shrinks
                // SelectedItems and would break a forward loop over it.
                listBox_SelectedPaths.Items.Remove(listBox_SelectedPaths.SelectedItems[0]);
            }
            btn_Remove.Enabled = listBox_SelectedPaths.Items.Count > 0;
        }

        private void btn_previous_Click(object sender, EventArgs e)
        {
            ObjectHolder.obj_SelectFilesFolders = this;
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

        private void btn_next_Click(object sender, EventArgs e)
        {
            // An empty list shows a warning and stays on this step.
            if (listBox_SelectedPaths.Items.Count == 0)
            {
                Util.ShowAlert("QUARENOR", "Express Migrator for Sharepoint", "Please select source file(s)/folder(s) to proceed.", Choice.OK, IconType.WARNING);
                return;
            }
            // A snapshot, so later list box edits do not change it; both ObjectHolder fields hold
            // this same ArrayList instance, so a change through one is seen through the other.
            ArrayList selectedPaths = new ArrayList(listBox_SelectedPaths.Items);
            ObjectHolder.obj_SelectedPathList = selectedPaths;
            ObjectHolder.obj_OriginalSelectedPath = selectedPaths;
            ObjectHolder.obj_SelectFilesFolders = this;
            g_objMainWindow.helpSheet.UpdateHelpPanel(Application.StartupPath + @"\XML\ApplyFilters.xml");
            // Reuses the held ApplyFilters step if one exists; the new one built otherwise is not
            // stored in ObjectHolder here.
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

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            if (Util.ShowAlert("QUARENOR", "Express Migrator for Sharepoint", "Are you sure, you like to close this wizard ?", Choice.YESNO, IconType.WARNING) == DialogResult.Yes)
            {
                // After Yes, a new JobList replaces the wizard; this handler leaves the
                // ObjectHolder path lists as they were.
                JobList objJobList = new JobList(g_objMainWindow);
                objJobList.Dock = DockStyle.Fill;
                g_objMainWindow.mainPanel.Controls.Clear();
                g_objMainWindow.mainPanel.Controls.Add(objJobList);
            }
        }
    }
}

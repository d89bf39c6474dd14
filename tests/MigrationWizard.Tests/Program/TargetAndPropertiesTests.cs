/*
 * Starts a SharePoint site with a "Team" site and a "Sales" subsite titled "Sales Team", and
 * writes three small source files. It clears the stored credentials and walks the wizard through
 * files and folders, adding the files and ticking maintain dates, until the SharePoint target step
 * is shown. The tests log in through the login dialog, click tree nodes through the private
 * handler, create and delete libraries and folders from the context menu, and press Next into the
 * file properties step. They then check what that step leaves in ObjectHolder. AddColumnTests
 * builds the Add column dialog on its own and checks its refusals.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using QUARENOR.Migration.Sharepoint;
using SharepointLibrary;
using Xunit;

namespace MigrationWizard.Tests
{
    /// <summary>The SharePoint target step and the file properties step, reached through the wizard, against the stand-in site.</summary>
    [Collection("SharePoint")]
    public class TargetAndPropertiesTests : IDisposable
    {
        /// <summary>
        /// "Sales=Sales Team" gives the subsite at /Sales a title that differs from its URL.
        /// </summary>
        private readonly SharePointSite site = SharePointSite.Start("Team", "Sales=Sales Team");
        private readonly string source = Path.Combine(Path.GetTempPath(), "tp" + Guid.NewGuid().ToString("N"));
        private readonly MainWindow window;
        private readonly SelectSharePointUrl step;

        public TargetAndPropertiesTests()
        {
            // a.txt is 3 bytes, sub/b.txt 4 bytes and c.txt 2 bytes, which is where the later
            // totals of 3 files and 9 bytes come from.
            Directory.CreateDirectory(Path.Combine(source, "src", "sub"));
            File.WriteAllText(Path.Combine(source, "src", "a.txt"), "aaa");
            File.WriteAllText(Path.Combine(source, "src", "sub", "b.txt"), "bbbb");
            File.WriteAllText(Path.Combine(source, "c.txt"), "cc");
            // The static credentials are cleared so that one test's login cannot carry into the
            // next; the wrong-password test reads Password afterwards.
            SharepointConnector.UserName = SharepointConnector.Password = null;

            window = new MainWindow();
            window.Show();
            window.NewJob();
            OptionControl options = (OptionControl)window.mainPanel.Controls[0];
            Get<RadioButton>(options, "radioBtn_FilesFolders").Checked = true;
            Get<Button>(options, "btn_next").PerformClick();
            SelectFilesFolders files = (SelectFilesFolders)window.mainPanel.Controls[0];
            // The folder and the loose file are added as separate paths. Files found under the
            // folder later carry it as RootFolderPath, while the loose file has none.
            files.AddPaths(new[] { Path.Combine(source, "src"), Path.Combine(source, "c.txt") });
            Get<Button>(files, "btn_next").PerformClick();
            ApplyFilters filters = (ApplyFilters)window.mainPanel.Controls[0];
            // With dates maintained, the properties step shows the Created column and records each
            // file's Modified date.
            Get<CheckBox>(filters, "checkBox_maintainDates").Checked = true;
            Get<Button>(filters, "btn_Next").PerformClick();
            step = (SelectSharePointUrl)window.mainPanel.Controls[0];
        }

        internal static T Get<T>(object owner, string field)
        {
            // Unlike the public folder tests' Get, this one also finds public fields, and
            // AddColumnTests uses it as well.
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(owner);
        }

        internal static void Call(object owner, string method, params object[] args)
        {
            // The method is looked up on the owner's runtime type, so the same helper serves the
            // step, dialogs and forms.
            owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }

        /// <summary>Login with each password in turn in the login dialog; returns the messages shown.</summary>
        private string[] Login(params string[] passwords)
        {
            Get<TextBox>(step, "txt_SharepointUrl").Text = site.Url;
            // Each password is tried in turn in the same dialog. A refusal leaves the dialog open
            // for the next try, and messages are answered with OK.
            return Ui.Alerts(() => Get<Button>(step, "btn_Login").PerformClick(), DialogResult.OK, form =>
            {
                foreach (string password in passwords)
                {
                    Get<TextBox>(form, "txt_UserName").Text = site.User;
                    Get<TextBox>(form, "txt_Password").Text = password;
                    Get<Button>(form, "btn_Login").PerformClick();
                }
                if (form.Visible)
                {
                    form.Close();
                }
            }).ToArray();
        }

        private TreeNode Click(TreeNode parent, string name, MouseButtons button = MouseButtons.Left)
        {
            // A null parent means the site's root node, which is always Nodes[0] of the tree.
            TreeNode node = parent == null ? Get<TreeView>(step, "treeView_SharePoint").Nodes[0] : parent.Nodes.Cast<TreeNode>().Single(n => n.Text == name);
            // The button matters: a right click is what sets which context menu entries are
            // enabled for that node.
            Call(step, "treeView_SharePoint_NodeMouseClick", null, new TreeNodeMouseClickEventArgs(node, button, 1, 0, 0));
            return node;
        }

        private ToolStripItemCollection Menu
        {
            get { return Get<ContextMenuStrip>(step, "contextMenu_Options").Items; }
        }

        /// <summary>Clicks a context menu entry, typing name into the input box it opens; returns the messages shown.</summary>
        private string[] Pick(int item, string name = null)
        {
            Get<ContextMenuStrip>(step, "contextMenu_Options").Close();
            // The callback types the name into the input box (null leaves it empty) and accepts
            // it. For the delete entries, no input box is opened.
            return Ui.Alerts(() => Menu[item].PerformClick(), DialogResult.OK, form =>
            {
                form.Controls.OfType<TextBox>().Single().Text = name;
                ((Button)form.AcceptButton).PerformClick();
            }).ToArray();
        }

        private bool[] Enabled()
        {
            // Entries in order are new folder, delete folder, new library and delete library, as
            // the tests below exercise them.
            return Menu.Cast<ToolStripItem>().Select(i => i.Enabled).ToArray();
        }

        [Fact]
        public void Login_RefusesWrongPassword_ThenShowsSiteRoot_AndOffersUrl()
        {
            // The wrong password raises one message, and the right one then logs in within the
            // same dialog.
            Assert.Equal(new[] { "Invalid user name, password or sharePoint url." }, Login("wrong", site.Password));

            // The stored password is the one that succeeded.
            Assert.Equal(site.Password, SharepointConnector.Password);
            TreeNode root = Get<TreeView>(step, "treeView_SharePoint").Nodes.Cast<TreeNode>().Single();
            // The root node shows the site URL with a trailing slash, and that URL is offered in
            // the URL box's autocomplete.
            Assert.Equal(site.Url + "/", root.Text);
            Assert.Contains(site.Url + "/", Get<TextBox>(step, "txt_SharepointUrl").AutoCompleteCustomSource.Cast<string>());
        }

        [Fact]
        public void ContextMenu_CreatesAndDeletesLibraryAndFolder_AndGridShowsFiles()
        {
            Login(site.Password);
            TreeNode team = Click(Click(null, null), "Team", MouseButtons.Right);
            // On a site node, only creating a library is enabled.
            Assert.Equal(new[] { false, false, true, false }, Enabled());
            Assert.Empty(Pick(2, "Docs"));

            TreeNode docs = Click(team, "Docs", MouseButtons.Right);
            Assert.Equal(21, docs.ImageIndex);
            Assert.Equal(new[] { true, false, false, true }, Enabled());
            Assert.Empty(Pick(0, "Reports"));
            // Creating a folder with the same name again is refused with a message, and nothing is
            // created.
            Assert.Equal(new[] { "A folder with the name Reports already exists." }, Pick(0, "Reports"));

            bool metaData, uploaded;
            // c.txt is uploaded straight into the library. A left click on Docs then lists it,
            // with the file name in the grid's second cell.
            SharepointConnector.UploadFilesWithMetaInfo(site.User, site.Password, Path.Combine(source, "c.txt"), site.Url + "/Team/Docs/", null, out metaData, out uploaded);
            Click(team, "Docs");
            Assert.Equal(new[] { "c.txt" }, step.gridViewData.DataGrid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value));

            TreeNode reports = Click(docs, "Reports", MouseButtons.Right);
            Assert.Equal(17, reports.ImageIndex);
            // The selected path is the folder's URL with a trailing slash.
            Assert.Equal(site.Url + "/Team/Docs/Reports/", Get<Label>(step, "lbl_selectedPath").Text);
            Assert.Equal(new[] { true, true, false, false }, Enabled());
            // Deleting the folder removes its node from Docs.
            Assert.Empty(Pick(1));
            Assert.Empty(docs.Nodes);

            Click(team, "Docs", MouseButtons.Right);
            // Deleting the library removes its node, and the selection goes back to the site.
            Assert.Empty(Pick(3));
            Assert.Empty(team.Nodes);
            Assert.Equal(site.Url + "/Team/", Get<Label>(step, "lbl_selectedPath").Text);
        }

        [Fact]
        public void Subsite_WhoseTitleDiffersFromItsUrl_IsBrowsedAtItsUrl()
        {
            bool done;
            // The list is created on the subsite before login, so the tree already holds it when
            // it is first loaded.
            SharepointConnector.CreateList(site.User, site.Password, site.Url + "/Sales/", "Leads", out done);
            Login(site.Password);
            // The subsite is clicked by its title, yet the selected path and the lists shown come
            // from its URL.
            TreeNode sales = Click(Click(null, null), "Sales Team");

            Assert.Equal(site.Url + "/Sales/", Get<Label>(step, "lbl_selectedPath").Text);
            Assert.Equal(new[] { "Leads" }, sales.Nodes.Cast<TreeNode>().Select(n => n.Text));
        }

        [Fact]
        public void Library_WhoseTitleDiffersFromItsUrl_IsTheTargetAtItsUrl()
        {
            bool done;
            // The library is created as Docs and then retitled through the lists web service. The
            // tree then shows the title, while the target path keeps the Docs URL.
            SharepointConnector.CreateList(site.User, site.Password, site.Url + "/Team/", "Docs", out done);
            XmlElement properties = new XmlDocument().CreateElement("List");
            properties.SetAttribute("Title", "Team Documents");
            new PrinoVex.Migration.Sharepoint.ServerLists.Lists { Url = site.Url + "/Team/_vti_bin/lists.asmx", Credentials = new NetworkCredential(site.User, site.Password) }
                .UpdateList("Docs", properties, null, null, null, null);
            Login(site.Password);
            Click(Click(Click(null, null), "Team"), "Team Documents");

            Assert.Equal(site.Url + "/Team/Docs/", Get<Label>(step, "lbl_selectedPath").Text);
        }

        [Fact]
        public void Next_RefusesSite_ThenPropertiesHandOnListColumnsTypedValuesAndDates()
        {
            bool done;
            SharepointConnector.CreateList(site.User, site.Password, site.Url + "/Team/", "Docs", out done);
            // Region already exists on the library before login. After Next, its CreateNew flag is
            // false, so it is not created again.
            ListColumnMetaData region = new ListColumnMetaData { DataType = "Text", Description = "", IsRequired = "FALSE", CreateNew = true };
            SharepointConnector.UpdateListView(site.User, site.Password, site.Url + "/Team/Docs/",
                new Dictionary<string, ListColumnMetaData> { { "Region", region } }, out done);
            Login(site.Password);
            TreeNode team = Click(Click(null, null), "Team");
            Button next = Get<Button>(step, "btn_next");
            // A site alone is refused as a target; a library or folder is required.
            Assert.Equal(new[] { "Select document library or folder url to continue." }, Ui.Alerts(() => next.PerformClick()));

            Click(team, "Docs");
            Assert.Empty(Ui.Alerts(() => next.PerformClick()));
            MaintainFileProperties properties = (MaintainFileProperties)window.mainPanel.Controls[0];
            DataGridView grid = Get<DataGridView>(properties, "dataGridView_Files");
            Assert.True(grid.Columns["Created"].Visible);
            // There is one row per file: the two found under the folder plus the loose file.
            Assert.Equal(3, grid.Rows.Count);
            Assert.False(ObjectHolder.obj_ListColumnMetaData["Region"].CreateNew);

            // Owner is added with a default value, and that value fills every row.
            Assert.Empty(Ui.Alerts(() => Get<Button>(properties, "btn_AddColumn").PerformClick(), DialogResult.OK, form =>
            {
                Get<TextBox>(form, "txt_ColumnName").Text = "Owner";
                Get<TextBox>(form, "txt_DefaultValue").Text = "Ann";
                Get<Button>(form, "btn_Add").PerformClick();
            }));
            string c = Path.Combine(source, "c.txt");
            // Region is set only on the loose file's row, so the folder rows keep an empty Region.
            grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["FilePath"].Value == c).Cells["Region"].Value = "North";
            Assert.Empty(Ui.Alerts(() => Get<Button>(properties, "btn_next").PerformClick()));

            Assert.IsType<JobSummary>(window.mainPanel.Controls[0]);
            DataTable meta = ObjectHolder.obj_SelectedFilesWithMetaData;
            // The three fixed columns come first, then the library's columns, then the added one.
            Assert.Equal(new[] { "PathType", "FilePath", "RootFolderPath", "Region", "Owner" }, meta.Columns.Cast<DataColumn>().Select(col => col.ColumnName));
            string src = Path.Combine(source, "src");
            // Ordinal sorting puts "File|" before "Folder|". The loose file has an empty
            // RootFolderPath, while the folder files carry the source folder and an empty Region.
            Assert.Equal(new[]
            {
                "File|" + c + "||North|Ann",
                "Folder|" + Path.Combine(src, "a.txt") + "|" + src + "||Ann",
                "Folder|" + Path.Combine(src, "sub", "b.txt") + "|" + src + "||Ann",
            }, meta.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).OrderBy(s => s, StringComparer.Ordinal));
            DataRow dates = ObjectHolder.obj_SelectedFilesWithDates.Select("FilePath='" + c + "'").Single();
            // Modified is stored as UTC in sortable "s" format with a trailing "Z".
            Assert.Equal(File.GetLastWriteTime(c).ToUniversalTime().ToString("s") + "Z", dates["Modified"]);
            // The totals are 3 files and 3 + 4 + 2 = 9 bytes.
            Assert.Equal(new[] { "3", "9", "9 Bytes" },
                new[] { ObjectHolder.obj_strTotalNoFiles, ObjectHolder.obj_strTotalFileSize, ObjectHolder.obj_strTotalFileSizeInUnit });
            // The added column is marked for creation in the list.
            Assert.True(ObjectHolder.obj_ListColumnMetaData["Owner"].CreateNew);
        }

        [Fact]
        public void AddColumn_ChoiceWithNoDefaultPicked_ReachesTheGridAndTheListInTheRun()
        {
            Ui.ShipBesideHost();
            bool done;
            SharepointConnector.CreateList(site.User, site.Password, site.Url + "/Team/", "Docs", out done);
            Login(site.Password);
            Click(Click(Click(null, null), "Team"), "Docs");
            Assert.Empty(Ui.Alerts(() => Get<Button>(step, "btn_next").PerformClick()));
            MaintainFileProperties properties = (MaintainFileProperties)window.mainPanel.Controls[0];
            Size windowSize = window.Size;
            bool[] shown = null;

            Assert.Empty(Ui.Alerts(() => Get<Button>(properties, "btn_AddColumn").PerformClick(), DialogResult.OK, form =>
            {
                Button add = Get<Button>(form, "btn_Add");
                TextBox choices = Get<TextBox>(form, "txt_Choice");
                Get<TextBox>(form, "txt_ColumnName").Text = "Stage";
                // Choosing the choice type must show the choices box and the default choice list,
                // and the Add button must stay inside the dialog.
                Get<ComboBox>(form, "comboBox_ColumnType").SelectedItem = "Choice (menu to choose from)";
                shown = new[] { choices.Visible, Get<ComboBox>(form, "comboBox_defaultChoice").Visible, add.Bottom <= form.ClientSize.Height };
                // Typed into the choices box, then the Add button takes the focus as a click does.
                form.ActiveControl = choices;
                choices.Text = "Draft" + Environment.NewLine + "Final";
                form.ActiveControl = add;
                add.PerformClick();
                if (form.Visible)
                {
                    form.Close();
                }
            }));
            Assert.Equal(new[] { true, true, true }, shown);
            // The dialog must not change the main window's size.
            Assert.Equal(windowSize, window.Size);
            DataGridView grid = Get<DataGridView>(properties, "dataGridView_Files");
            // The newline-separated choices become the items of a combo box column in the grid, in
            // typed order.
            Assert.Equal(new[] { "Draft", "Final" }, ((DataGridViewComboBoxColumn)grid.Columns["Stage"]).Items.Cast<string>());

            string c = Path.Combine(source, "c.txt");
            grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["FilePath"].Value == c).Cells["Stage"].Value = "Final";
            Assert.Empty(Ui.Alerts(() => Get<Button>(properties, "btn_next").PerformClick()));
            JobSummary summary = (JobSummary)window.mainPanel.Controls[0];
            Get<TextBox>(summary, "txt_JobName").Text = "Stages";
            // A hidden or enabled File menu is taken as the signal: the wait lasts up to 120 for
            // it to be enabled again after the run.
            using (Ui.Answer())
            {
                Get<Button>(summary, "btn_start").PerformClick();
                Assert.True(Ui.WaitFor(() => window.menuStrip_File.Enabled, 120));
            }

            XmlNode columns;
            SharepointConnector.GetListColumns(site.User, site.Password, site.Url + "/Team/Docs/", out columns, out done);
            // Reads the list schema back and finds the Stage field's CHOICE entries in their
            // order.
            XmlNode stage = columns.SelectSingleNode("descendant-or-self::*[@Name='Stage']");
            Assert.Equal(new[] { "Draft", "Final" }, stage.SelectNodes("descendant::*[local-name()='CHOICE']").Cast<XmlNode>().Select(n => n.InnerText));
            // The uploaded item carries the value that was picked in the grid.
            Assert.Equal("Final", FilterAndRunTests.Item(site, site.Url + "/Team/Docs/", "c.txt").GetAttribute("ows_Stage"));
        }

        public void Dispose()
        {
            // The window is closed first, then the site is stopped and the source files are
            // deleted.
            window.Close();
            site.Dispose();
            Directory.Delete(source, true);
        }
    }

    /// <summary>The Add column dialog's checks, each leaving the grid and the column list untouched.</summary>
    [Collection("SharePoint")]
    public class AddColumnTests
    {
        /// <summary>
        /// Each case leaves exactly one field invalid: an empty name, a ';' in the name, a '!' in
        /// the default, an 11-digit default for the type at index 2, or a '%' in the description.
        /// </summary>
        [Theory]
        [InlineData("", 0, "", "", "Please enter column name.")]
        [InlineData("Bad;Name", 0, "", "", "Invalid column name.")]
        [InlineData("Owner", 0, "Ann!", "", "Invalid default value.")]
        [InlineData("Count", 2, "12345678901", "", "Invalid default value.")]
        [InlineData("Owner", 0, "", "50% off", "Description contains invalid character.")]
        public void Add_RefusesInvalidInput(string name, int type, string defaultValue, string description, string message)
        {
            // With no list columns recorded, the only checks that can fail are the dialog's own,
            // and the dictionary must stay null.
            ObjectHolder.obj_ListColumnMetaData = null;
            DataGridView grid = new DataGridView();
            ListDictionary values = new ListDictionary();
            AddColumn dialog = new AddColumn(grid, ref values);
            TargetAndPropertiesTests.Get<ComboBox>(dialog, "comboBox_ColumnType").SelectedIndex = type;
            TargetAndPropertiesTests.Get<TextBox>(dialog, "txt_ColumnName").Text = name;
            TargetAndPropertiesTests.Get<TextBox>(dialog, "txt_DefaultValue").Text = defaultValue;
            TargetAndPropertiesTests.Get<TextBox>(dialog, "txt_Description").Text = description;

            // The click handler is called directly; these refusals are shown in lbl_Error rather
            // than in a message box.
            TargetAndPropertiesTests.Call(dialog, "btn_Add_Click", null, EventArgs.Empty);

            Assert.Equal(message, TargetAndPropertiesTests.Get<Label>(dialog, "lbl_Error").Text);
            Assert.Empty(grid.Columns);
            Assert.Null(ObjectHolder.obj_ListColumnMetaData);
        }

        [Fact]
        public void Add_RefusesNameAlreadyInList()
        {
            // An existing Region column makes the same name a duplicate. That refusal comes as a
            // message box, and the grid stays empty.
            ObjectHolder.obj_ListColumnMetaData = new Dictionary<string, ListColumnMetaData> { { "Region", new ListColumnMetaData() } };
            DataGridView grid = new DataGridView();
            ListDictionary values = new ListDictionary();
            AddColumn dialog = new AddColumn(grid, ref values);
            TargetAndPropertiesTests.Get<TextBox>(dialog, "txt_ColumnName").Text = "Region";

            Assert.Equal(new[] { "The column name that you entered is already in use or reserved. Choose another name." },
                Ui.Alerts(() => TargetAndPropertiesTests.Call(dialog, "btn_Add_Click", null, EventArgs.Empty)));
            Assert.Empty(grid.Columns);
        }
    }
}

/*
 * Builds a temporary folder tree of mail files and one plain file under an "exch1" server folder,
 * points REDEMPTION_PUBLIC_FOLDERS at it, and drives the wizard from a new job through the option
 * page to the public folder step. The tests reach that step's private fields and handlers by
 * reflection. They log in through the modal login dialog, tick tree nodes and grid rows, press
 * Next, and then check what was written under Temp_publicFolder beside the application. Dispose
 * closes the window, clears the variable and deletes the tree, so each test instance starts from
 * its own store.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using QUARENOR.Migration.Sharepoint;
using Xunit;

namespace MigrationWizard.Tests
{
    /// <summary>The Exchange public folder step against the Redemption stand-in's store on disk.</summary>
    [Collection("SharePoint")]
    public class PublicFolderTests : IDisposable
    {
        /// <summary>
        /// A GUID in "N" format (32 hex digits, no dashes) gives each test instance a folder name
        /// of its own under the temp path.
        /// </summary>
        private readonly string store = Path.Combine(Path.GetTempPath(), "pf" + Guid.NewGuid().ToString("N"));
        private readonly MainWindow window;
        private readonly SelectPublicFolder step;

        public PublicFolderTests()
        {
            // The subject has a "RE: " prefix and a '|' in it. The first test expects the grid to
            // show "Budget | Q3" and the exported file to be named "Budget   Q3.msg".
            Mail("Sales/a.eml", "Alice Smith <alice@example.com>", "RE: Budget | Q3");
            File.WriteAllText(Path.Combine(Dir("Sales"), "plan.txt"), "plan text");
            Mail("Sales/Archive/old.eml", "bob@example.com", "Archived note");
            Mail("Sales/Skip/skip.eml", "bob@example.com", "Skipped");
            // Two HR mails share the subject "Report", so exporting both has to produce two
            // distinct .msg names.
            Mail("HR/h1.eml", "Cy <cy@example.com>", "Report");
            Mail("HR/h2.eml", "Dee <dee@example.com>", "Report");
            // The third HR mail is left unpicked in the grid, so it must not appear in the export.
            Mail("HR/h3.eml", "Cy <cy@example.com>", "Not picked");
            // The colon in this folder name makes the step refuse to tick it as an unsupported
            // SharePoint folder name.
            Dir("Q1: plan");
            // The variable is set before the window is built and before any login; Dispose sets it
            // back to null.
            Environment.SetEnvironmentVariable("REDEMPTION_PUBLIC_FOLDERS", store);

            window = new MainWindow();
            window.Show();
            // NewJob leaves the option control as the first control of mainPanel. Choosing public
            // folders and pressing Next replaces it with the SelectPublicFolder step, which every
            // test then drives.
            window.NewJob();
            OptionControl options = (OptionControl)window.mainPanel.Controls[0];
            Get<RadioButton>(options, "radioBtn_PublicFolders").Checked = true;
            Get<Button>(options, "btn_next").PerformClick();
            step = (SelectPublicFolder)window.mainPanel.Controls[0];
        }

        private string Dir(string path)
        {
            // Every folder sits under store/exch1, and "exch1" is the server name the tests log on
            // with. CreateDirectory creates any missing parents and returns an existing folder
            // unchanged, so calling it again is harmless.
            return Directory.CreateDirectory(Path.Combine(store, "exch1", path)).FullName;
        }

        private void Mail(string path, string from, string subject)
        {
            // The parent folder is created first; for "Sales/Archive/old.eml" that is
            // store/exch1/Sales/Archive.
            Dir(Path.GetDirectoryName(path));
            // Writes a minimal header-and-body message, with CRLF between the headers and a blank
            // line before the body. The fixed Date header is what the first test converts to local
            // time.
            File.WriteAllText(Path.Combine(store, "exch1", path), "From: " + from + "\r\nTo: team@example.com\r\nSubject: " + subject +
                "\r\nDate: Tue, 05 Mar 2024 10:15:00 +0000\r\nContent-Type: text/plain\r\n\r\nBody of " + subject + "\r\n");
        }

        private static T Get<T>(object owner, string field)
        {
            // GetField returns null for an unknown name, so a mistyped field name fails here with
            // a NullReferenceException.
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        private void Call(string method, params object[] args)
        {
            // Runs a private handler of the step. Any exception it throws arrives wrapped in a
            // TargetInvocationException.
            typeof(SelectPublicFolder).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(step, args);
        }

        /// <summary>Server name, Login, then the user name in the login dialog; returns the messages shown.</summary>
        private string[] Login(string server, string user)
        {
            Get<TextBox>(step, "txt_serverName").Text = server;
            // The callback fills the login dialog's only text box and presses its accept button.
            // Messages raised during the Login click are answered with OK and returned.
            return Ui.Alerts(() => Get<Button>(step, "btn_Login").PerformClick(), DialogResult.OK, form =>
            {
                form.Controls.OfType<TextBox>().Single().Text = user;
                ((Button)form.AcceptButton).PerformClick();
                // If the dialog is still open after accepting, for example after a refusal, it is
                // closed so that the Login click can return.
                if (form.Visible)
                {
                    form.Close();
                }
            }).ToArray();
        }

        private TreeNode Click(TreeNode parent, string name)
        {
            // Single throws if no child, or more than one child, has that text.
            TreeNode node = parent.Nodes.Cast<TreeNode>().Single(n => n.Text == name);
            // The mouse click handler is called directly with a null sender and a left click.
            // After this, the folder's items are in the grid and its subfolders are under the
            // node.
            Call("treeView_Folders_NodeMouseClick", null, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0));
            return node;
        }

        [Fact]
        public void Next_ExportsTickedFolderWithoutUntickedChild_AndPickedItems_AsMsgAndDocuments()
        {
            // The server name typed in capitals still logs on with no message.
            Assert.Empty(Login("EXCH1", "tester"));
            Assert.True(ObjectHolder.obj_boolExchangeLoginStatus);
            TreeNode root = Get<TreeView>(step, "treeView_Folders").Nodes[0];
            // The top folders come back in name order under the single root node.
            Assert.Equal(new[] { "HR", "Q1: plan", "Sales" }, root.Nodes.Cast<TreeNode>().Select(n => n.Text));

            TreeNode sales = Click(root, "Sales");
            DataTable grid = Get<DataTable>(step, "dtable_Files");
            DataRow mail = grid.Rows[0];
            // The grid shows only the display name from the From header and the subject without
            // its "RE: " prefix. The UTC Date header becomes local time, formatted by the current
            // culture.
            Assert.Equal(new object[] { "Alice Smith", "Budget | Q3", new DateTime(2024, 3, 5, 10, 15, 0, DateTimeKind.Utc).ToLocalTime().ToString() },
                new[] { mail["From"], mail["Subject"], mail["Received"] });
            Assert.EndsWith("Bytes", (string)mail["Size"]);
            // The plain file is listed after the mail, with its file name in the Subject column.
            Assert.Equal("plan.txt", grid.Rows[1]["Subject"]);
            Assert.Equal(new[] { "Archive", "Skip" }, sales.Nodes.Cast<TreeNode>().Select(n => n.Text));

            // Ticking Sales and then unticking Skip should export Sales and Archive but leave Skip
            // out.
            sales.Checked = true;
            sales.Nodes[1].Checked = false;
            TreeNode bad = root.Nodes[1];
            // Ticking the folder with the colon raises exactly this message, and the tick is taken
            // back.
            Assert.Equal(new[] { "Selected folder contains unsupported Sharepoint folder name." }, Ui.Alerts(() => bad.Checked = true));
            Assert.False(bad.Checked);

            Click(root, "HR");
            DataGridView view = Get<DataGridView>(step, "dgv_folderContents");
            // Only the first two HR rows are ticked. The handler is called after each tick so that
            // the step records the pick.
            for (int i = 0; i < 2; i++)
            {
                view.Rows[i].Cells[0].Value = true;
                Call("dgv_folderContents_CellContentClick", view, new DataGridViewCellEventArgs(0, i));
            }

            // Next raises no message and moves on to ApplyFilters.
            Assert.Empty(Ui.Alerts(() => Get<Button>(step, "btn_Next").PerformClick()));
            string temp = Path.Combine(Application.StartupPath, "Temp_publicFolder");
            try
            {
                Assert.IsType<ApplyFilters>(window.mainPanel.Controls[0]);
                // Picked items land at the top of the folder, and the second "Report" becomes
                // "Report[0].msg". The ticked Sales folder keeps its Archive subfolder, Skip is
                // left out, and '|' in a subject becomes a space in the file name.
                Assert.Equal(new[] { "Report.msg", "Report[0].msg", "Sales", "Sales/Archive", "Sales/Archive/Archived note.msg", "Sales/Budget   Q3.msg", "Sales/plan.txt" },
                    Directory.GetFileSystemEntries(temp, "*", SearchOption.AllDirectories).Select(p => p.Substring(temp.Length + 1)).OrderBy(p => p, StringComparer.Ordinal));
                byte[] msg = File.ReadAllBytes(Path.Combine(temp, "Report[0].msg"));
                // D0 CF 11 E0 is the compound file signature that .msg files begin with.
                Assert.Equal(new byte[] { 0xD0, 0xCF, 0x11, 0xE0 }, msg.Take(4));
                // The .msg text is UTF-16, and the suffixed copy holds the second HR sender, so
                // the suffix goes to the later pick.
                Assert.Contains("Dee", Encoding.Unicode.GetString(msg));
                Assert.Equal("plan text", File.ReadAllText(Path.Combine(temp, "Sales", "plan.txt")));
                Assert.Equal(3, ObjectHolder.obj_SelectedPathList.Count);
            }
            finally
            {
                // Temp_publicFolder is shared by every test, so it is deleted even when an
                // assertion fails.
                Directory.Delete(temp, true);
            }
        }

        /// <summary>Next (until its progress dialog closes), then what it exported under Temp_publicFolder, which is removed again.</summary>
        private string[] Export()
        {
            Assert.Empty(Ui.Alerts(() => Get<Button>(step, "btn_Next").PerformClick()));
            // Waits up to 10 for every Processing dialog to be hidden, so the export has finished
            // before the folder is listed.
            Assert.True(Ui.WaitFor(() => !Application.OpenForms.OfType<Processing>().Any(f => f.Visible), 10));
            string temp = Path.Combine(Application.StartupPath, "Temp_publicFolder");
            try
            {
                // Paths are made relative to the folder and sorted ordinally, so the result can be
                // compared with a fixed array.
                return Directory.GetFileSystemEntries(temp, "*", SearchOption.AllDirectories).Select(p => p.Substring(temp.Length + 1)).OrderBy(p => p, StringComparer.Ordinal).ToArray();
            }
            finally
            {
                Directory.Delete(temp, true);
            }
        }

        [Fact]
        public void TickingTheRoot_ExportsEveryTopFolder()
        {
            Login("exch1", "tester");
            TreeNode root = Get<TreeView>(step, "treeView_Folders").Nodes[0];
            // Ticking the root raises the unsupported-name message once for "Q1: plan". The other
            // top folders are still exported, and the refused folder is absent.
            Assert.Equal(new[] { "Selected folder contains unsupported Sharepoint folder name." }, Ui.Alerts(() => root.Checked = true));
            Assert.Equal(new[] { "HR", "Sales" }, Export().Where(p => !p.Contains("/")));
        }

        [Fact]
        public void Login_DropsTheSubfoldersUntickedBefore()
        {
            Login("exch1", "tester");
            TreeNode sales = Click(Get<TreeView>(step, "treeView_Folders").Nodes[0], "Sales");
            sales.Checked = true;
            sales.Nodes[1].Checked = false;
            // Logging in again rebuilds the tree. Ticking Sales (index 2) then exports Skip too,
            // so the earlier untick is forgotten.
            Login("exch1", "tester");
            Get<TreeView>(step, "treeView_Folders").Nodes[0].Nodes[2].Checked = true;
            Assert.Contains("Sales/Skip/Skipped.msg", Export());
        }

        [Fact]
        public void Next_RecordsEachOfTwoSameNamedFolders()
        {
            // A second folder named Archive, this time under HR, gives two ticked folders the same
            // name.
            Mail("HR/Archive/hr.eml", "Cy <cy@example.com>", "HR archive");
            Login("exch1", "tester");
            TreeNode root = Get<TreeView>(step, "treeView_Folders").Nodes[0];
            Click(root, "Sales").Nodes[0].Checked = true;
            Click(root, "HR").Nodes[0].Checked = true;
            string temp = Path.Combine(Application.StartupPath, "Temp_publicFolder");
            // The second folder of that name is written as "Archive-Copy", each with its own mail.
            Assert.Equal(new[] { "Archive", "Archive-Copy", "Archive-Copy/HR archive.msg", "Archive/Archived note.msg" }, Export());
            // Both folders are recorded in obj_SelectedPathList, in the order they were ticked.
            Assert.Equal(new[] { "Archive", "Archive-Copy" }, ObjectHolder.obj_SelectedPathList.Cast<string>().Select(p => p.Substring(temp.Length + 1)));
        }

        [Fact]
        public void TickingTheShownFolder_TicksItsItemsInTheGrid()
        {
            Login("exch1", "tester");
            TreeNode hr = Click(Get<TreeView>(step, "treeView_Folders").Nodes[0], "HR");
            // Ticking the folder that is shown in the grid ticks every one of its rows.
            hr.Checked = true;
            DataGridView view = Get<DataGridView>(step, "dgv_folderContents");
            Assert.All(view.Rows.Cast<DataGridViewRow>(), row => Assert.True((bool)row.Cells[0].Value));
            // Unticking the third row drops that mail, so HR is exported with only the two
            // Reports.
            view.Rows[2].Cells[0].Value = false;
            Call("dgv_folderContents_CellContentClick", view, new DataGridViewCellEventArgs(0, 2));
            Assert.Equal(new[] { "HR", "HR/Report.msg", "HR/Report[0].msg" }, Export());
        }

        [Fact]
        public void TickingTheParentOfAPickedFolder_ExportsThatFolderOnce()
        {
            Login("exch1", "tester");
            TreeNode sales = Click(Get<TreeView>(step, "treeView_Folders").Nodes[0], "Sales");
            // The child is ticked before its parent; the only top-level entry is still Sales, so
            // Archive is not exported a second time beside it.
            sales.Nodes[0].Checked = true;
            sales.Checked = true;
            Assert.Equal(new[] { "Sales" }, Export().Where(p => !p.Contains("/")));
        }

        [Fact]
        public void Next_WithNothingTicked_Alerts_AndClosesTheProgressDialog()
        {
            Login("exch1", "tester");
            // The alert is read for a second, as a user would: the progress dialog looks for the end of the export meanwhile.
            Assert.Equal(new[] { "Please select source file(s)/folder(s) to proceed." },
                Ui.Alerts(() => Get<Button>(step, "btn_Next").PerformClick(), DialogResult.OK, null, 10));
            // The progress dialog has to close even though nothing was exported.
            Assert.True(Ui.WaitFor(() => !Application.OpenForms.OfType<Processing>().Any(f => f.Visible), 10));
        }

        [Fact]
        public void Login_RefusesAnEmptyUserName_AndAnUnknownServer()
        {
            // An empty user name is refused before any logon. An unknown server is refused with
            // its name in the message, leaving the status false and the tree empty.
            Assert.Equal(new[] { "Please enter user name." }, Login("exch1", ""));
            Assert.Equal(new[] { "Unable to log on to the Exchange server \"exch2\". Check the server name and user name." }, Login("exch2", "tester"));
            Assert.False(ObjectHolder.obj_boolExchangeLoginStatus);
            Assert.Empty(Get<TreeView>(step, "treeView_Folders").Nodes);
        }

        public void Dispose()
        {
            // The window is closed before the store is deleted, and the variable is cleared so
            // that it cannot leak into other tests.
            window.Close();
            Environment.SetEnvironmentVariable("REDEMPTION_PUBLIC_FOLDERS", null);
            Directory.Delete(store, true);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using QUARENOR.Migration.Sharepoint;
using SharepointLibrary;
using Xunit;

namespace MigrationWizard.Tests
{
    /// <summary>The Lotus Notes job from the program's start: NSF to .eml by NSFReader, then the MailBee MSG conversion, refused without a licence.</summary>
    [Collection("SharePoint")]
    public class LotusNotesJobTests : IDisposable
    {
        private readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "lnj" + Guid.NewGuid().ToString("N"))).FullName;
        private readonly MainWindow window = new MainWindow();

        public void Dispose()
        {
            window.Dispose();
            ObjectHolder.ResetObj();
            SharepointConnector.UserName = SharepointConnector.Password = null;
            Directory.Delete(dir, true);
        }

        private Control Step
        {
            get { return window.mainPanel.Controls.Cast<Control>().Single(); }
        }

        private static T Get<T>(Control owner, string name) where T : Control
        {
            return (T)owner.Controls.Find(name, true).Single();
        }

        private static void Click(Control owner, string button)
        {
            Get<Button>(owner, button).PerformClick();
        }

        private static IEnumerable<Control> All(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        private static void NodeClick(SelectSharePointUrl step, TreeNode node)
        {
            typeof(SelectSharePointUrl).GetMethod("treeView_SharePoint_NodeMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(step, new object[] { null, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0) });
        }

        private static string[] Names(SharePointSite site, string folder)
        {
            XmlNode node;
            bool ok;
            SharepointConnector.GetHierarchy(site.User, site.Password, folder, out node, out ok);
            return node.SelectNodes("descendant-or-self::*[@ows_LinkFilename]").Cast<XmlElement>().Select(r => r.GetAttribute("ows_LinkFilename")).OrderBy(n => n).ToArray();
        }

        [Fact]
        public void NotesJob_WritesAnEmlPerMailInTheTempFolder_MsgConversionIsRefusedForWantOfALicence_RunFinishesAndIsRecorded()
        {
            Ui.ShipBesideHost();
            string ann = Path.Combine(dir, "ann.nsf");
            File.WriteAllText(ann, NsfReaderTests.Database);
            string bob = Path.Combine(dir, "bob.nsf");
            File.WriteAllText(bob, "<database><document><item name='Subject'>Hello</item></document>" +
                "<folder name='Inbox'><document><item name='Subject'>Re: Hello</item></document></folder></database>");
            using (SharePointSite site = SharePointSite.Start())
            {
                bool ok;
                Assert.Null(SharepointConnector.CreateList(site.User, site.Password, site.Url + "/", "Mail", out ok));
                // Under Mono, System.Web's first use in a domain other than the default one (xunit runs the tests in
                // one) puts ASP.NET's configuration in place of the application's, so AppSettings (the MailbeeKey
                // JobStatus reads) is empty; the program runs in the default domain. Put the application's back.
                typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null,
                    Activator.CreateInstance(typeof(ConfigurationManager).Assembly.GetType("System.Configuration.ClientConfigurationSystem"), true));
                window.Show();
                window.toolStrip_Main.Items["toolStripButton_NewJob"].PerformClick();
                Get<RadioButton>(Step, "radioBtn_NotesMails").Checked = true;
                Click(Step, "btn_next");

                BulkMigrationUsrCntrl nsf = Assert.IsType<BulkMigrationUsrCntrl>(Step);
                Assert.Equal(new[] { "Add at least one NSF file to continue." }, Ui.Alerts(() => Click(nsf, "btn_Next")));
                Ui.Alerts(() => Click(nsf, "btn_Add"), DialogResult.OK, form =>
                {
                    // Mono's dialog: the folder first (it may open on a remembered folder that is gone), then the files.
                    foreach (string text in new[] { dir, "\"" + ann + "\" \"" + bob + "\"" })
                    {
                        All(form).OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = text;
                        All(form).OfType<Button>().Single(b => b.Text == "Open").PerformClick();
                    }
                });
                DataGridView grid = Get<DataGridView>(nsf, "dataGridView_NsfFiles");
                Assert.Equal(new[] { "ann", "bob" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["UserFolderName"].Value));
                grid.Rows[1].Cells["UserFolderName"].Value = "Bob Mail";
                Click(nsf, "btn_Next");
                Assert.Equal("2", ObjectHolder.obj_strTotalNoFiles);
                Assert.Equal((new FileInfo(ann).Length + new FileInfo(bob).Length).ToString(CultureInfo.InvariantCulture), ObjectHolder.obj_strTotalFileSize);
                SelectSharePointUrl target = Assert.IsType<SelectSharePointUrl>(Step);
                Get<TextBox>(target, "txt_SharepointUrl").Text = site.Url;
                Ui.Alerts(() => Click(target, "btn_Login"), DialogResult.OK, form =>
                {
                    Get<TextBox>(form, "txt_UserName").Text = site.User;
                    Get<TextBox>(form, "txt_Password").Text = site.Password;
                    Click(form, "btn_Login");
                });
                TreeNode root = Get<TreeView>(target, "treeView_SharePoint").Nodes[0];
                NodeClick(target, root);
                NodeClick(target, root.Nodes.Cast<TreeNode>().Single(n => n.Text == "Mail"));
                Click(target, "btn_next");
                Get<TextBox>(Step, "txt_JobName").Text = "Notes" + Guid.NewGuid().ToString("N");
                // The program's log (its App.config, a file appender) tells what happened to each mail.
                string logFile = log4net.LogManager.GetRepository().GetAppenders().OfType<log4net.Appender.FileAppender>().Single().File;
                long logStart = new FileInfo(logFile).Length;
                List<string> alerts = Ui.Alerts(() =>
                {
                    Click(Step, "btn_start");
                    Assert.True(Ui.WaitFor(() => window.menuStrip_File.Enabled, 120));
                });
                Assert.Equal(new[] { "Migration Completed Successfully." }, alerts);

                // Each mail whose conversion was refused keeps its .eml, and no upload of the missing .msg is tried.
                string temp = (string)ObjectHolder.obj_SelectedNsfFiles.Rows[0][2];
                string[] messages;
                using (FileStream stream = new FileStream(logFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    stream.Seek(logStart, SeekOrigin.Begin);
                    messages = new StreamReader(stream).ReadToEnd().Split('\n');
                }
                Assert.Equal(new[] { "Bob Mail/Hello.eml", "Bob Mail/Inbox/Re_ Hello.eml", "ann/Budget (1).eml", "ann/Budget.eml", "ann/Projects/2011/Plan_ v2_.eml" },
                    Directory.GetFiles(temp, "*.*", SearchOption.AllDirectories).Select(f => f.Substring(temp.Length + 1).Replace('\\', '/')).OrderBy(p => p, StringComparer.Ordinal));
                Assert.Equal(5, messages.Count(m => m.Contains("MsgConvert: the license key is not set.")));
                Assert.DoesNotContain(messages, m => m.Contains("Error while uploading file:"));
                Assert.True(Directory.Exists(Path.Combine(temp, "ann", "Projects", "2011")));
                Assert.Empty(Names(site, site.Url + "/Mail/"));
                Assert.Equal("2", ObjectHolder.obj_strTotalCompletedFile);

                string job = ObjectHolder.obj_strJobName;
                Click(Step, "btn_finish");
                Get<TextBox>(Step, "txt_Search").Text = job;
                DataGridViewRow row = Assert.Single(((JobList)Step).gridJobs.DataGrid.Rows.Cast<DataGridViewRow>());
                Assert.Equal(new[] { "Lotes Notes Emails to Sharepoint", "2", site.Url + "/Mail/", "Completed" }, new[] { 3, 4, 5, 6 }.Select(i => Convert.ToString(row.Cells[i].Value)));
                Directory.Delete(temp, true);
            }
        }

        /// <summary>Runs a Notes job of one database on the status screen; cancelFirst confirms Cancel as it starts.</summary>
        private JobStatus Run(string database, bool cancelFirst, out List<string> alerts)
        {
            Ui.ShipBesideHost();
            string nsf = Path.Combine(dir, "ann.nsf");
            File.WriteAllText(nsf, database);
            ObjectHolder.obj_strSelectedOption = "Lotes Notes Emails to Sharepoint";
            ObjectHolder.obj_SelectedNsfFiles = new DataTable();
            foreach (string column in new[] { "NSF Name", "User Folder Name", "Output Folder Path" })
                ObjectHolder.obj_SelectedNsfFiles.Columns.Add(column);
            ObjectHolder.obj_SelectedNsfFiles.Rows.Add(nsf, "ann", null);
            ObjectHolder.obj_strTotalNoFiles = "1";
            ObjectHolder.obj_strTotalFileSize = new FileInfo(nsf).Length.ToString(CultureInfo.InvariantCulture);
            ObjectHolder.obj_strTargetLocation = "http://127.0.0.1:1/Mail/";
            ObjectHolder.obj_strJobName = "Notes" + Guid.NewGuid().ToString("N");
            window.Show();
            JobStatus status = new JobStatus(window);
            window.mainPanel.Controls.Add(status);
            string[] temps = Directory.GetDirectories(Application.StartupPath, "Temp*");
            using (Ui ui = Ui.Answer(DialogResult.Yes))
            {
                if (cancelFirst)
                    Click(status, "btn_cancel");
                status.uploadFromDataTable();
                Assert.True(Ui.WaitFor(() => window.menuStrip_File.Enabled));
                alerts = ui.Texts;
            }
            foreach (string temp in Directory.GetDirectories(Application.StartupPath, "Temp*").Except(temps))
                Directory.Delete(temp, true);
            return status;
        }

        [Fact]
        public void NotesRun_CancelledBeforeADatabaseIsQueued_EndsTerminated()
        {
            List<string> alerts;
            JobStatus status = Run(NsfReaderTests.Database, true, out alerts);

            Assert.Equal(new[] { "Are you sure, you like to stop Migartion process ?", "Migration process terminated." }, alerts);
            Assert.Equal("Terminated by user", Get<Label>(status, "lbl_JobStatus").Text);
            Assert.Equal("Terminated", ObjectHolder.obj_strJobStatus);
        }

        [Fact]
        public void NotesRun_DatabaseThatCannotBeRead_IsNotCountedCompleted()
        {
            List<string> alerts;
            JobStatus status = Run("not a Notes database", false, out alerts);

            Assert.Equal("0", Get<Label>(status, "lbl_TotalCompletedFile").Text);
            Assert.Equal("0", ObjectHolder.obj_strTotalCompletedFile);
        }
    }
}

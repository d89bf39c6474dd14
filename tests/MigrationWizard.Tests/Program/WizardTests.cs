/*
 * Drives the migration wizard in-process: each test opens a MainWindow and moves between steps by
 * clicking buttons found by name on the one control in mainPanel. It then checks the static fields
 * of ObjectHolder, which carry choices from step to step. Modal message boxes are answered through
 * Ui, which also collects their texts for assertions. The tests share that static state and
 * SharepointConnector's static user name and password, so the class joins the "SharePoint"
 * collection, whose tests run one at a time. Dispose clears that state and deletes the per-test
 * temp folder.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Collections.Generic;
using System.Windows.Forms;
using PrinoVex.Archiving.Engine;
using QUARENOR.Migration.Sharepoint;
using SharepointLibrary;
using Xunit;

namespace MigrationWizard.Tests
{
    /// <summary>The main window, the job list and the wizard steps around the sources and the run.</summary>
    [Collection("SharePoint")]
    public class WizardTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own GUID-named folder;
        /// NewFile writes under it and Dispose deletes it recursively.
        /// </summary>
        private readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "wiz" + Guid.NewGuid().ToString("N"))).FullName;
        /// <summary>
        /// Set only by Open, so it stays null in a test that never opens the window, which Dispose
        /// checks before disposing.
        /// </summary>
        private MainWindow window;

        public void Dispose()
        {
            if (window != null)
                window.Dispose();
            // ObjectHolder and SharepointConnector keep static values that outlive this instance,
            // so they are reset here or the next test in the collection would start from this
            // one's job and credentials.
            ObjectHolder.ResetObj();
            SharepointConnector.UserName = SharepointConnector.Password = null;
            Directory.Delete(dir, true);
        }

        private MainWindow Open()
        {
            // Reset before construction so the new window cannot pick up values an earlier test
            // left behind.
            ObjectHolder.ResetObj();
            window = new MainWindow();
            window.Show();
            return window;
        }

        private Control Step
        {
            // Single throws when mainPanel holds zero or several controls, so every use of Step
            // also asserts that exactly one wizard step is shown.
            get { return window.mainPanel.Controls.Cast<Control>().Single(); }
        }

        private static T Get<T>(Control step, string name) where T : Control
        {
            // Find with searchAllChildren true also searches nested containers; Single fails the
            // test when the name is missing or found twice.
            return (T)step.Controls.Find(name, true).Single();
        }

        private static void Click(Control step, string button)
        {
            // PerformClick runs the button's Click handler on the calling thread, so any modal box
            // it opens blocks this call until Ui answers it.
            Get<Button>(step, button).PerformClick();
        }

        private string NewFile(string path)
        {
            path = Path.Combine(dir, path);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // Each file holds "content of " plus its own name, so a later download can be checked
            // exactly: report.txt holds "content of report.txt".
            File.WriteAllText(path, "content of " + Path.GetFileName(path));
            return path;
        }

        [Fact]
        public void JobListShowsTheJobsRecordedInTheDatabaseBesideTheProgram()
        {
            // A GUID in the name lets the search below match only this row, even if the database
            // keeps rows from earlier runs.
            string name = "Recorded " + Guid.NewGuid().ToString("N");
            // The record goes into the SQLite file under DB_File beside the assembly that holds
            // MainWindow; New=false means the file must already exist.
            string db = Path.Combine(Path.GetDirectoryName(typeof(MainWindow).Assembly.Location), "DB_File", "SharepointJob.db");
            Assert.True(new DataAccessLayer("Data Source = " + db + ";Version=3;New=false;Compress=True;", DataAccessLayer.StoreType.SQLite).CreateRecord("JobDetails",
                new[] { "JobName", "JobDesciption", "CreatedOn", "SelectedOption", "TotalFileCount", "TargetLocation", "Status" },
                new[] { name, "nightly run", "12/13/2025 10:00:00 PM", "Files and Folders to Sharepoint", "3", "http://127.0.0.1/Docs/", "Completed" }));

            JobList list = Assert.IsType<JobList>(Open().mainPanel.Controls[0]);
            // Setting the search text filters the grid, and Assert.Single then proves that the
            // filter left exactly the inserted row.
            Get<TextBox>(list, "txt_Search").Text = name;

            DataGridViewRow row = Assert.Single(list.gridJobs.DataGrid.Rows.Cast<DataGridViewRow>());
            // Cells are compared as strings in column order, so the grid's columns must follow the
            // order of the fields inserted above.
            Assert.Equal(new object[] { name, "nightly run", "12/13/2025 10:00:00 PM", "Files and Folders to Sharepoint", "3", "http://127.0.0.1/Docs/", "Completed" },
                row.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray());
        }

        [Fact]
        public void NewJobForgetsTheLastJobAndEachOptionOpensItsSource()
        {
            Open();
            // A name is set before New Job is clicked, so the null assertion proves that the
            // button clears it.
            ObjectHolder.obj_strJobName = "last job";
            window.toolStrip_Main.Items["toolStripButton_NewJob"].PerformClick();
            Assert.Null(ObjectHolder.obj_strJobName);
            OptionControl options = Assert.IsType<OptionControl>(Step);

            // Options are tried in turn on the same OptionControl; Assert.Same after btn_Previous
            // shows that going back restores that instance rather than building a new one.
            Get<RadioButton>(options, "radioBtn_PublicFolders").Checked = true;
            Click(options, "btn_next");
            Assert.IsType<SelectPublicFolder>(Step);
            Assert.Equal("Exchange Public folders to Sharepoint", ObjectHolder.obj_strSelectedOption);
            Click(Step, "btn_Previous");
            Assert.Same(options, Step);

            Get<RadioButton>(options, "radioBtn_NotesMails").Checked = true;
            Click(options, "btn_next");
            Assert.IsType<BulkMigrationUsrCntrl>(Step);
            Assert.Equal("Lotes Notes Emails to Sharepoint", ObjectHolder.obj_strSelectedOption);
            Click(Step, "btn_Previous");

            Get<RadioButton>(options, "radioBtn_FilesFolders").Checked = true;
            Click(options, "btn_next");
            Assert.IsType<SelectFilesFolders>(Step);
            Assert.Equal("Files and Folders to Sharepoint", ObjectHolder.obj_strSelectedOption);
        }

        [Fact]
        public void CancelAskedYesOnAnyStepReturnsToTheJobList_NoStays()
        {
            Open().NewJob();
            Control options = Step;
            // No must leave the wizard where it is: exactly one confirmation text is shown and the
            // option step stays in place.
            Assert.Equal(new[] { "Are you sure, you like to close this wizard ?" }, Ui.Alerts(() => Click(options, "btn_cancel"), DialogResult.No));
            Assert.Same(options, Step);

            // Three ways to reach a step: the option page itself, the page one Next later, and a
            // JobSummary built directly. Each is hosted alone in mainPanel so that Step's Single
            // holds, and cancelling with Yes must land on the JobList.
            Func<Control>[] steps = { () => Step, () => { Click(Step, "btn_next"); return Step; }, () => new JobSummary(window) };
            foreach (Func<Control> open in steps)
            {
                window.NewJob();
                Control step = open();
                window.mainPanel.Controls.Clear();
                window.mainPanel.Controls.Add(step);
                Ui.Alerts(() => Click(step, "btn_cancel"), DialogResult.Yes);
                Assert.IsType<JobList>(Step);
            }
        }

        [Fact]
        public void FilesAndFoldersSourceRefusesAnEmptyPickAndHandsOnFullPaths()
        {
            string first = NewFile("a.txt");
            string second = NewFile("b.doc");
            NewFile("docs/sub/c.txt");
            Open().NewJob();
            // No radio button is changed, so Next from the option page goes to the files and
            // folders source by default.
            Click(Step, "btn_next");
            SelectFilesFolders source = Assert.IsType<SelectFilesFolders>(Step);

            Assert.Equal(new[] { "Please select source file(s)/folder(s) to proceed." }, Ui.Alerts(() => Click(source, "btn_next")));
            Assert.Same(source, Step);

            // AddPaths fills the pick without a file dialog; the order given here is the order
            // asserted after Next.
            source.AddPaths(new[] { first, second, Path.Combine(dir, "docs") });
            Click(source, "btn_next");

            Assert.IsType<ApplyFilters>(Step);
            Assert.Equal(new[] { first, second, Path.Combine(dir, "docs") }, ObjectHolder.obj_SelectedPathList.Cast<string>());
            // Assert.Same checks that both ObjectHolder fields refer to one list object, not to
            // equal copies.
            Assert.Same(ObjectHolder.obj_SelectedPathList, ObjectHolder.obj_OriginalSelectedPath);
            Assert.Same(source, ObjectHolder.obj_SelectFilesFolders);
        }

        [Fact]
        public void SummaryRequiresAJobName_StartRunsTheJobInJobStatus()
        {
            // Under the test host the run reads its images and writes its log in the host's
            // folder, so they must be placed there first.
            Ui.ShipBesideHost();
            using (SharePointSite site = SharePointSite.Start())
            {
                bool ok;
                // The target library Docs must exist before the job points at it; a null Error
                // means it was created.
                Assert.Null(SharepointConnector.CreateList(site.User, site.Password, site.Url + "/", "Docs", out ok));
                SharepointConnector.UserName = site.User;
                SharepointConnector.Password = site.Password;
                Open();
                // The ObjectHolder fields are filled directly, so JobSummary can be built without
                // going through the earlier steps; the single file row has no root folder.
                DataTable files = new DataTable();
                files.Columns.Add("PathType");
                files.Columns.Add("FilePath");
                files.Columns.Add("RootFolderPath");
                files.Rows.Add("File", NewFile("report.txt"), null);
                ObjectHolder.obj_strSelectedOption = "Files and Folders to Sharepoint";
                ObjectHolder.obj_SelectedFilesWithMetaData = files;
                ObjectHolder.obj_ListColumnMetaData = new Dictionary<string, ListColumnMetaData>();
                ObjectHolder.obj_strTargetLocation = site.Url + "/Docs/";
                ObjectHolder.obj_strTotalNoFiles = "1";
                // 21 is the byte length of "content of report.txt": 11 characters for "content of
                // " plus 10 for "report.txt".
                ObjectHolder.obj_strTotalFileSize = "21";
                JobSummary summary = new JobSummary(window);
                window.mainPanel.Controls.Clear();
                window.mainPanel.Controls.Add(summary);

                // Start without a job name shows one message box and leaves the summary shown.
                Assert.Equal(new[] { "Please enter a job name." }, Ui.Alerts(() => Click(summary, "btn_start")));
                Assert.Same(summary, Step);

                // The padded name comes back as "Weekly" in ObjectHolder, showing that it is
                // trimmed before use.
                Get<TextBox>(summary, "txt_JobName").Text = " Weekly ";
                // Ui stays active for the whole run, because the completion box opens later; its
                // Texts are read only after the wait.
                using (Ui ui = Ui.Answer())
                {
                    Click(summary, "btn_start");
                    Assert.IsType<JobStatus>(Step);
                    Assert.False(window.menuStrip_File.Enabled);
                    // The File menu is disabled while the job runs and re-enabled when it ends;
                    // WaitFor pumps messages so the run's UI updates can go on.
                    Assert.True(Ui.WaitFor(() => window.menuStrip_File.Enabled));
                    Assert.Equal(new[] { "Migration Completed Successfully." }, ui.Texts);
                }
                Assert.Equal("Weekly", ObjectHolder.obj_strJobName);
                Assert.NotNull(ObjectHolder.obj_strCreatedOn);
                using (WebClient client = new WebClient { Credentials = new NetworkCredential(site.User, site.Password) })
                {
                    // Downloading the file with the same credentials proves that the job really
                    // uploaded its content.
                    Assert.Equal("content of report.txt", client.DownloadString(site.Url + "/Docs/report.txt"));
                }
            }
        }
    }
}

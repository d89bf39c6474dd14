using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using QUARENOR.Migration.Sharepoint;
using SharepointLibrary;
using Xunit;

namespace MigrationWizard.Tests
{
    /// <summary>The filters step (ApplyFilters) and the run (JobStatus) against the stand-in site.</summary>
    [Collection("SharePoint")]
    public class FilterAndRunTests : IDisposable
    {
        private readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "far" + Guid.NewGuid().ToString("N"))).FullName;
        private readonly MainWindow window;

        public FilterAndRunTests()
        {
            Ui.ShipBesideHost();
            ObjectHolder.ResetObj();
            ObjectHolder.obj_strSelectedOption = "Files and Folders to Sharepoint";
            window = new MainWindow();
            window.Show();
        }

        public void Dispose()
        {
            window.Dispose();
            ObjectHolder.ResetObj();
            SharepointConnector.OverWriteOrEdit = "overwrite";
            SharepointConnector.UserName = SharepointConnector.Password = null;
            Directory.Delete(dir, true);
        }

        private static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        private T Show<T>(T step) where T : Control
        {
            step.Dock = DockStyle.Fill;
            window.mainPanel.Controls.Clear();
            window.mainPanel.Controls.Add(step);
            return step;
        }

        private string NewFile(string path, int bytes = 10)
        {
            path = Path.Combine(dir, path);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, Enumerable.Repeat((byte)'x', bytes).ToArray());
            return path;
        }

        private ApplyFilters Filters(params string[] selected)
        {
            ObjectHolder.obj_OriginalSelectedPath = new ArrayList(selected);
            return Show(new ApplyFilters(window));
        }

        [Fact]
        public void Filters_RefuseAReversedDateRangeAndAFilterThatLeavesNoFile()
        {
            ApplyFilters filters = Filters(NewFile("a.txt"));
            Get<CheckBox>(filters, "checkBox_createdBetween").Checked = true;
            Get<DateTimePicker>(filters, "date_createdFrom").Value = DateTime.Today;
            Get<DateTimePicker>(filters, "date_createdTo").Value = DateTime.Today.AddDays(-1);

            Assert.Equal(new[] { "Please select valid range for dates." }, Ui.Alerts(() => Get<Button>(filters, "btn_Next").PerformClick()));
            Assert.Same(filters, window.mainPanel.Controls[0]);

            Get<CheckBox>(filters, "checkBox_createdBetween").Checked = false;
            Get<CheckBox>(filters, "checkBox_excludeType").Checked = true;
            Get<TextBox>(filters, "txt_fileType").Text = "txt";
            Get<Button>(filters, "btn_Add").PerformClick();

            Assert.Equal(new[] { "Filtering result into 0 files." }, Ui.Alerts(() => Get<Button>(filters, "btn_Next").PerformClick()));
            Assert.Same(filters, window.mainPanel.Controls[0]);
        }

        [Fact]
        public void Filters_KeepOnlyFilesPassingEachCheckedFilter_AndHandTheChoicesToTheRun()
        {
            string keep = NewFile("docs/keep.txt");
            NewFile("docs/skip.DOC");
            NewFile("docs/sub/big.bin", 1024 * 1024 + 1);
            string edge = NewFile("docs/sub/edge.bin", 1024 * 1024);
            File.SetLastWriteTime(NewFile("docs/sub/old.txt"), new DateTime(2000, 1, 1));
            string loose = NewFile("loose.txt");
            ApplyFilters filters = Filters(Path.Combine(dir, "docs"), loose);
            SharepointConnector.OverWriteOrEdit = "edit";

            Get<CheckBox>(filters, "checkBox_excludeType").Checked = true;
            Get<TextBox>(filters, "txt_fileType").Text = ".doc";
            Get<Button>(filters, "btn_Add").PerformClick();
            Get<CheckBox>(filters, "checkBox_maxFileSize").Checked = true;
            Get<NumericUpDown>(filters, "numeric_FileSize").Value = 1;
            Get<CheckBox>(filters, "checkBox_modifiedBetween").Checked = true;
            Get<CheckBox>(filters, "checkBox_Overwrite").Checked = true;
            Get<CheckBox>(filters, "checkBox_maintainDates").Checked = true;
            Get<Button>(filters, "btn_Next").PerformClick();

            Assert.IsType<SelectSharePointUrl>(window.mainPanel.Controls[0]);
            Assert.Equal(new[] { keep, edge, loose }.OrderBy(p => p), ObjectHolder.obj_SelectedPathList.Cast<string>().OrderBy(p => p));
            Assert.Equal(Path.Combine(dir, "docs"), ObjectHolder.obj_SelectedPathWithRoot[edge]);
            Assert.Null(ObjectHolder.obj_SelectedPathWithRoot[loose]);
            Assert.Equal(2, ObjectHolder.obj_OriginalSelectedPath.Count);
            Assert.Equal("overwrite", SharepointConnector.OverWriteOrEdit);
            Assert.True(ObjectHolder.obj_boolMaintainDates);
            Assert.Same(filters, ObjectHolder.obj_ApplyFilters);
        }

        [Fact]
        public void Filters_SkipASelectedPathThatIsGone_AndStillFilterTheLaterOnes()
        {
            string kept = NewFile("docs/kept.txt");
            string loose = NewFile("loose.txt");
            ApplyFilters filters = Filters(Path.Combine(dir, "docs"), Path.Combine(dir, "gone.txt"), loose);
            Get<CheckBox>(filters, "checkBox_maxFileSize").Checked = true;

            Assert.Empty(Ui.Alerts(() => Get<Button>(filters, "btn_Next").PerformClick()));
            Assert.Equal(new[] { kept, loose }, ObjectHolder.obj_SelectedPathList.Cast<string>());
            Assert.Equal(Path.Combine(dir, "docs"), ObjectHolder.obj_SelectedPathWithRoot[kept]);
        }

        [Fact]
        public void Filters_ListAFileSelectedAlsoThroughItsFolderOnce_AndFilterTheLaterOnes()
        {
            string inner = NewFile("docs/inner.txt");
            string loose = NewFile("loose.txt");
            ApplyFilters filters = Filters(Path.Combine(dir, "docs"), inner, loose);
            Get<CheckBox>(filters, "checkBox_maxFileSize").Checked = true;

            Assert.Empty(Ui.Alerts(() => Get<Button>(filters, "btn_Next").PerformClick()));
            Assert.Equal(new[] { inner, loose }, ObjectHolder.obj_SelectedPathList.Cast<string>());
            Assert.Equal(Path.Combine(dir, "docs"), ObjectHolder.obj_SelectedPathWithRoot[inner]);
        }

        [Fact]
        public void Run_UploadsFiveFilesInTheTrial_WithFolderTreeColumnsDatesAndErrorLog()
        {
            using (SharePointSite site = SharePointSite.Start())
            {
                bool ok;
                string lib = site.Url + "/Docs/";
                Assert.Null(SharepointConnector.CreateList(site.User, site.Password, site.Url + "/", "Docs", out ok));
                Assert.Null(SharepointConnector.CreateFolder(site.User, site.Password, lib, "In", out ok));
                SharepointConnector.UserName = site.User;
                SharepointConnector.Password = site.Password;

                DataTable files = new DataTable();
                foreach (string column in new[] { "PathType", "FilePath", "RootFolderPath", "Region", "Pages" })
                    files.Columns.Add(column);
                string tree = Path.Combine(dir, "Tree");
                files.Rows.Add("File", NewFile("x1.txt"), null, "North", "");
                files.Rows.Add("Folder", NewFile("Tree/a.txt"), tree, "East", "1");
                files.Rows.Add("Folder", NewFile("Tree/sub/b.txt"), tree, "West", "2");
                files.Rows.Add("Folder", NewFile("Tree/sub/deep/c.txt"), tree, "South", "3");
                string bad = NewFile("bad.txt");
                files.Rows.Add("File", bad, null, "", "many");
                files.Rows.Add("File", NewFile("x3.txt"), null, "", "4");
                files.Rows.Add("File", NewFile("x4.txt"), null, "", "5");
                DataTable dates = new DataTable();
                foreach (string column in new[] { "FilePath", "Created", "Modified" })
                    dates.Columns.Add(column);
                foreach (DataRow row in files.Rows)
                    dates.Rows.Add(row["FilePath"], "2001-02-03T04:05:06Z", "2002-03-04T05:06:07Z");
                ObjectHolder.obj_ListColumnMetaData = new Dictionary<string, ListColumnMetaData>
                {
                    { "Region", new ListColumnMetaData { DataType = "Text", Description = "", IsRequired = "FALSE", CreateNew = true } },
                    { "Pages", new ListColumnMetaData { DataType = "Number", Description = "", IsRequired = "TRUE", CreateNew = true } },
                };
                ObjectHolder.obj_SelectedFilesWithMetaData = files;
                ObjectHolder.obj_SelectedFilesWithDates = dates;
                ObjectHolder.obj_strTotalNoFiles = "7";
                ObjectHolder.obj_strTotalFileSize = "70";
                ObjectHolder.obj_strTotalFileSizeInUnit = "70 Bytes";
                ObjectHolder.obj_strTargetLocation = lib + "In/";
                ObjectHolder.obj_boolMaintainDates = true;
                ObjectHolder.obj_strJobName = "Run" + Guid.NewGuid().ToString("N");
                JobStatus status = Show(new JobStatus(window));

                List<string> alerts;
                using (Ui ui = Ui.Answer())
                {
                    status.uploadFromDataTable();
                    Assert.Equal(7, Get<DataGridView>(status, "gridview_Pending").Rows.Count);
                    Assert.False(window.menuStrip_File.Enabled);
                    Assert.True(Ui.WaitFor(() => window.menuStrip_File.Enabled, 120));
                    Assert.True(Ui.WaitFor(() => Get<ProgressBar>(status, "prgBar").Value == 100));
                    alerts = ui.Texts;
                }

                Assert.Equal(new[] { "Demo version allows five files to be upload." }, alerts);
                Assert.Equal("Finished", Get<Label>(status, "lbl_JobStatus").Text);
                Assert.Equal("5", Get<Label>(status, "lbl_TotalCompletedFile").Text);
                Assert.Equal("1", Get<Label>(status, "lbl_TotalErrors").Text);
                Assert.Equal(5, Get<DataGridView>(status, "gridview_Completed").Rows.Count);
                Assert.Equal(new[] { "x3.txt", "x4.txt" }, Get<DataGridView>(status, "gridview_Pending").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["PendingFileName"].Value));
                Assert.Equal("5", ObjectHolder.obj_strTotalCompletedFile);
                Assert.Equal("Completed", ObjectHolder.obj_strJobStatus);
                string log = Get<string>(status, "errLogFile");
                Assert.Contains("FilePath =" + bad, File.ReadAllText(log));
                File.Delete(log);

                using (WebClient client = new WebClient { Credentials = new NetworkCredential(site.User, site.Password) })
                {
                    foreach (string uploaded in new[] { "x1.txt", "Tree/a.txt", "Tree/sub/b.txt", "Tree/sub/deep/c.txt", "bad.txt" })
                        Assert.Equal("xxxxxxxxxx", Encoding.UTF8.GetString(client.DownloadData(lib + "In/" + uploaded)));
                    Assert.Throws<WebException>(() => client.DownloadData(lib + "In/x3.txt"));
                }
                XmlElement x1 = Item(site, lib + "In/", "x1.txt");
                Assert.Equal(new[] { "North", "0", "2001-02-03 04:05:06", "2002-03-04 05:06:07" },
                    new[] { "ows_Region", "ows_Pages", "ows_Created", "ows_Modified" }.Select(x1.GetAttribute));
                XmlElement c = Item(site, lib + "In/Tree/sub/deep/", "c.txt");
                Assert.Equal(new[] { "South", "3", "2002-03-04 05:06:07" }, new[] { "ows_Region", "ows_Pages", "ows_Modified" }.Select(c.GetAttribute));

                Get<Button>(status, "btn_finish").PerformClick();
                Assert.IsType<JobList>(window.mainPanel.Controls[0]);
            }
        }

        [Fact]
        public void Run_CancelledWhileTheSiteIsSlowToMakeDatesWritable_EndsTerminated()
        {
            using (SharePointSite site = SharePointSite.Start())
            {
                bool ok;
                Assert.Null(SharepointConnector.CreateList(site.User, site.Password, site.Url + "/", "Docs", out ok));
                SharepointConnector.UserName = site.User;
                SharepointConnector.Password = site.Password;
                DataTable files = new DataTable();
                foreach (string column in new[] { "PathType", "FilePath", "RootFolderPath" })
                    files.Columns.Add(column);
                files.Rows.Add("File", NewFile("a.txt"), null);
                ObjectHolder.obj_SelectedFilesWithMetaData = files;
                ObjectHolder.obj_ListColumnMetaData = new Dictionary<string, ListColumnMetaData>();
                ObjectHolder.obj_strTotalNoFiles = "1";
                ObjectHolder.obj_strTotalFileSize = "10";
                ObjectHolder.obj_strTargetLocation = site.Url + "/Docs/";
                ObjectHolder.obj_boolMaintainDates = true;
                ObjectHolder.obj_strJobName = "Run" + Guid.NewGuid().ToString("N");
                JobStatus status = Show(new JobStatus(window));

                List<string> alerts;
                using (Ui ui = Ui.Answer(DialogResult.Yes))
                {
                    status.uploadFromDataTable();
                    // The site answers nothing while the run makes Created and Modified writable; the user cancels meanwhile.
                    lock (Get<object>(Get<SharePointServer.SiteServer>(site, "server"), "gate"))
                        Get<Button>(status, "btn_cancel").PerformClick();
                    Assert.True(Ui.WaitFor(() => window.menuStrip_File.Enabled));
                    alerts = ui.Texts;
                }

                Assert.Equal(new[] { "Are you sure, you like to stop Migartion process ?", "Migration process terminated." }, alerts);
                Assert.Equal("Terminated by user", Get<Label>(status, "lbl_JobStatus").Text);
                Assert.Equal("Terminated", ObjectHolder.obj_strJobStatus);
            }
        }

        [Fact]
        public void Run_FileInAFolderWhoseColumnsFail_IsCountedAndLoggedAsAnError()
        {
            using (SharePointSite site = SharePointSite.Start())
            {
                bool ok;
                string lib = site.Url + "/Docs/";
                Assert.Null(SharepointConnector.CreateList(site.User, site.Password, site.Url + "/", "Docs", out ok));
                SharepointConnector.UserName = site.User;
                SharepointConnector.Password = site.Password;
                DataTable files = new DataTable();
                foreach (string column in new[] { "PathType", "FilePath", "RootFolderPath", "Pages" })
                    files.Columns.Add(column);
                string bad = NewFile("Tree/sub/bad.txt");
                files.Rows.Add("Folder", bad, Path.Combine(dir, "Tree"), "many");
                ObjectHolder.obj_ListColumnMetaData = new Dictionary<string, ListColumnMetaData>
                {
                    { "Pages", new ListColumnMetaData { DataType = "Number", Description = "", IsRequired = "FALSE", CreateNew = true } },
                };
                ObjectHolder.obj_SelectedFilesWithMetaData = files;
                ObjectHolder.obj_strTotalNoFiles = "1";
                ObjectHolder.obj_strTotalFileSize = "10";
                ObjectHolder.obj_strTargetLocation = lib;
                ObjectHolder.obj_strJobName = "Run" + Guid.NewGuid().ToString("N");
                JobStatus status = Show(new JobStatus(window));

                using (Ui.Answer())
                {
                    status.uploadFromDataTable();
                    Assert.True(Ui.WaitFor(() => window.menuStrip_File.Enabled, 120));
                }

                Assert.Equal("1", Get<Label>(status, "lbl_TotalCompletedFile").Text);
                Assert.Equal("1", Get<Label>(status, "lbl_TotalErrors").Text);
                DataGridViewRow row = Assert.Single(Get<DataGridView>(status, "gridview_Completed").Rows.Cast<DataGridViewRow>());
                Assert.Equal(lib + "Tree/sub/", row.Cells["CompletedDestinationPath"].Value);
                string log = Get<string>(status, "errLogFile");
                Assert.Contains("FilePath =" + bad, File.ReadAllText(log));
                File.Delete(log);
            }
        }

        internal static XmlElement Item(SharePointSite site, string folder, string name)
        {
            XmlNode node;
            bool ok;
            SharepointConnector.GetHierarchy(site.User, site.Password, folder, out node, out ok);
            return node.SelectNodes("descendant-or-self::*[@ows_LinkFilename]").Cast<XmlElement>().Single(r => r.GetAttribute("ows_LinkFilename") == name);
        }
    }
}

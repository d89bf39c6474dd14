/*
 * Tests SharepointConnector's static methods against a SharePoint site served in-process on a
 * loopback port. Each test instance starts its own site, with one subweb named Team, and its own
 * temp folder for source files. Most methods report failure through a returned Error, null on
 * success, and an out bool, so tests check both. They read results back by plain HTTP download or
 * through GetHierarchy's XML rows. Helpers build a Docs library with optional new columns and pick
 * rows by their ows_LinkFilename attribute. OverWriteOrEdit is static, so the class joins the
 * serial "SharePoint" collection, and Dispose puts it back before stopping the site and deleting
 * the folder.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using SharepointLibrary;
using Xunit;

namespace MigrationWizard.Tests
{
    /// <summary>SharepointConnector against the SharePointServer stand-in, one site per test.</summary>
    [Collection("SharePoint")]
    public class SharepointConnectorTests : IDisposable
    {
        /// <summary>
        /// Field initializers run once per test, because xUnit creates a new instance for each one,
        /// so every test gets a fresh site on a newly probed port.
        /// </summary>
        private readonly SharePointSite site = SharePointSite.Start("Team");
        /// <summary>
        /// FreshName's process-wide counter plus a GUID keeps the folder name unique across tests
        /// in this run and across earlier runs.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), SharePointSite.FreshName("spc") + "_" + Guid.NewGuid().ToString("N"));

        public SharepointConnectorTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            // Some tests switch the static OverWriteOrEdit to "edit"; resetting it to "overwrite"
            // keeps that choice from leaking into the next test.
            SharepointConnector.OverWriteOrEdit = "overwrite";
            site.Dispose();
            Directory.Delete(dir, true);
        }

        #region Helpers

        /// <summary>
        /// Root ends with a slash, so library and folder URLs are built by appending names such as
        /// "Docs/" directly.
        /// </summary>
        private string Root { get { return site.Url + "/"; } }

        /// <summary>Creates library Docs at the root web, with the given new columns; returns its URL.</summary>
        private string Library(params string[] columnsAndTypes)
        {
            bool ok;
            // CreateList is asserted to succeed, so each test can call Library at most once; a
            // second Docs library would fail the test.
            Assert.Null(SharepointConnector.CreateList(site.User, site.Password, Root, "Docs", out ok));
            Dictionary<string, ListColumnMetaData> columns = new Dictionary<string, ListColumnMetaData>();
            // Arguments come in name/type pairs: ("Region", "Text", "Pages", "Number") gives
            // Region as Text and Pages as Number, so an odd count would index past the end.
            for (int i = 0; i < columnsAndTypes.Length; i += 2)
            {
                // CreateNew marks each column as one UpdateListView must add to the library.
                columns[columnsAndTypes[i]] = new ListColumnMetaData { DataType = columnsAndTypes[i + 1], Description = "", CreateNew = true };
            }
            Assert.Null(SharepointConnector.UpdateListView(site.User, site.Password, Root + "Docs/", columns, out ok));
            return Root + "Docs/";
        }

        private string File(string name, string text)
        {
            string path = Path.Combine(dir, name);
            System.IO.File.WriteAllText(path, text);
            return path;
        }

        private Error Upload(string source, string target, Dictionary<string, object> meta, out bool metaDone, out bool uploaded)
        {
            return SharepointConnector.UploadFilesWithMetaInfo(site.User, site.Password, source, target, meta, out metaDone, out uploaded);
        }

        private string Get(string url)
        {
            using (WebClient client = new WebClient { Credentials = new NetworkCredential(site.User, site.Password) })
            {
                // The raw bytes are decoded as UTF-8 here rather than through WebClient's own
                // encoding setting, so the text compared is exactly the uploaded content.
                return Encoding.UTF8.GetString(client.DownloadData(url));
            }
        }

        private XmlNode Hierarchy(string url)
        {
            XmlNode node;
            bool ok;
            // The node's shape depends on what the URL points at (web, library or folder), as the
            // Hierarchy tests show; only ok is checked here.
            SharepointConnector.GetHierarchy(site.User, site.Password, url, out node, out ok);
            Assert.True(ok);
            return node;
        }

        /// <summary>The z:row elements of a hierarchy answer (a FolderNode, or listitems with rs:data).</summary>
        private static List<XmlElement> Rows(XmlNode node)
        {
            // descendant-or-self matches both a node that is itself a row and one that contains
            // rows, and selecting on the attribute rather than the element name covers both answer
            // shapes.
            return node.SelectNodes("descendant-or-self::*[@ows_LinkFilename]").Cast<XmlElement>().ToList();
        }

        private static XmlElement Row(XmlNode node, string name)
        {
            // Single fails the test when no row, or more than one row, carries the given file
            // name.
            return Rows(node).Single(r => r.GetAttribute("ows_LinkFilename") == name);
        }

        #endregion

        #region Upload

        [Fact]
        public void Upload_PutsContentAndColumnValuesIntoAFolderOfANewLibrary()
        {
            string lib = Library("Region", "Text", "Pages", "Number");
            bool ok, metaDone, uploaded;
            Assert.Null(SharepointConnector.CreateFolder(site.User, site.Password, lib, "Reports", out ok));

            // Title is not among the columns Library creates yet still gets a value; Pages is
            // passed as the integer 12 and comes back as the string "12".
            Error err = Upload(File("q1.txt", "first quarter"), lib + "Reports/", new Dictionary<string, object> { { "Title", "Q1" }, { "Region", "North; East" }, { "Pages", 12 } }, out metaDone, out uploaded);

            Assert.Null(err);
            Assert.True(metaDone && uploaded);
            Assert.Equal("first quarter", Get(lib + "Reports/q1.txt"));
            XmlElement row = Row(Hierarchy(lib + "Reports/"), "q1.txt");
            Assert.Equal("Q1", row.GetAttribute("ows_Title"));
            // A semicolon inside a Text value is stored verbatim, not split into several values.
            Assert.Equal("North; East", row.GetAttribute("ows_Region"));
            Assert.Equal("12", row.GetAttribute("ows_Pages"));
        }

        [Fact]
        public void Upload_MetadataRefusedWithOverwrite_FallsBackToCopyWithoutMetadata()
        {
            string lib = Library("Pages", "Number");
            bool metaDone, uploaded;

            // "many" cannot go into a Number column, so the metadata step fails while the file
            // itself is still copied.
            Error err = Upload(File("a.txt", "content"), lib, new Dictionary<string, object> { { "Pages", "many" } }, out metaDone, out uploaded);

            Assert.False(metaDone);
            Assert.True(uploaded);
            // The first inner error carries the metadata failure, whose inner exception message
            // begins with "msg="; the second slot is null, matching uploaded being true.
            Assert.StartsWith("msg=", ((Error)err.InnerError[0]).InnerException.Message);
            Assert.Null(err.InnerError[1]);
            Assert.Equal("content", Get(lib + "a.txt"));
            // The refused value leaves Pages empty on the uploaded item.
            Assert.Equal("", Row(Hierarchy(lib), "a.txt").GetAttribute("ows_Pages"));
        }

        [Fact]
        public void Upload_ExistingFileWithEdit_IsNotReplaced()
        {
            string lib = Library();
            bool metaDone, uploaded;
            Assert.Null(Upload(File("a.txt", "old"), lib, null, out metaDone, out uploaded));
            // The first upload runs in the default mode; switching to edit afterwards makes the
            // second upload meet an existing file.
            SharepointConnector.OverWriteOrEdit = "edit";

            // In edit mode an existing file yields an Error with both flags false, and its content
            // stays "old".
            Error err = Upload(File("a.txt", "new"), lib, null, out metaDone, out uploaded);

            Assert.NotNull(err);
            Assert.False(metaDone || uploaded);
            Assert.Equal("old", Get(lib + "a.txt"));
        }

        [Fact]
        public void Upload_FileOpenForReadingElsewhere_IsUploadedWithoutOverwrite()
        {
            string lib = Library();
            string source = File("a.txt", "content");
            bool metaDone, uploaded;
            SharepointConnector.OverWriteOrEdit = "edit";

            // FileShare.Read lets the connector open the source for reading while this stream
            // holds it; in edit mode the file is new to the library, so the upload succeeds.
            using (new FileStream(source, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                Assert.Null(Upload(source, lib, null, out metaDone, out uploaded));
            }
            Assert.Equal("content", Get(lib + "a.txt"));
        }

        [Fact]
        public void Upload_DateOnADayFirstMachine_KeepsDayAndMonth()
        {
            string lib = Library("Due", "DateTime");
            bool metaDone, uploaded;
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // en-GB reads dates day first, so in "03/04/2024" the 03 is the day and the 04 the
            // month; the stored value must show month 04 and day 03.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
            try
            {
                Assert.Null(Upload(File("a.txt", "x"), lib, new Dictionary<string, object> { { "Due", "03/04/2024" } }, out metaDone, out uploaded));
            }
            finally
            {
                // The culture is restored in finally, so a failed upload cannot leave the thread
                // reading dates day first for later tests.
                Thread.CurrentThread.CurrentCulture = culture;
            }
            Assert.Equal("2024-04-03 00:00:00", Row(Hierarchy(lib), "a.txt").GetAttribute("ows_Due"));
        }

        #endregion

        #region Created and modified dates

        [Fact]
        public void Dates_WrittenWhileUnlocked_RefusedOnceLockedAgain()
        {
            string lib = Library();
            bool ok, metaDone, uploaded;
            string source = File("a.txt", "x");
            Assert.Null(Upload(source, lib, null, out metaDone, out uploaded));
            DataTable dates = new DataTable();
            dates.Columns.Add("FilePath");
            dates.Columns.Add("Created");
            dates.Columns.Add("Modified");
            // One row keyed by the source path carries the created and modified values as strings.
            dates.Rows.Add(source, "2001-02-03 04:05:06", "2002-03-04 05:06:07");

            // Dates are written only between UnsetReadOnly and SetReadOnly; after the library is
            // locked again, a changed Created value must be refused.
            Assert.Null(SharepointConnector.UnsetReadOnly(site.User, site.Password, lib, out ok));
            Assert.True(ok);
            Assert.Null(SharepointConnector.UpdateCreatedModifiedDate(site.User, site.Password, source, lib, dates, out ok));
            Assert.True(ok);
            Assert.Null(SharepointConnector.SetReadOnly(site.User, site.Password, lib, out ok));
            Assert.True(ok);
            dates.Rows[0][1] = "2010-01-01 00:00:00";
            Error refused = SharepointConnector.UpdateCreatedModifiedDate(site.User, site.Password, source, lib, dates, out ok);

            // The refusal's message carries a fixed code, and the row keeps both values from the
            // earlier unlocked write.
            Assert.Contains("0x80020005", refused.Message);
            XmlElement row = Row(Hierarchy(lib), "a.txt");
            Assert.Equal("2001-02-03 04:05:06", row.GetAttribute("ows_Created"));
            Assert.Equal("2002-03-04 05:06:07", row.GetAttribute("ows_Modified"));
        }

        #endregion

        #region Folders and libraries

        [Fact]
        public void Folder_CreatedOnceThenDeleted()
        {
            string lib = Library();
            bool ok;

            Assert.Null(SharepointConnector.CreateFolder(site.User, site.Password, lib, "Reports", out ok));
            Assert.True(ok);
            // A second CreateFolder with the same name returns an Error with ok false instead of
            // adding a duplicate.
            Error again = SharepointConnector.CreateFolder(site.User, site.Password, lib, "Reports", out ok);
            Assert.False(ok);
            Assert.Equal("A folder with the name Reports already exists.", again.Message);
            // The Reports row's ows_FSObjType must read "1;#1", which shows the item was recorded
            // as a folder.
            Assert.Equal("1;#1", Row(Hierarchy(lib), "Reports").GetAttribute("ows_FSObjType"));

            Assert.Null(SharepointConnector.DeleteFolder(site.User, site.Password, lib, "Reports", out ok));
            Assert.True(ok);
            // After deletion the library has no rows left at all.
            Assert.Empty(Rows(Hierarchy(lib)));
        }

        [Fact]
        public void Folder_AtAWebUrl_IsRefused()
        {
            bool ok;
            // Root is a web, not a library, so CreateFolder refuses it before doing anything else.
            Error err = SharepointConnector.CreateFolder(site.User, site.Password, Root, "Reports", out ok);
            Assert.False(ok);
            Assert.Equal("Invalid Sharepoint url!", err.Message);
        }

        [Fact]
        public void Library_CreatedOnceThenDeleted()
        {
            bool ok;
            Assert.Null(SharepointConnector.CreateList(site.User, site.Password, Root, "Docs", out ok));
            Assert.True(ok);
            // A duplicate CreateList, and a DeleteList on a library already gone, each return a
            // non-null Error with ok false.
            Assert.NotNull(SharepointConnector.CreateList(site.User, site.Password, Root, "Docs", out ok));
            Assert.False(ok);

            Assert.Null(SharepointConnector.DeleteList(site.User, site.Password, Root, "Docs", out ok));
            Assert.True(ok);
            Assert.NotNull(SharepointConnector.DeleteList(site.User, site.Password, Root, "Docs", out ok));
            Assert.False(ok);
        }

        #endregion

        #region Hierarchy

        [Fact]
        public void Hierarchy_SiteWithSubwebs_GivesTheSubwebs()
        {
            XmlNode node = Hierarchy(Root);
            // The root web has only the subweb Team, so the answer holds one element with its
            // absolute URL.
            XmlElement web = (XmlElement)node.ChildNodes.Cast<XmlNode>().Single();
            Assert.Equal("Team", web.GetAttribute("Title"));
            Assert.Equal(Root + "Team", web.GetAttribute("Url"));
        }

        [Fact]
        public void Hierarchy_WebWithoutSubwebs_GivesItsLibraries()
        {
            bool ok;
            // Team has no subwebs, so its hierarchy lists libraries instead; this create's result
            // is not checked.
            SharepointConnector.CreateList(site.User, site.Password, Root + "Team/", "Notes", out ok);

            XmlNode node = Hierarchy(Root + "Team/");

            Assert.Equal("ListNode", node.Name);
            XmlElement list = (XmlElement)node.ChildNodes.Cast<XmlNode>().Single();
            Assert.Equal("Notes", list.GetAttribute("Title"));
            // DefaultViewUrl is server-relative: it starts at the web path, not at the host.
            Assert.Equal("/Team/Notes/Forms/AllItems.aspx", list.GetAttribute("DefaultViewUrl"));
        }

        [Fact]
        public void Hierarchy_OfLibraryAndOfFolder_GiveTheirOwnItemsOnly()
        {
            string lib = Library();
            bool ok, metaDone, uploaded;
            SharepointConnector.CreateFolder(site.User, site.Password, lib, "Reports", out ok);
            Upload(File("top.txt", "t"), lib, null, out metaDone, out uploaded);
            Upload(File("inner.txt", "i"), lib + "Reports/", null, out metaDone, out uploaded);

            XmlNode library = Hierarchy(lib);
            XmlNode folder = Hierarchy(lib + "Reports/");

            // A library's hierarchy holds only its direct items, the Reports folder and top.txt,
            // not inner.txt; sorting makes the comparison ignore row order.
            Assert.Equal(new[] { "Reports", "top.txt" }, Rows(library).Select(r => r.GetAttribute("ows_LinkFilename")).OrderBy(n => n));
            Assert.Equal("FolderNode", folder.Name);
            XmlElement inner = Rows(folder).Single();
            Assert.Equal("inner.txt", inner.GetAttribute("ows_LinkFilename"));
            // FileRef carries an item id, then ";#", then the path relative to the site, here
            // Docs/Reports/inner.txt.
            Assert.EndsWith(";#Docs/Reports/inner.txt", inner.GetAttribute("ows_FileRef"));
        }

        #endregion

        #region Columns and site checks

        [Fact]
        public void ListColumns_ShowOnlyWritableVisibleColumns_AddedByUpdateListView()
        {
            string lib = Library();
            XmlNode columns;
            bool ok;
            SharepointConnector.GetListColumns(site.User, site.Password, lib, out columns, out ok);
            Assert.True(ok);
            // A new library lists no columns, since only writable, visible columns are reported.
            Assert.Empty(columns.ChildNodes);
            ListColumnMetaData choice = new ListColumnMetaData { DataType = "Choice", Description = "", CreateNew = true };
            choice.objCombo = new ListColumnMetaData.ChoiceColumn { Items = new ArrayList { "North", "South" }, FillInChoice = "FALSE", DisplayFormat = "Dropdown" };
            // Old has CreateNew false, so UpdateListView does not add it and only Region appears
            // afterwards.
            Dictionary<string, ListColumnMetaData> added = new Dictionary<string, ListColumnMetaData>
            {
                { "Region", choice },
                { "Old", new ListColumnMetaData { DataType = "Text" } },
            };

            Assert.Null(SharepointConnector.UpdateListView(site.User, site.Password, lib, added, out ok));
            SharepointConnector.GetListColumns(site.User, site.Password, lib, out columns, out ok);

            XmlElement region = (XmlElement)columns.ChildNodes.Cast<XmlNode>().Single();
            Assert.Equal("Region", region.GetAttribute("DisplayName"));
            Assert.Equal(new[] { "North", "South" }, region.GetElementsByTagName("CHOICE").Cast<XmlNode>().Select(c => c.InnerText));
        }

        [Fact]
        public void ListColumns_ApostropheInDescriptionAndAmpersandInChoice_AreAdded()
        {
            string lib = Library();
            // The apostrophe in the description and the ampersand in a choice must come back
            // unchanged through both the update and the read.
            ListColumnMetaData dept = new ListColumnMetaData { DataType = "Choice", Description = "Who's in charge", CreateNew = true };
            dept.objCombo = new ListColumnMetaData.ChoiceColumn { Items = new ArrayList { "Sales", "R&D" }, FillInChoice = "FALSE", DisplayFormat = "Dropdown" };
            XmlNode columns;
            bool ok;

            Assert.Null(SharepointConnector.UpdateListView(site.User, site.Password, lib, new Dictionary<string, ListColumnMetaData> { { "Dept", dept } }, out ok));
            SharepointConnector.GetListColumns(site.User, site.Password, lib, out columns, out ok);

            XmlElement column = (XmlElement)columns.ChildNodes.Cast<XmlNode>().Single();
            Assert.Equal("Who's in charge", column.GetAttribute("Description"));
            Assert.Equal(new[] { "Sales", "R&D" }, column.GetElementsByTagName("CHOICE").Cast<XmlNode>().Select(c => c.InnerText));
        }

        [Fact]
        public void IsSiteUrl_TrueOnlyForAWebWithTheRightPassword()
        {
            string lib = Library();
            bool web, library, wrongPassword;
            // IsSiteUrl must be true only for the Team web with the right password, and false for
            // a library URL or a wrong password.
            SharepointConnector.IsSiteUrl(site.User, site.Password, Root + "Team/", out web);
            SharepointConnector.IsSiteUrl(site.User, site.Password, lib, out library);
            SharepointConnector.IsSiteUrl(site.User, "wrong", Root + "Team/", out wrongPassword);
            Assert.True(web);
            Assert.False(library);
            Assert.False(wrongPassword);
        }

        #endregion
    }
}

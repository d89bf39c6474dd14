/*
 * Moves files and folders into SharePoint document libraries through several server interfaces:
 * the author.dll RPC endpoint, plain HTTP PUT, MKCOL and DELETE requests, and the lists, webs and
 * copy web services. An upload first posts a small placeholder body with the metadata to
 * author.dll and then streams the real file over it with PUT. If the content step fails it falls
 * back to the copy service, and deletes the placeholder when nothing succeeded. Most list
 * operations find the site by walking the destination URL upward with IsSiteUrl until lists.asmx
 * answers, and take the segment just below that site as the list name. Every member is static and
 * they share fields such as ErrorObj and updatedListVersion, so SetReadOnly depends on an earlier
 * UnsetReadOnly call. Public methods report failures through a returned Error plus out flags
 * rather than by throwing.
 */
using log4net;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web;
using System.Web.Services.Protocols;
using System.Runtime.CompilerServices;
using System.Security;
using PrinoVex.Migration.Sharepoint.ServerLists;
using PrinoVex.Migration.Sharepoint.ServerWebs;
using PrinoVex.Migration.Sharepoint.ServerCopy;

namespace SharepointLibrary
{
    /// <summary>
    /// Stateless apart from its static fields; callers pass credentials on every call and each
    /// method builds its own service proxy or web request.
    /// </summary>
    public class SharepointConnector
    {
        #region Variable Decalration
        
        /// <summary>
        /// ServerTemplate value compared in GetListData to pick out document libraries, and the
        /// template passed to AddList by CreateList.
        /// </summary>
        public const int DocumentLibrary = 101;
        /// <summary>
        /// Chooses the branch in GetListData. YES treats the last URL segment as a library title on
        /// the parent site; NO collects every document library of the site at the URL.
        /// </summary>
        public enum IsList { YES, NO };
        private static Dictionary<string, object> g_colNameValue;
        /// <summary>
        /// List version from the UpdateList reply in UnsetReadOnly. SetReadOnly sends it back, so
        /// it always describes the list that was unlocked last.
        /// </summary>
        private static string updatedListVersion = null;
        /// <summary>
        /// Fields XML for UpdateList, rebuilt by UnsetReadOnly or SetReadOnly just before each use.
        /// </summary>
        private static string updateFields = null;
        /// <summary>
        /// Becomes the first flag of put_option in the author.dll request. UploadFilesWithMetaInfo
        /// also uses the copy-service fallback only while this equals "overwrite".
        /// </summary>
        public static string OverWriteOrEdit = "overwrite";
        /// <summary>
        /// Holds the outcome of the last metadata post in startDummyUploading; cleared at the start
        /// of each UploadFilesWithMetaInfo call.
        /// </summary>
        private static bool isMetadataFailed = false;        
        /// <summary>
        /// Shared error slot. Many public methods set it to null on entry and return it, and
        /// IsSiteUrl clears it as well, so any nested IsSiteUrl call wipes whatever a caller had
        /// stored there before.
        /// </summary>
        private static Error ErrorObj = null;
        public static string UserName = null;
        public static string Password = null;
        #endregion

        #region Upload Files

        /// <summary>
        /// Uploads sourcePath into the folder URL destinationPath, which must end with '/' because
        /// the file name is appended directly. A placeholder post that stores metaDataDictionary
        /// comes first, then the real content. Returns null only when metaDataStatus and
        /// uploadStatus both end true. Otherwise it returns an Error whose InnerError holds the
        /// metadata-step and content-step results in that order, and either of those may be null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Error UploadFilesWithMetaInfo(string userName, string password, string sourcePath, string destinationPath, Dictionary<string, object> metaDataDictionary, out bool metaDataStatus, out bool uploadStatus)
        {
            metaDataStatus = false;
            uploadStatus = false;
            isMetadataFailed = false;
            bool retVal = false;
            Error processInfo = null;
            Error dataProcessInfo = null;
            try
            {
                // The PUT runs only after the placeholder and its metadata were accepted. A
                // metadata failure therefore leaves uploadStatus false and leads straight to the
                // copy fallback.
                processInfo = startDummyUploading(userName, password, sourcePath, destinationPath, metaDataDictionary, out metaDataStatus);
                if (metaDataStatus)
                {
                    dataProcessInfo = UploadDataInChunk(userName, password, sourcePath, destinationPath, out uploadStatus);
                }
                // When the PUT failed or was skipped, CopyIntoItems uploads the whole file
                // instead, and its Error replaces the PUT error. With any other OverWriteOrEdit
                // value retVal stays false, so the upload counts as failed.
                if (!uploadStatus)
                {
                    if (OverWriteOrEdit == "overwrite")
                    {
                        dataProcessInfo = MakeCopy(userName, password, sourcePath, destinationPath, out retVal);
                    }
                    if (retVal)
                    {
                        uploadStatus = true;
                    }
                }
                // A placeholder that was stored but never got real content is deleted, and
                // metadata is then reported as failed too. The caller thus never sees metadata
                // success without content.
                if (!uploadStatus && metaDataStatus)
                {
                    deleteDummyFile(userName, password, sourcePath, destinationPath);
                    metaDataStatus = false;
                }
                // Example: the metadata post fails and the copy succeeds. uploadStatus is true but
                // metaDataStatus is false, so an Error is still returned even though the file is
                // on the server, without its metadata.
                if (!(metaDataStatus && uploadStatus))
                {
                    Error errorObj = new Error();
                    errorObj.InnerError = new ArrayList();
                    errorObj.InnerError.Add(processInfo);
                    errorObj.InnerError.Add(dataProcessInfo);
                    errorObj.isMultiple = true;
                    return errorObj;
                }
                else
                {
                    return null;
                }                
            }
            catch (Exception ex)
            {
                // Reached only by exceptions that escape the helpers. The out flags keep whatever
                // values they had reached by then.
                Error errorObj = new Error();
                errorObj.InnerException = ex;
                return errorObj;
            }
        }

        /// <summary>
        /// Sends a put document RPC to the web's author.dll that creates destinationPath plus the
        /// file name, with a short fixed body and the encoded metadata. metadataStatus becomes true
        /// only when the reply contains the success text. Every failure, including a null web URL
        /// from getWebUrl, comes back as an Error rather than an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Error startDummyUploading(string userName, string password, string sourcePath, string destinationPath, Dictionary<string, object> metaDataDictionary, out bool metadataStatus)
        {
            metadataStatus = false;
            try
            {
                string fileName = Path.GetFileName(sourcePath);
                // destinationPath is taken as a folder URL ending in '/', so the file name is
                // simply appended.
                destinationPath = destinationPath + fileName;
                string webURL = getWebUrl(userName, password, destinationPath);
                string destUrl = destinationPath.Substring(webURL.Length+1);
                //Prepare HTML Request body
                string putOption = OverWriteOrEdit + "," + "createdir" + "," + "migrationsemantics";
                string resolve_timestamp = null;
                bool keepCheckOut = false;

                string mData = encodeMetaData(metaDataDictionary);


                // A single text line ending in "\n", with the document bytes appended right after
                // it. document_name is URL-encoded here (a name with '&', ';' or brackets would break the
                // line), and meta_info takes the string already URL-encoded by encodeMetaData. The null
                // timestamp leaves comment empty, and keep_checked_out goes out as "false".
                string html = String.Format("method=put+document%3a12.0.4518.1016&service_name=%2f&document=[document_name={0};meta_info=[{1}]]&put_option={2}&comment={3}&keep_checked_out={4}\n", HttpUtility.UrlEncode(destUrl), mData, putOption, HttpUtility.UrlEncode(resolve_timestamp), keepCheckOut.ToString().ToLower());

                // The request line is encoded as UTF-8 and the content bytes follow it in the same
                // array.
                List<byte> byteData = new List<byte>();
                byteData.AddRange(Encoding.UTF8.GetBytes(html));
                // Fixed ASCII placeholder content; UploadDataInChunk later writes the real file to
                // the same URL with PUT.
                byte[] dummyData = Encoding.ASCII.GetBytes("Test text.");
                byteData.AddRange(dummyData);

                //Upload document to Web server
                try
                {
                    using (WebClient client = new WebClient())
                    {
                        client.Credentials = new NetworkCredential(userName, password);
                        // Same pair of headers as the open service post in getWebUrl.
                        client.Headers.Add("Content-Type", "application/x-vermeer-urlencoded");
                        client.Headers.Add("X-Vermeer-Content-Type", "application/x-vermeer-urlencoded");

                        string result = Encoding.UTF8.GetString(client.UploadData(webURL + "/_vti_bin/_vti_aut/author.dll", "POST", byteData.ToArray()));
                        // Success is recognised only by this exact text in the reply; any other
                        // reply is handled as a failure.
                        if (result.IndexOf("\n<p>message=successfully")<0)
                        {
                            // The server message is cut from "msg=" up to the next "<li>". If
                            // either marker is missing, IndexOf returns -1 and Substring throws.
                            // The catch below still returns an Error, but it holds that parsing
                            // exception instead of the server text.
                            string errorMessage = result.Substring(result.IndexOf("msg="));
                            errorMessage = errorMessage.Substring(0, errorMessage.IndexOf("<li>"));
                            isMetadataFailed = true;
                            metadataStatus = false;
                            throw new Exception(errorMessage);
                        }
                        else
                        {
                            isMetadataFailed = false;
                            metadataStatus = true;
                        }
                    }
                }
                catch (Exception exp)
                {
                    // Both catch blocks wrap the exception the same way, and metadataStatus stays
                    // false.
                    Error errorObj = new Error();
                    errorObj.InnerException = exp;                    
                    return errorObj;
                }
            }
            catch (Exception ex)
            {
                Error errorObj = new Error();
                errorObj.InnerException = ex;
                return errorObj;
            }
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string getWebUrl(string userName, string password, string destUrl)
        {
            try
            {
                // The first trim drops the file name, or the empty segment after a trailing '/',
                // so the URL being tested is always a parent of the input.
                destUrl = destUrl.Substring(0, destUrl.LastIndexOf("/"));
                using (WebClient client = new WebClient())
                {
                    client.Credentials = new NetworkCredential(userName, password);
                    try
                    {
                        client.Headers.Add("Content-Type", "application/x-vermeer-urlencoded");
                        client.Headers.Add("X-Vermeer-Content-Type", "application/x-vermeer-urlencoded");
                        byte[] byteData = Encoding.UTF8.GetBytes("method=open+service%3a12.0.4518.1016&service_name=%2f");
                        string result = Encoding.UTF8.GetString(client.UploadData(destUrl + "/_vti_bin/_vti_aut/author.dll", "POST", byteData));
                        // Any other reply is treated as "not a web root", and so is an HTTP error,
                        // which UploadData raises as a WebException.
                        if (result.IndexOf("\n<li>status=327684")!=-1)
                        {
                            return destUrl;
                        }
                        else
                        {
                            throw new Exception();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Each recursive call goes one segment higher. Once no '/' is left, for
                        // example after "http:", Substring gets -1 and throws inside the nested
                        // call, and that call's outer catch returns null.
                        return getWebUrl(userName, password, destUrl);
                    }
                }
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Builds the meta_info vector for author.dll. Each entry with a non-null value becomes
        /// name;typeW|value, entries are joined with ';', and the whole string is URL-encoded.
        /// Returns "" for a null dictionary. Example: {Title: "Report", Done: true} gives
        /// vti_title;SW|Report;Done;BW|True before encoding.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string encodeMetaData(Dictionary<string, object> metaData)
        {
            if (metaData == null)
                return "";

            StringBuilder strData = new StringBuilder();
            foreach (KeyValuePair<string, object> val in metaData)
            {
                // An entry with a null value is skipped entirely, so that property is not sent at
                // all rather than cleared.
                if (val.Value != null)
                {
                    string propertyName = val.Key;
                    // Escaping happens before the date check below, so the escaped text is what
                    // DateTime.Parse sees.
                    string value = escapeVectorChars(val.Value.ToString());
                    // Only the key "Title" is renamed; every other key is sent exactly as given.
                    switch (propertyName)
                    {
                        case "Title":
                            propertyName = "vti_title";
                            break;
                    }

                    // S is the default type code. Only Boolean values switch it to B; dates keep
                    // S.
                    string type = "S";
                    try
                    {
                        // Any value that DateTime.Parse accepts under the current culture,
                        // whatever its original type, is rewritten in the sortable date form with
                        // a Z suffix. Values that fail to parse keep their text because the
                        // exception is swallowed.
                        DateTime dtParsed = DateTime.Parse(value);
                        //Clear time so we don't have localization issues
                        dtParsed = DateTime.Parse(dtParsed.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                        value = dtParsed.ToString("s") + "Z";
                    }
                    catch (Exception exifNotDate)
                    { }
                    // These checks look at the runtime type of the original value, not at the
                    // escaped text.
                    if (val.Value.GetType().FullName == "System.Boolean")
                    {
                        type = "B";
                    }
                    // A real DateTime keeps its time of day: this line overwrites the midnight
                    // value produced above with the full sortable form plus Z.
                    if (val.Value.GetType().FullName == "System.DateTime")
                    {
                        value = ((DateTime)val.Value).ToString("s") + "Z";
                    }
                    strData.AppendFormat("{0};{1}W|{2};", propertyName, type, value);
                }
            }
            // TrimEnd removes the separator after the last entry. A dictionary whose values are
            // all null yields an empty encoded string.
            return HttpUtility.UrlEncode(strData.ToString().TrimEnd(';'));
        }

        /// <summary>
        /// Puts a backslash before each '|', ';', '[', ']' and backslash, so a value cannot end its
        /// own entry or the vector. Example: a;b|c becomes a\;b\|c.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string escapeVectorChars(string value)
        {
            StringBuilder sb = new StringBuilder();

            foreach (char c in value)
            {
                switch (c)
                {
                    case '|':
                    case ';':
                    case '[':
                    case ']':
                    case '\\':
                        sb.Append("\\");

                        break;

                }
                sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// PUTs the file at sourcePath to destinationUrl plus the file name, copying it into the
        /// request stream in 2 MiB blocks. uploadStatus becomes true only after GetResponse
        /// returns. An HTTP error status raises a WebException there, which is returned as an Error
        /// with uploadStatus false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Error UploadDataInChunk(string userName, string password, string sourcePath, string destinationUrl, out bool uploadStatus)
        {
            try
            {
                uploadStatus = false;
                string fileName = Path.GetFileName(sourcePath);
                destinationUrl = destinationUrl + fileName;
                // The source is opened before the request is built, so a missing or locked file
                // fails before any data is sent.
                FileStream sourceStream = new FileStream(sourcePath, FileMode.Open, FileAccess.Read);//Open existing file
                WebRequest request = System.Net.WebRequest.Create(destinationUrl);
                request.Credentials = new NetworkCredential(userName, password);
                request.Method = "PUT";

                // 2097152 bytes is 2 MiB. This buffer is reused for every full block.
                byte[] fileContents = new byte[2097152];

                using (sourceStream)
                using (Stream requestStream = request.GetRequestStream())
                {
                    // Splits the length into full blocks and a tail. Example: a 5,000,000 byte
                    // file gives quotient 2 and remainder 805,696, so two 2 MiB writes are
                    // followed by one tail write.
                    long quotient = Math.DivRem(sourceStream.Length, 2097152, out long remainder);

                    // The loop runs exactly quotient times; i only advances alongside it.
                    for (int i = 0; quotient > 0; i += 2097152, quotient--)
                    {
                        sourceStream.Read(fileContents, 0, 2097152);
                        requestStream.Write(fileContents, 0, 2097152);
                    }
                    if (remainder > 0)
                    {
                        // The tail gets an exactly sized buffer. An empty file, or one whose
                        // length is a multiple of 2 MiB, skips this step.
                        fileContents = new byte[remainder];
                        sourceStream.Read(fileContents, 0, Convert.ToInt32(remainder));
                        requestStream.Write(fileContents, 0, Convert.ToInt32(remainder));
                    }
                    sourceStream.Close();
                    sourceStream.Dispose();
                }

                
                // Leaving the using block above has closed the request stream. GetResponse now
                // waits for the server's answer, and reaching the next lines means it returned a
                // success status.
                using (WebResponse response = request.GetResponse())
                {
                    response.Close();
                    uploadStatus = true;
                }
            }
            catch (Exception ex)
            {
                Error errorObj = new Error();
                errorObj.InnerException = ex;
                uploadStatus = false;
                return errorObj;
            }
            return null;
        }

        /// <summary>
        /// Sets the Created and Modified fields of an uploaded item to the values recorded for
        /// sourcePath in dataTable_fileWithDate. It finds the site and list by walking
        /// destinationPath upward, then queries items whose FileRef contains the relative
        /// destination path. It picks the row with the same file name and sends an Update batch.
        /// Error codes in the replies are appended to the returned Error's Message with
        /// updateStatus left true; only an exception sets it false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Error UpdateCreatedModifiedDate(string userName, string password, string sourcePath, string destinationPath, DataTable dataTable_fileWithDate, out bool updateStatus)
        {
            Error errObject = null;
            string listUrlName = null;
            string listID = null;
            string listVersion = null;

            string urlString = destinationPath;
            XmlDocument doc = new XmlDocument();
            XmlNode ndResults = null;

            updateStatus = true;
            int urlLength = urlString.Length;
            while (urlLength > 0)
            {
                try
                {
                    Error siteError = IsSiteUrl(userName, password, urlString, out updateStatus);
                    if (updateStatus)
                    {
                        break;
                    }
                    else
                    {
                        urlString = urlString.Substring(0, urlString.LastIndexOf("/"));
                        // urlLength shrinks by each removed segment. The walk also ends when
                        // Substring throws because no '/' remains, and then the last urlString and
                        // listUrlName are used as they stand.
                        urlLength = urlLength - (urlString.Substring(urlString.LastIndexOf("/") + 1)).Length;
                        listUrlName = urlString.Substring((urlString.LastIndexOf("/") + 1));
                        urlString = urlString.Substring(0, (urlString.LastIndexOf("/") + 1));
                    }
                }
                catch (Exception ex)
                {
                    break;
                }
            }
            // After the walk urlString ends with '/', so _vti_bin is appended without a separator.
            PrinoVex.Migration.Sharepoint.ServerLists.Lists listObject = new PrinoVex.Migration.Sharepoint.ServerLists.Lists();
            listObject.PreAuthenticate = true;
            listObject.Credentials = new NetworkCredential(userName, password);
            listObject.Url = urlString + "_vti_bin/lists.asmx";
            try
            {
                XmlElement queryNode = doc.CreateElement("Query");//Query for All Items
                XmlElement viewFields = doc.CreateElement("ViewFields");
                XmlElement queryOptions = doc.CreateElement("QueryOptions");
                string testDestinationPath = destinationPath;
                testDestinationPath = testDestinationPath.Substring(testDestinationPath.IndexOf("//") + 2);
                testDestinationPath = testDestinationPath.Substring(testDestinationPath.IndexOf("/") + 1);
                queryNode.InnerXml = "<Where><Contains><FieldRef Name='FileRef' /><Value Type='Text'>" + SecurityElement.Escape(testDestinationPath) + "</Value></Contains></Where>";
                viewFields.InnerXml = "<FieldRef Name=\"ows_Editor\" />";
                // RecursiveAll makes the query cover subfolders as well as the library root.
                queryOptions.InnerXml = "<ViewAttributes Scope=\"RecursiveAll\"/>";
                // The list is looked up by the URL segment found during the walk, and its ID
                // addresses the list in both later calls.
                XmlNode listNode = listObject.GetList(listUrlName);
                listID = listNode.Attributes["ID"].Value;
                XmlNode ndResult = listObject.GetListItems(listID, string.Empty, queryNode, null, string.Empty, queryOptions, null);
                string errorText = null;
                // Any error-code text in the reply is added to the Message; the returned exception
                // itself is not examined.
                Exception ex_parseNode = parseXmlnode(ndResult, out errorText);
                if (errorText != null)
                {
                    if (errObject == null)
                    {
                        errObject = new Error();
                    }
                    errObject.Message += "ErrorTEXT in  lists.GetListItems by query:" + errorText;
                }
                string itemID = null;
                // The first row whose ows_LinkFilename equals the source file name supplies
                // itemID. Rows without that attribute throw and are skipped. The break leaves only
                // the inner loop, so a match under a later outer node would replace itemID.
                foreach (XmlNode objNode in ndResult)
                {
                    foreach (XmlNode objUpdatedNode in objNode.ChildNodes)
                    {
                        try
                        {
                            string itemFileName = objUpdatedNode.Attributes["ows_LinkFilename"].Value.ToString();
                            if (Path.GetFileName(sourcePath) == itemFileName)
                            {
                                itemID = objUpdatedNode.Attributes["ows_ID"].Value.ToString();
                                break;
                            }
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }
                // If no row matched, itemID is null and the ID field is sent empty.
                string batch = "<Batch OnError='Continue'><Method ID='1' Cmd='Update'>";
                batch = batch + "<Field Name='ID'>" + itemID + "</Field>";
                // Single quotes in the path are doubled for the DataTable filter syntax. The table
                // needs a FilePath column, with the created value in column 1 and the modified
                // value in column 2. When no row matches, indexing [0] throws and the catch
                // reports it.
                DataRow[] rowFileWithDate = dataTable_fileWithDate.Select("FilePath='" + sourcePath.Replace("'", "''") + "'");
                string dateCreated = rowFileWithDate[0][1].ToString();
                string dateModified = rowFileWithDate[0][2].ToString();
                // The two date strings go into the batch verbatim, so they have to be in a form
                // the list accepts for its DateTime fields. UnsetReadOnly and SetReadOnly toggle
                // ReadOnly on exactly these two fields.
                batch = batch + "<Field Name='Modified'>" + dateModified + "</Field>" + "<Field Name='Created'>" + dateCreated + "</Field></Method></Batch>";
                doc.LoadXml(batch);
                ndResults = listObject.UpdateListItems(listID, doc.DocumentElement);
                errorText = null;
                ex_parseNode = parseXmlnode(ndResults, out errorText);
                if (errorText != null)
                {
                    if (errObject == null)
                    {
                        errObject = new Error();
                    }
                    errObject.Message += "ErrorTEXT in  lists.GetListItems by query:" + errorText;
                }
            }
            catch (Exception ex_parseLog)
            {
                // The exception goes into InnerError and the Error is marked as multiple; the
                // message names the source file.
                if (errObject == null)
                {
                    errObject = new Error();
                    errObject.InnerError = new ArrayList();
                }
                errObject.InnerError.Add(ex_parseLog);
                errObject.isMultiple = true;
                errObject.Message += "Exception while updating dates to " + sourcePath;
                updateStatus = false;
            }
            return errObject;
        }

        /// <summary>
        /// Collects the error texts of a list service reply. For every Result/ErrorCode other than
        /// 0x00000000 it appends the InnerText of the element that follows. errorText stays null
        /// when every code is zero. Any parsing failure, including a null node, is returned as an
        /// exception rather than thrown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Exception parseXmlnode(XmlNode ndResult, out string errorText)
        {
            errorText = null;
            try
            {

                XmlDocument doc_parseXml = new XmlDocument();
                // The node is reloaded into a document of its own so that prefixed XPath can run
                // on a standalone copy.
                doc_parseXml.LoadXml(ndResult.OuterXml);
                //Create a namespace manager for a default sp namespace
                XmlNamespaceManager manager = new XmlNamespaceManager(doc_parseXml.NameTable);
                manager.AddNamespace("sp", ndResult.NamespaceURI);
                // Parse the results
                XmlNode rootNode = doc_parseXml.SelectSingleNode("sp:Results", manager);
                XmlNodeList tagsList = rootNode.SelectNodes("//sp:Result/sp:ErrorCode", manager);
                foreach (XmlNode node in tagsList)
                {

                    if (node.InnerText != "0x00000000")
                    {
                        // The error message is taken to be the element right after each ErrorCode.
                        XmlNode nextErrorNode = node.NextSibling;
                        string val = nextErrorNode.InnerText;
                        errorText = errorText + val;
                    }
                }
            }
            catch (Exception ex)
            {
                return ex;
            }
            return null;
        }

        /// <summary>
        /// Finds the list from destinationPath with the same upward walk, then calls UpdateList to
        /// redefine the Modified and Created fields with ReadOnly='FALSE'. It saves the list
        /// version from the reply in updatedListVersion for the later SetReadOnly. updateStatus
        /// ends true whenever no exception occurs, even if the reply carries error codes; those
        /// codes become the returned Error's Message.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Error UnsetReadOnly(string userName, string password, string destinationPath, out bool updateStatus)
        {
            Error errObject = null;
            string listUrlName = null;
            string listID = null;

            string urlString = destinationPath;
            XmlDocument doc = new XmlDocument();
            XmlNode ndResults = null;
            // This method returns its own errObject, not ErrorObj; clearing the shared slot only
            // affects later callers.
            ErrorObj = null;
            updateStatus = false;
            int urlLength = urlString.Length;
            // Same walk as in UpdateCreatedModifiedDate. updateStatus is true on leaving only if a
            // site was found, and the lines after the walk set it again.
            while (urlLength > 0)
            {
                try
                {
                    Error siteError = IsSiteUrl(userName, password, urlString, out updateStatus);
                    if (updateStatus)
                    {
                        break;
                    }
                    else
                    {
                        urlString = urlString.Substring(0, urlString.LastIndexOf("/"));
                        urlLength = urlLength - (urlString.Substring(urlString.LastIndexOf("/") + 1)).Length;
                        listUrlName = urlString.Substring((urlString.LastIndexOf("/") + 1));
                        urlString = urlString.Substring(0, (urlString.LastIndexOf("/") + 1));
                    }
                }
                catch (Exception ex)
                {
                    break;
                }
            }
            PrinoVex.Migration.Sharepoint.ServerLists.Lists listObject = new PrinoVex.Migration.Sharepoint.ServerLists.Lists();
            listObject.PreAuthenticate = true;
            listObject.Credentials = new NetworkCredential(userName, password);
            listObject.Url = urlString + "_vti_bin/lists.asmx";
            try
            {
                XmlNode listNode = listObject.GetList(listUrlName);
                listID = listNode.Attributes["ID"].Value;
                // The version just read from GetList is sent with this UpdateList call.
                string listVersion = listNode.Attributes["Version"].Value;
                // Two Method entries, one per field, each holding a full Field definition. They
                // differ from the XML in SetReadOnly only in ReadOnly='FALSE'.
                updateFields = @"<Method ID='1'>
                                      <Field ColName='tp_Modified' RowOrdinal='0' ReadOnly='FALSE' Type='DateTime' Name='Modified' DisplayName='Modified' StorageTZ='TRUE' SourceID='http://schemas.microsoft.com/sharepoint/v3' StaticName='Modified' FromBaseType='TRUE' />
                                   </Method>
                                   <Method ID='2'>
                                      <Field ColName='tp_Created' RowOrdinal='0' ReadOnly='FALSE' Type='DateTime' Name='Created' DisplayName='Created' StorageTZ='TRUE' SourceID='http://schemas.microsoft.com/sharepoint/v3' StaticName='Created' FromBaseType='TRUE' />
                                   </Method>";
                // The definitions are wrapped in a Fields element with OnError set to Continue,
                // and passed as the updateFields argument.
                XmlNode listUpdateFields = doc.CreateNode(XmlNodeType.Element, "Fields", "");
                listUpdateFields.InnerXml = updateFields;
                XmlAttribute OnError = (XmlAttribute)doc.CreateNode(XmlNodeType.Attribute, "OnError", "");
                OnError.Value = "Continue";
                listUpdateFields.Attributes.Append(OnError);
                // Arguments in order: list ID, no list properties, no new fields, the field
                // updates, no deletions, the current version.
                XmlNode ndResult = listObject.UpdateList(listID, null, null, listUpdateFields, null, listVersion);
                // The new version is read from the fourth child of the reply. If the reply has
                // fewer children, Item(3) is null, this line throws and failure is reported after
                // UpdateList has already run.
                updatedListVersion = ndResult.ChildNodes.Item(3).Attributes["Version"].Value;
                XmlNode creationResult = listObject.GetListItems(listID, string.Empty, null, null, string.Empty, null, null);
                string errorText = null;
                // The UpdateList reply is the one checked for error codes; a non-null errorText
                // becomes the Error's Message while updateStatus still ends true.
                Exception ex_parseNode = parseXmlnode(ndResult, out errorText);
                if (errorText != null)
                {
                    errObject = new Error();
                    errObject.Message = "ErrorTEXT while updating field readonly to FALSE :" + errorText;
                }
                updateStatus = true;
                
            }
            catch (Exception ex_updateReadOnly)
            {
                if (errObject == null)
                {
                    errObject = new Error();
                }
                errObject.isMultiple = false;
                errObject.InnerException = ex_updateReadOnly;
                errObject.Message += "Exception while updating field readonly to FALSE!";
                updateStatus = false;
            }
            return errObject;
        }

        /// <summary>
        /// Mirrors UnsetReadOnly with ReadOnly='TRUE', turning the two date fields back to
        /// read-only. Instead of reading the version from GetList, it sends updatedListVersion from
        /// the last UnsetReadOnly call, so it pairs with an earlier UnsetReadOnly on the same list.
        /// Reply error codes are returned as the Message with updateStatus true; exceptions give
        /// updateStatus false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Error SetReadOnly(string userName, string password, string destinationPath, out bool updateStatus)
        {
            Error errObject = null;
            string listUrlName = null;
            string listID = null;

            string urlString = destinationPath;
            XmlDocument doc = new XmlDocument();
            XmlNode ndResults = null;
            ErrorObj = null;
            updateStatus = false;
            int urlLength = urlString.Length;
            // Same upward walk as UnsetReadOnly, ending with urlString on the site and listUrlName
            // as the list.
            while (urlLength > 0)
            {
                try
                {
                    Error siteError = IsSiteUrl(userName, password, urlString, out updateStatus);
                    if (updateStatus)
                    {
                        break;
                    }
                    else
                    {
                        urlString = urlString.Substring(0, urlString.LastIndexOf("/"));
                        urlLength = urlLength - (urlString.Substring(urlString.LastIndexOf("/") + 1)).Length;
                        listUrlName = urlString.Substring((urlString.LastIndexOf("/") + 1));
                        urlString = urlString.Substring(0, (urlString.LastIndexOf("/") + 1));
                    }
                }
                catch (Exception ex)
                {
                    break;
                }
            }
            PrinoVex.Migration.Sharepoint.ServerLists.Lists listObject = new PrinoVex.Migration.Sharepoint.ServerLists.Lists();
            listObject.PreAuthenticate = true;
            listObject.Credentials = new NetworkCredential(userName, password);
            listObject.Url = urlString + "_vti_bin/lists.asmx";
            try
            {
                XmlNode listNode = listObject.GetList(listUrlName);
                listID = listNode.Attributes["ID"].Value;
                updateFields = @"<Method ID='1'>
                                      <Field ColName='tp_Modified' RowOrdinal='0' ReadOnly='TRUE' Type='DateTime' Name='Modified' DisplayName='Modified' StorageTZ='TRUE' SourceID='http://schemas.microsoft.com/sharepoint/v3' StaticName='Modified' FromBaseType='TRUE' />
                                   </Method>
                                   <Method ID='2'>
                                      <Field ColName='tp_Created' RowOrdinal='0' ReadOnly='TRUE' Type='DateTime' Name='Created' DisplayName='Created' StorageTZ='TRUE' SourceID='http://schemas.microsoft.com/sharepoint/v3' StaticName='Created' FromBaseType='TRUE' />
                                   </Method>";
                XmlNode listUpdateFields = doc.CreateNode(XmlNodeType.Element, "Fields", "");
                listUpdateFields.InnerXml = updateFields;
                XmlAttribute OnError = (XmlAttribute)doc.CreateNode(XmlNodeType.Attribute, "OnError", "");
                OnError.Value = "Continue";
                listUpdateFields.Attributes.Append(OnError);
                // The version comes from the shared field, which is still null if UnsetReadOnly
                // has not run in this process.
                XmlNode ndResult = listObject.UpdateList(listID, null, null, listUpdateFields, null, updatedListVersion);
                string errorText = null;
                Exception ex_parseNode = parseXmlnode(ndResult, out errorText);
                if (errorText != null)
                {
                    errObject = new Error();
                    errObject.Message += "ErrorTEXT while updating field readonly to TRUE :" + errorText;
                }
                updateStatus = true;
            }
            catch (Exception ex_updateReadOnly)
            {
                updateStatus = false;
                if (errObject == null)
                {
                    errObject = new Error();
                    errObject.InnerError = new ArrayList();
                }
                // Unlike UnsetReadOnly, the exception is added to InnerError and the Error is
                // marked as multiple.
                errObject.InnerError.Add(ex_updateReadOnly);
                errObject.isMultiple = true;
                errObject.Message += "Exception while updating readonly to TRUE!";
                updateStatus = false;
            }
            return errObject;
        }
        #endregion

        /// <summary>
        /// Uploads the whole file through the copy service's CopyIntoItems, with sourcePath as the
        /// source URL and destinationPath plus the file name as the only destination. getWebUrl
        /// supplies the service base. copyStatus becomes true only when the first CopyResult has no
        /// error message; a non-empty message is thrown and returned as an Error.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Error MakeCopy(string userName, string password, string sourcePath, string destinationPath, out bool copyStatus)
        {
            copyStatus = false;
            try
            {
                Copy copyWS = new Copy();
                string webURL = getWebUrl(userName, password, destinationPath);
                copyWS.Url = webURL + "/_vti_bin/copy.asmx";              
                copyWS.Credentials = new NetworkCredential(userName, password);
                string fileFullName = destinationPath + System.IO.Path.GetFileName(sourcePath);
                string[] copyDestinationURL = { fileFullName };
                // These preset results are replaced by the out argument of CopyIntoItems.
                CopyResult firstResult = new CopyResult();
                CopyResult secondResult = new CopyResult();
                CopyResult[] results = { firstResult, secondResult };
                // Every copied item gets its Description field set to the same fixed text.
                FieldInformation fiDescription = new FieldInformation();
                fiDescription.DisplayName = "Description";
                fiDescription.Type = FieldType.Text;
                fiDescription.Value = "Ticket";
                FieldInformation[] Fieldinfo = { fiDescription };
                // The whole file is read into memory in one Read call. A length beyond int range
                // makes Convert.ToInt32 throw, and that is reported as an Error.
                FileStream read = new FileStream(sourcePath, FileMode.Open, FileAccess.Read);
                byte[] fileContents = new byte[read.Length];
                byte[] CopyDestinationInfo = new byte[read.Length];
                int intBufferSize = read.Read(fileContents, 0, Convert.ToInt32(read.Length));
                read.Close();
                // The uint return value is not checked; success is judged only from results[0].
                uint copyResult = copyWS.CopyIntoItems(sourcePath, copyDestinationURL, Fieldinfo, fileContents, out results);
                if (!string.IsNullOrEmpty(results[0].ErrorMessage))
                {
                    copyStatus = false;
                    throw new Exception(results[0].ErrorMessage);
                }
                else
                {
                    copyStatus = true;
                }
            }
            catch (Exception ex)
            {
                Error errObject = new Error();
                errObject.InnerException = ex;
                return errObject;
            }
            return null;
        }

        /// <summary>
        /// Removes the placeholder item that startDummyUploading created when its content step
        /// failed. It finds the list with the upward walk and locates the item by file name the
        /// same way as UpdateCreatedModifiedDate. It then sends a Delete batch carrying the item ID
        /// and FileRef. Problems are recorded only in the local errorObj, and the method returns
        /// nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void deleteDummyFile(string userName, string password, string sourcePath, string destinationPath)
        {
            string listUrlName = null;
            string listID = null;

            string urlString = destinationPath;
            bool updateStatus = false;
            Error errorObj = null;
            int urlLength = urlString.Length;
            // Same upward walk as in UpdateCreatedModifiedDate; listUrlName ends as the list name.
            while (urlLength > 0)
            {
                try
                {
                    Error sErrorObj = IsSiteUrl(userName, password, urlString, out updateStatus);
                    if (updateStatus)
                    {
                        break;
                    }
                    else
                    {
                        urlString = urlString.Substring(0, urlString.LastIndexOf("/"));
                        urlLength = urlLength - (urlString.Substring(urlString.LastIndexOf("/") + 1)).Length;
                        listUrlName = urlString.Substring((urlString.LastIndexOf("/") + 1));
                        urlString = urlString.Substring(0, (urlString.LastIndexOf("/") + 1));
                    }
                }
                catch (Exception ex)
                {
                    break;
                }
            }
            PrinoVex.Migration.Sharepoint.ServerLists.Lists listObject = new PrinoVex.Migration.Sharepoint.ServerLists.Lists();
            listObject.PreAuthenticate = true;
            listObject.Credentials = new NetworkCredential(userName, password);
            listObject.Url = urlString + "_vti_bin/lists.asmx";
            try
            {
                XmlDocument doc_parseXml = new XmlDocument();
                XmlElement queryNode = doc_parseXml.CreateElement("Query");//Query for All Items
                XmlElement viewFields = doc_parseXml.CreateElement("ViewFields");
                XmlElement queryOptions = doc_parseXml.CreateElement("QueryOptions");
                string testDestinationPath = destinationPath;
                // Relative folder path for the Contains query, built as in
                // UpdateCreatedModifiedDate.
                testDestinationPath = testDestinationPath.Substring(testDestinationPath.IndexOf("//") + 2);
                testDestinationPath = testDestinationPath.Substring(testDestinationPath.IndexOf("/") + 1);
                queryNode.InnerXml = "<Where><Contains><FieldRef Name='FileRef' /><Value Type='Text'>" + SecurityElement.Escape(testDestinationPath) + "</Value></Contains></Where>";
                viewFields.InnerXml = "<FieldRef Name=\"ows_Editor\" />";
                queryOptions.InnerXml = "<ViewAttributes Scope=\"RecursiveAll\"/>";
                XmlNode listNode = listObject.GetList(listUrlName);
                listID = listNode.Attributes["ID"].Value;
                XmlNode ndResult = listObject.GetListItems(listID, string.Empty, queryNode, null, string.Empty, queryOptions, null);
                string errorText = null;
                Exception ex_parseNode = parseXmlnode(ndResult, out errorText);
                if (errorText != null)
                {
                    if (errorObj == null)
                    {
                        errorObj = new Error();
                    }
                    errorObj.Message += "deleteDummyFile->ErrorTEXT in  lists.GetListItems by query:" + errorText;
                }
                string itemID = null;
                // The placeholder carries the source file's name, so matching on ows_LinkFilename
                // finds it.
                foreach (XmlNode objNode in ndResult)
                {
                    foreach (XmlNode objUpdatedNode in objNode.ChildNodes)
                    {
                        try
                        {
                            string itemFileName = objUpdatedNode.Attributes["ows_LinkFilename"].Value.ToString();
                            if (Path.GetFileName(sourcePath) == itemFileName)
                            {
                                itemID = objUpdatedNode.Attributes["ows_ID"].Value.ToString();
                                break;
                            }
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }
                // FileRef is sent as the full destination URL of the file, alongside the ID found
                // above, which is empty if nothing matched.
                string fileName = destinationPath + System.IO.Path.GetFileName(sourcePath);
                string batch = "<Batch OnError='Continue'><Method ID='1' Cmd='Delete'>";
                batch = batch + "<Field Name='ID'>" + itemID + "</Field> <Field Name='FileRef'>" + fileName + "</Field></Method></Batch>";
                doc_parseXml.LoadXml(batch);
                XmlNode ndResults = listObject.UpdateListItems(listID, doc_parseXml.DocumentElement);
                errorText = null;
                ex_parseNode = parseXmlnode(ndResults, out errorText);
                if (errorText != null)
                {
                    if (errorObj == null)
                    {
                        errorObj = new Error();
                    }
                    errorObj.Message += "deleteDummyFile->ErrorTEXT in  lists.GetListItems by query:" + errorText;
                }
            }
            catch (Exception ex_parseLog)
            {
                if (errorObj == null)
                {
                    errorObj = new Error();
                }
                errorObj.InnerException = ex_parseLog;
            }
        }

        #region Create Delete Folder
        /// <summary>
        /// Fetches what lies under url: the subwebs if any exist, otherwise the site's document
        /// libraries. If url is not a web at all, it fetches the items of the library or folder it
        /// names. The shared ErrorObj is returned after GetSiteData has run, which is the same
        /// object GetSiteData returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Error GetHierarchy(string userName, string password, string url, out XmlNode siteCollectionNode, out bool result)
        {
            siteCollectionNode = null;
            result = false;
            Error siteErr = GetSiteData(userName, password, url, out siteCollectionNode, out result);
            return ErrorObj;
        }

        /// <summary>
        /// Asks webs.asmx at url for the subweb collection; url must end with '/'. A non-empty
        /// collection is the result, and an empty one makes GetListData(NO) supply the site's
        /// document libraries. If the webs call throws, url is treated as pointing into a library
        /// and GetListData(YES) is tried.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Error GetSiteData(string userName, string password, string url, out XmlNode resultantSiteNode, out bool result)
        {
            resultantSiteNode = null;
            result = false;
            try
            {
                Webs websObject = new Webs();    
                websObject.Credentials = new NetworkCredential(userName, password);
                websObject.Url = url + "_vti_bin/webs.asmx";
                websObject.PreAuthenticate = true;
                XmlNode collectionNode = websObject.GetWebCollection();
                // An empty collection means the site has no subwebs.
                if (collectionNode.ChildNodes.Count == 0)
                {
                    XmlNode node;
                    Error err = GetListData(userName, password, url, IsList.NO, out node, out result);
                    if (!result)
                    {
                        // GetListData clears ErrorObj and returns it, so err is normally the same
                        // object as ErrorObj, or both are null. A fresh container is made in that
                        // case so that err is not added to itself.
                        if (ErrorObj == null || ErrorObj == err)
                        {
                            ErrorObj = new Error();
                            ErrorObj.InnerError = new ArrayList();
                            ErrorObj.isMultiple = true;
                        }
                        if (ErrorObj.InnerError == null)
                        {
                            ErrorObj.InnerError = new ArrayList();
                        }
                        ErrorObj.InnerError.Add(err);
                        ErrorObj.Message = "Error in  GetSiteData :: while calling GetListData for single site";
                    }
                    else
                    {
                        resultantSiteNode = node;
                        result = true;
                    }
                }
                else
                {
                    resultantSiteNode = collectionNode;
                    result = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception from the webs call lands here, and the URL is then read as a
                // library path.
                Error err = GetListData(userName, password, url, IsList.YES, out resultantSiteNode, out result);
                if (!result)
                {
                    if (ErrorObj == null || ErrorObj == err)
                    {
                        ErrorObj = new Error();
                        ErrorObj.InnerError = new ArrayList();
                        ErrorObj.isMultiple = true;
                    }
                    if (ErrorObj.InnerError == null)
                    {
                        ErrorObj.InnerError = new ArrayList();
                    }
                    ErrorObj.InnerError.Add(err);
                    ErrorObj.InnerException = ex;
                    ErrorObj.Message = "Error in  GetSiteData :: while calling GetListData from catch";
                }
            }
            return ErrorObj;
        }

        /// <summary>
        /// Returns document library data for url. With YES, the last segment before the trailing
        /// '/' is a library title on the parent site, and that library's items are returned. If
        /// listing the parent site fails, GetFolderData treats url as a folder instead. With NO,
        /// every list of the site at url whose ServerTemplate is DocumentLibrary is copied under a
        /// new ListNode element.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Error GetListData(string userName, string password, string url, IsList isList, out XmlNode resultantListNode, out bool result)
        {
            string listUrlName = null;
            string urlString = url;            
            XmlDocument doc = new XmlDocument();
            ErrorObj = null;
            // The out node starts as an empty ListNode element, so callers still get a node when
            // nothing is found.
            resultantListNode = doc.CreateNode(XmlNodeType.Element, "ListNode", "");
            result = false;
            if (isList == IsList.YES)
            {
                try
                {
                    urlString = urlString.Substring(0, urlString.LastIndexOf("/"));
                    listUrlName = urlString.Substring((urlString.LastIndexOf("/") + 1));
                    urlString = urlString.Substring(0, (urlString.LastIndexOf("/") + 1));
                    PrinoVex.Migration.Sharepoint.ServerLists.Lists listObject = new PrinoVex.Migration.Sharepoint.ServerLists.Lists();                    
                    listObject.PreAuthenticate = true;
                    listObject.Credentials = new NetworkCredential(userName, password);
                    listObject.Url = urlString + "_vti_bin/lists.asmx";
                    XmlNode listNode = listObject.GetListCollection();
                    foreach (XmlNode objList in listNode.ChildNodes)
                    {
                        try
                        {
                            string listName = objList.Attributes["Title"].Value;
                            // Both conditions must hold: a document library, and a Title equal to
                            // the URL segment, compared case-sensitively. Entries with missing or
                            // non-numeric attributes throw and are skipped.
                            if (Convert.ToInt32(objList.Attributes["ServerTemplate"].Value) == DocumentLibrary && listName.Equals(listUrlName))
                            {
                                XmlNode listData = listObject.GetListItems(objList.Attributes["Title"].Value, string.Empty, null, null, string.Empty, null, null);
                                resultantListNode = listData;
                                result = true;
                                break;
                            }
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Only an exception from the collection call leads here. A site that answers
                    // but has no matching library leaves result false without trying folders.
                    Error err = GetFolderData(userName, password, url, out resultantListNode, out result);
                    if (!result)
                    {
                        if (ErrorObj == null || ErrorObj == err)
                        {
                            ErrorObj = new Error();
                            ErrorObj.isMultiple = true;
                        }
                        if (ErrorObj.InnerError == null)
                        {
                            ErrorObj.InnerError = new ArrayList();
                        }
                        ErrorObj.InnerError.Add(err);
                        ErrorObj.Message = "Error in GetListData:: while calling GetFolderData from catch url=" + url;
                    }
                }
            }
            else
            {
                try
                {
                    PrinoVex.Migration.Sharepoint.ServerLists.Lists listObject = new PrinoVex.Migration.Sharepoint.ServerLists.Lists();
                    listObject.PreAuthenticate = true;
                    listObject.Credentials = new NetworkCredential(userName, password);
                    listObject.Url = url + "_vti_bin/lists.asmx";
                    XmlNode listNode = listObject.GetListCollection();
                    foreach (XmlNode objList in listNode.ChildNodes)
                    {
                        try
                        {
                            // Child nodes without attributes are skipped.
                            if (objList.Attributes != null)
                            {
                                if (Convert.ToInt32(objList.Attributes["ServerTemplate"].Value) == DocumentLibrary)
                                {
                                    // ImportNode copies the list entry into ListNode's document.
                                    // result turns true as soon as one library has been added.
                                    resultantListNode.AppendChild(resultantListNode.OwnerDocument.ImportNode(objList, true));
                                    result = true;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }
                catch (Exception ex)
                {
                    if (ErrorObj == null)
                    {
                        ErrorObj = new Error();
                        ErrorObj.InnerError = null;
                        ErrorObj.isMultiple = false;
                    }
                    if (ErrorObj.InnerError == null)
                    {
                        ErrorObj.InnerError = new ArrayList();
                    }
                    ErrorObj.InnerError.Add(ex);
                    ErrorObj.Message = "Error in GetListData :: while fetching all list of site url-" + url;
                }
            }
            return ErrorObj;
        }

        /// <summary>
        /// Treats url as a folder inside a library. It walks up until GetListCollection answers,
        /// taking the segment just below that site as the library. It then queries items whose
        /// FileRef contains the folder path and keeps those whose parent folder equals it exactly.
        /// Matches are copied under a FolderNode element, and result is true unless the query
        /// itself throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Error GetFolderData(string userName, string password, string url, out XmlNode resultantListNode, out bool result)
        {
            PrinoVex.Migration.Sharepoint.ServerLists.Lists listObject = new PrinoVex.Migration.Sharepoint.ServerLists.Lists();
            XmlDocument doc = new XmlDocument();
            string urlString = url;
            string folder = null;
            resultantListNode = doc.CreateNode(XmlNodeType.Element, "FolderNode", "");
            result = false;
            XmlNode listNode;
            while (urlString.Length > 0)
            {
                try
                {
                    urlString = urlString.Substring(0, urlString.LastIndexOf("/"));
                    folder = urlString.Substring((urlString.LastIndexOf("/") + 1));
                    urlString = urlString.Substring(0, (urlString.LastIndexOf("/") + 1));
                    listObject.PreAuthenticate = true;
                    listObject.Credentials = new NetworkCredential(userName, password);
                    listObject.Url = urlString + "_vti_bin/lists.asmx";
                    listNode = listObject.GetListCollection();
                    break;
                }
                catch (Exception ex)
                {
                }
            }
            try
            {
                XmlElement queryNode = doc.CreateElement("Query");//Query for All Items
                XmlElement viewFields = doc.CreateElement("ViewFields");
                XmlElement queryOptions = doc.CreateElement("QueryOptions");
                string testURL = url;
                testURL = testURL.Substring(testURL.IndexOf("//") + 2);
                testURL = testURL.Substring(testURL.IndexOf("/") + 1);
                queryNode.InnerXml = "<Where><Contains><FieldRef Name='FileRef' /><Value Type='Text'>" + SecurityElement.Escape(testURL) + "</Value></Contains></Where>";
                viewFields.InnerXml = "<FieldRef Name=\"ows_Editor\" />";
                queryOptions.InnerXml = "<ViewAttributes Scope=\"RecursiveAll\"/>";
                // The library is addressed by the segment name left by the walk.
                XmlNode folderNode = listObject.GetListItems(folder, string.Empty, queryNode, null, string.Empty, queryOptions, null);
                foreach (XmlNode objNode in folderNode)
                {
                    foreach (XmlNode objUpdatedNode in objNode.ChildNodes)
                    {
                        try
                        {
                            // For a value such as 5;#s/Docs/f/a.txt, the last '#' part is
                            // s/Docs/f/a.txt, and cutting after its last '/' gives s/Docs/f/. That
                            // equals testURL, so a.txt is kept, while items in deeper subfolders
                            // have a longer parent path and are dropped.
                            string fileRef = objUpdatedNode.Attributes["ows_FileRef"].Value.ToString();
                            string[] arrFolders = fileRef.Split('#');
                            string requiredFolder = arrFolders[arrFolders.Length - 1];
                            requiredFolder = requiredFolder.Substring(0, requiredFolder.LastIndexOf("/") + 1);
                            if (requiredFolder.Equals(testURL))
                            {
                                resultantListNode.AppendChild(resultantListNode.OwnerDocument.ImportNode(objUpdatedNode, true));
                            }
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }
                result = true;
            }
            catch (Exception ex)
            {
                if (ErrorObj == null)
                {
                    ErrorObj = new Error();
                    ErrorObj.InnerError = null;
                    ErrorObj.isMultiple = false;
                }
                ErrorObj.InnerException = ex;
                ErrorObj.Message = "Error in GetFolderData :: Url=" + url;
            }
            return ErrorObj;
        }

        /// <summary>
        /// Creates folderName under url with MKCOL. url must end with "/" and must not itself be a
        /// web; that case is refused. A folder with the same name already at this location is
        /// reported as an Error. result is true only when the server answers 201 Created.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Error CreateFolder(string userName, string password, string url, string folderName, out bool result)
        {
            result = false;
            string urlString = url;
            string listUrlName = null;
            ErrorObj = null;
            XmlNode listNode;
            PrinoVex.Migration.Sharepoint.ServerLists.Lists listObject = new PrinoVex.Migration.Sharepoint.ServerLists.Lists();
            Error errorObj = null;                        
            try
            {
                // result here only says whether url is a web; it is reset to false before the
                // refusal is returned.
                errorObj = IsSiteUrl(userName, password, url, out result);
                if (result)
                {
                    result = false;
                    errorObj = new Error();
                    errorObj.InnerException = null;
                    errorObj.isMultiple = false;
                    errorObj.Message = "Invalid Sharepoint url!";
                    return errorObj;

                }
                while (urlString.Length > 0)
                {
                    try
                    {
                        urlString = urlString.Substring(0, urlString.LastIndexOf("/"));
                        listUrlName = urlString.Substring((urlString.LastIndexOf("/") + 1));
                        urlString = urlString.Substring(0, (urlString.LastIndexOf("/") + 1));
                        listObject.PreAuthenticate = true;
                        listObject.Credentials = new NetworkCredential(userName, password);
                        listObject.Url = urlString + "_vti_bin/lists.asmx";
                        listNode = listObject.GetListCollection();
                        break;
                    }
                    catch (Exception ex)
                    {
                    }
                }
                XmlDocument doc = new XmlDocument();
                XmlElement queryNode = doc.CreateElement("Query");//Query for searching folder with same name if exist.
                XmlElement queryOptions = doc.CreateElement("QueryOptions");
                // Matches items whose FileLeafRef equals folderName and whose FSObjType has the
                // value shown. Because of RecursiveAll this searches every folder of the library,
                // and the path check below narrows the matches to url.
                queryNode.InnerXml = "<Where><And><Eq><FieldRef Name='FileLeafRef' /><Value Type='Text'>" + SecurityElement.Escape(folderName) + "</Value></Eq><Eq><FieldRef Name='FSObjType' /><Value Type='Text'>1</Value></Eq></And></Where>";
                queryOptions.InnerXml = "<ViewAttributes Scope=\"RecursiveAll\"/>";
                XmlNode resultantList = listObject.GetListItems(listUrlName, string.Empty, queryNode, null, string.Empty, queryOptions, null);
                //Match the list
                foreach (XmlNode objList in resultantList.ChildNodes)
                {
                    try
                    {
                        // Only the first child carrying an ItemCount attribute is handled, because
                        // the break after MKCOL ends the loop. An MKCOL failure leaves result false
                        // and is returned as the Error.
                        string items = objList.Attributes["ItemCount"].Value.ToString();
                        // A data node whose ItemCount is "0" skips the duplicate check and goes
                        // straight to MKCOL.
                        if (items != "0")
                        {
                            foreach (XmlNode objNode in objList.ChildNodes)
                            {
                                try
                                {
                                    string folderPath = objNode.Attributes["ows_FileRef"].Value;
                                    string[] arrFolders = folderPath.Split('#');
                                    string getURLFolder = url + folderName;
                                    if (getURLFolder.ToUpper().EndsWith(arrFolders[1].ToUpper()))
                                    {
                                        result = false;
                                        errorObj = new Error();
                                        errorObj.InnerException = null;
                                        errorObj.isMultiple = false;
                                        errorObj.Message = "A folder with the name " + folderName + " already exists.";
                                        return errorObj;
                                    }
                                }
                                catch (Exception ex)
                                {
                                }
                            }
                        }
                        string complete_Url = url + folderName;
                        HttpWebRequest req = (HttpWebRequest)System.Net.WebRequest.Create(complete_Url);
                        req.Credentials = new NetworkCredential(userName, password);
                        req.Method = "MKCOL";
                        HttpWebResponse resp = (HttpWebResponse)req.GetResponse();
                        resp.Close();
                        // Any other success status leaves result false while still ending the
                        // loop.
                        if (resp.StatusCode == HttpStatusCode.Created)
                        {
                            result = true;
                        }
                        break;
                    }
                    catch (WebException ex)
                    {
                        // A WebException skips the break, so a later child with an ItemCount
                        // attribute would run the check and MKCOL again.
                        ErrorObj = new Error();
                        ErrorObj.Message = "Error in CreateFolder :: While Creating folder:" + folderName;
                        ErrorObj.InnerException = ex;
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the duplicate query or from the URL trimming land here, with
                // result still false.
                if (ErrorObj == null)
                {
                    ErrorObj = new Error();
                    ErrorObj.InnerError = null;
                    ErrorObj.isMultiple = false;
                }
                ErrorObj.Message = "Error in CreateFolder :: While Creating folder:" + folderName;
                ErrorObj.InnerException = ex;
            }
            // Returns the shared ErrorObj; the local errorObj is returned only for the two
            // refusals above.
            return ErrorObj;
        }

        /// <summary>
        /// Deletes url + folderName with an HTTP DELETE. Any response that GetResponse returns
        /// without throwing counts as success. An HTTP error status surfaces as a WebException and
        /// becomes an Error with result false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Error DeleteFolder(string userName, string password, string url, string folderName, out bool result)
        {
            ErrorObj = null;
            result = false;
            try
            {
                string subfolderURL = url + folderName;
                HttpWebRequest req = (HttpWebRequest)System.Net.WebRequest.Create(subfolderURL);
                req.Credentials = new NetworkCredential(userName, password);
                req.Method = "DELETE";
                HttpWebResponse resp = (HttpWebResponse)req.GetResponse();
                resp.Close();
                result = true;
            }
            catch (Exception ex)
            {
                if (ErrorObj == null)
                {
                    ErrorObj = new Error();
                    ErrorObj.InnerError = null;
                    ErrorObj.isMultiple = false;
                }
                ErrorObj.Message = "Error in DeleteFolder :: While Deleting folder:" + folderName;
                ErrorObj.InnerException = ex;
            }
            return ErrorObj;
        }
        #endregion

        #region List or Library Functions

        /// <summary>
        /// Tests whether url, ending in '/', is a web by calling GetListCollection on its
        /// lists.asmx. result is true if the call returns and false on any exception. It returns
        /// ErrorObj right after setting it to null, so callers rely on result alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Error IsSiteUrl(string userName, string password, string url, out bool result)
        {
            ErrorObj = null;
            try
            {
                PrinoVex.Migration.Sharepoint.ServerLists.Lists listObject = new PrinoVex.Migration.Sharepoint.ServerLists.Lists();
                listObject.PreAuthenticate = true;
                listObject.Credentials = new NetworkCredential(userName, password);
                listObject.Url = url + "_vti_bin/lists.asmx";
                XmlNode siteNode = listObject.GetListCollection();
                result = true;
            }
            catch (Exception ex)
            {
                result = false;
            }
            return ErrorObj;
        }

        /// <summary>
        /// Returns, under a Root element, the field definitions of the library named by url that
        /// are neither hidden nor read-only and whose DisplayName is not Title or Name. The site
        /// and list name come from the same upward walk used elsewhere. Only the first child of the
        /// GetList reply is scanned for fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Error GetListColumns(string userName, string password, string url, out XmlNode resultantNode, out bool result)
        {
            ErrorObj = null;            
            resultantNode   = null;
            string listUrlName = null;
            string urlString = url;
            result = false;
            int urlLength = urlString.Length;
            // Same walk as UpdateCreatedModifiedDate: stop at the first prefix that answers as a
            // site, with listUrlName as the segment just below it.
            while (urlLength > 0)
            {
                try
                {
                    Error siteError = IsSiteUrl(userName, password, urlString, out result);
                    if (result)
                    {
                        break;
                    }
                    else
                    {
                        urlString = urlString.Substring(0, urlString.LastIndexOf("/"));
                        urlLength = urlLength - (urlString.Substring(urlString.LastIndexOf("/") + 1)).Length;
                        listUrlName = urlString.Substring((urlString.LastIndexOf("/") + 1));
                        urlString = urlString.Substring(0, (urlString.LastIndexOf("/") + 1));
                    }
                }
                catch (Exception ex)
                {
                    break;
                }
            }
            try
            {
                PrinoVex.Migration.Sharepoint.ServerLists.Lists listObject = new PrinoVex.Migration.Sharepoint.ServerLists.Lists();
                listObject.PreAuthenticate = true;
                listObject.Credentials = new NetworkCredential(userName, password);
                listObject.Url = urlString + "_vti_bin/lists.asmx";
                XmlNode listNode = listObject.GetList(listUrlName);
                XmlAttribute listVersion = listNode.Attributes["Version"];
                XmlAttribute listName = listNode.Attributes["Name"];
                XmlDocument doc = new XmlDocument();
                resultantNode = doc.CreateNode(XmlNodeType.Element, "Root", "");
                foreach (XmlNode listFields in listNode.ChildNodes)
                {
                    foreach (XmlNode objFields in listFields)
                    {
                        string fieldName;
                        string fieldHidden;
                        string fieldRead;
                        try
                        {
                            // A missing DisplayName, and the names Title and Name, all become the
                            // marker "FALSE", which excludes the field below.
                            fieldName = objFields.Attributes["DisplayName"].Value.ToString();
                            if (fieldName == "Title" || fieldName == "Name")
                            {
                                fieldName = "FALSE";
                            }
                        }
                        catch (Exception ex)
                        {
                            fieldName = "FALSE";
                        }
                        try
                        {
                            fieldHidden = objFields.Attributes["Hidden"].Value.ToString();
                        }
                        catch (Exception ex)
                        {
                            fieldHidden = "FALSE";
                        }
                        try
                        {
                            fieldRead = objFields.Attributes["ReadOnly"].Value.ToString();
                        }
                        catch (Exception ex)
                        {
                            fieldRead = "FALSE";
                        }
                        // The comparison is exact and case-sensitive: a missing Hidden or ReadOnly
                        // attribute defaults to "FALSE" and is kept, while any other text excludes
                        // the field.
                        if (fieldHidden == "FALSE" && fieldRead == "FALSE" && fieldName != "FALSE")
                        {
                            resultantNode.AppendChild(resultantNode.OwnerDocument.ImportNode(objFields, true));
                        }
                    }
                    // The break ends the scan after the first child of the list node.
                    break;
                }
                result = true;
            }
            catch (Exception ex)
            {
                ErrorObj = new Error();
                ErrorObj.InnerError = null;
                ErrorObj.isMultiple = false;
                ErrorObj.Message = "Error in UpdateListView:" + url;
                ErrorObj.InnerException = ex;
                result = false;
            }
            return ErrorObj;
        }

        /// <summary>
        /// Adds new columns to the library named by url. For each entry with CreateNew set, a Field
        /// definition is built from its ListColumnMetaData. All of them are sent in one UpdateList
        /// call together with the list's current Title, Description and version. Entries without
        /// CreateNew are ignored; if none qualify, no call is made and result is still true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Error UpdateListView(string userName, string password, string url, Dictionary<string, ListColumnMetaData> obj_ListColumnMetaData, out bool result)
        {
            ErrorObj = null;
            string listUrlName = null;
            string urlString = url;
            result = false;
            int urlLength = urlString.Length;
            // Same upward walk as GetListColumns, giving the site in urlString and the list in
            // listUrlName.
            while (urlLength > 0)
            {
                try
                {
                    Error siteError = IsSiteUrl(userName, password, urlString, out result);
                    if (result)
                    {
                        break;
                    }
                    else
                    {
                        urlString = urlString.Substring(0, urlString.LastIndexOf("/"));
                        urlLength = urlLength - (urlString.Substring(urlString.LastIndexOf("/") + 1)).Length;
                        listUrlName = urlString.Substring((urlString.LastIndexOf("/") + 1));
                        urlString = urlString.Substring(0, (urlString.LastIndexOf("/") + 1));
                    }
                }
                catch (Exception ex)
                {
                    break;
                }
            }
            try
            {
                PrinoVex.Migration.Sharepoint.ServerLists.Lists listObject = new PrinoVex.Migration.Sharepoint.ServerLists.Lists();
                listObject.PreAuthenticate = true;
                listObject.Credentials = new NetworkCredential(userName, password);
                listObject.Url = urlString + "_vti_bin/lists.asmx";
                XmlNode listNode = listObject.GetList(listUrlName);
                //http://msdn.microsoft.com/en-us/library/lists.lists.updatelist.aspx
                //Storing version of existing list. Used while updating list columns.
                XmlAttribute listVersion = listNode.Attributes["Version"];
                XmlAttribute listName = listNode.Attributes["Name"];
                XmlDocument doc = new XmlDocument();
                // Passed to UpdateList as the list properties argument, carrying the list's
                // current Title and Description unchanged. A list without a Description attribute
                // makes the copy below throw.
                XmlNode fieldsToAdd = doc.CreateNode(XmlNodeType.Element, "List", "");
                XmlAttribute Title = (XmlAttribute)doc.CreateNode(XmlNodeType.Attribute, "Title", "");
                XmlAttribute Description = (XmlAttribute)doc.CreateNode(XmlNodeType.Attribute, "Description", "");
                XmlNode listUpdateFields = doc.CreateNode(XmlNodeType.Element, "Fields", "");
                Title.Value = listNode.Attributes["Title"].Value;
                Description.Value = listNode.Attributes["Description"].Value;
                fieldsToAdd.Attributes.Append(Title);
                fieldsToAdd.Attributes.Append(Description);
                string newColumns = null;
                // Method IDs start at 1 and count only the entries that are actually added.
                int fieldID = 1;
                bool IsMethodExisting = false;
                foreach (KeyValuePair<string, ListColumnMetaData> objListColumnMetaData in obj_ListColumnMetaData)
                {
                    if (objListColumnMetaData.Value.CreateNew)
                    {
                        // Example: key Status, DataType Text, IsRequired TRUE and DefaultValue New
                        // produce <Method ID='1'><Field Name='Status' Type='Text'
                        // DisplayName='Status' Description='...' Required='TRUE' RowOrdinal='0'
                        // ><Default>New</Default> </Field></Method>.
                        newColumns = newColumns + "<Method ID='" + fieldID + "'>";
                        // The key, used as both Name and DisplayName, and Description are
                        // XML-escaped for the attribute values; DataType becomes the Type value.
                        newColumns = newColumns + "<Field Name='" + SecurityElement.Escape(objListColumnMetaData.Key) + "' Type='" + objListColumnMetaData.Value.DataType + "' DisplayName='" + SecurityElement.Escape(objListColumnMetaData.Key) + "' Description='" + SecurityElement.Escape(objListColumnMetaData.Value.Description) + "' ";
                        // Required is written only when IsRequired has text, and its value is
                        // copied unchanged.
                        if (!string.IsNullOrEmpty(objListColumnMetaData.Value.IsRequired))
                        {
                            newColumns = newColumns + "Required='" + objListColumnMetaData.Value.IsRequired + "' ";
                        }
                        // Choice and URL columns take extra attributes from objCombo and
                        // objLinkColumn, so those objects have to be set for such entries.
                        if (objListColumnMetaData.Value.DataType == "Choice")
                        {
                            newColumns = newColumns + "Format='" + objListColumnMetaData.Value.objCombo.DisplayFormat + "' ";
                            newColumns = newColumns + "FillInChoice='" + objListColumnMetaData.Value.objCombo.FillInChoice + "' ";
                        }
                        if (objListColumnMetaData.Value.DataType == "URL")
                        {
                            newColumns = newColumns + "Format='" + objListColumnMetaData.Value.objLinkColumn.UrlFormat + "' ";
                        }
                        // Boolean columns are additionally marked as editable, shown in the
                        // new-item form and not hidden.
                        if (objListColumnMetaData.Value.DataType == "Boolean")
                        {
                            newColumns = newColumns + "ReadOnly='FALSE' ShowInNewForm = 'TRUE' Hidden = 'FALSE' ";
                        }
                        newColumns = newColumns + "RowOrdinal='0' >";
                        // A default is written for every type except Note, and only when
                        // DefaultValue has text.
                        if (objListColumnMetaData.Value.DataType != "Note" && !string.IsNullOrEmpty(objListColumnMetaData.Value.DefaultValue))
                        {
                            newColumns = newColumns + "<Default>" + SecurityElement.Escape(objListColumnMetaData.Value.DefaultValue) + "</Default> ";
                        }
                        // Each combo item becomes one escaped CHOICE. With objCombo null, the
                        // CHOICES element stays empty.
                        if (objListColumnMetaData.Value.DataType == "Choice")
                        {
                            newColumns = newColumns + "<CHOICES>";
                            if (objListColumnMetaData.Value.objCombo != null)
                            {
                                for (int i = 0; i < objListColumnMetaData.Value.objCombo.Items.Count; i++)
                                {
                                    newColumns = newColumns + "<CHOICE>" + SecurityElement.Escape(Convert.ToString(objListColumnMetaData.Value.objCombo.Items[i])) + "</CHOICE> ";
                                }
                            }
                            newColumns = newColumns + "</CHOICES>";
                        }
                        newColumns = newColumns + "</Field></Method>";
                        fieldID++;
                        IsMethodExisting = true;
                    }
                }
                // newColumns is non-null only when at least one entry was added, which is what
                // IsMethodExisting tracks.
                if (IsMethodExisting)
                {
                    listUpdateFields.InnerXml = newColumns;
                    // The list is addressed by its Name attribute from GetList. The definitions go
                    // in the newFields argument, and field updates and deletions are left null.
                    XmlNode ndResult = listObject.UpdateList(listName.Value, fieldsToAdd, listUpdateFields, null, null, listVersion.Value);
                }
                result = true;
            }
            catch (Exception ex)
            {
                ErrorObj = new Error();
                ErrorObj.InnerError = null;
                ErrorObj.isMultiple = false;
                ErrorObj.Message = "Error in UpdateListView:" + url;
                ErrorObj.InnerException = ex;
                result = false;
            }
            return ErrorObj;
        }

        /// <summary>
        /// Creates a document library named listName on the site at url, which ends in '/', through
        /// AddList with an empty description and the DocumentLibrary template. result is true once
        /// AddList returns, and any exception becomes an Error with result false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Error CreateList(string userName, string password, string url, string listName, out bool result)
        {
            ErrorObj = null;
            result = false;
            try
            {
                PrinoVex.Migration.Sharepoint.ServerLists.Lists listObject = new PrinoVex.Migration.Sharepoint.ServerLists.Lists();
                listObject.PreAuthenticate = true;
                listObject.Credentials = new NetworkCredential(userName, password);
                listObject.Url = url + "_vti_bin/lists.asmx";
                XmlNode listNode = listObject.AddList(listName, "", DocumentLibrary);
                result = true;
            }
            catch (Exception ex)
            {
                ErrorObj = new Error();
                ErrorObj.InnerError = null;
                ErrorObj.isMultiple = false;
                ErrorObj.Message = "Error in CreateList :: While Creating List:" + listName;
                ErrorObj.InnerException = ex;
            }
            return ErrorObj;
        }

        /// <summary>
        /// Deletes the list listName from the site at url, which ends in '/', through DeleteList.
        /// result is true once the call returns; any exception gives result false and an Error
        /// naming the list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Error DeleteList(string userName, string password, string url, string listName, out bool result)
        {
            ErrorObj = null;
            result = false;
            PrinoVex.Migration.Sharepoint.ServerLists.Lists listObject;
            try
            {
                listObject = new Lists();
                listObject.PreAuthenticate = true;
                listObject.Credentials = new NetworkCredential(userName, password);
                listObject.Url = url + "_vti_bin/lists.asmx";
                listObject.DeleteList(listName);
                result = true;
            }
            catch (Exception ex)
            {
                result = false;
                ErrorObj = new Error();
                ErrorObj.InnerError = null;
                ErrorObj.isMultiple = false;
                ErrorObj.Message = "Error in DeleteList :: While Deleting List:" + listName;
                ErrorObj.InnerException = ex;
            }
            return ErrorObj;
        }
        #endregion
    }
}

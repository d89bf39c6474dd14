using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using Domino;

namespace PrinoVex
{
    /// <summary>
    /// Reads a Lotus Notes database through the Notes API and writes each mail as an .eml file.
    /// </summary>
    public class NSFReader : FileTextReader
    {
        public delegate void MailEMLCreatedDelegate(string EML_Path, string OriginalDestFolderPath);

        /// <summary>
        /// Raised once per mail, after its .eml is written, with the destination given to Convert.
        /// </summary>
        public event MailEMLCreatedDelegate MailEMLCreated;

        /// <summary>
        /// The .eml paths written by this Convert; a handler may delete each file once raised.
        /// </summary>
        private HashSet<string> emlPaths;

        /// <summary>
        /// Writes one .eml per document of the database under DestFolderPath. A document held in a
        /// Notes folder goes into a subfolder of that name ("A\B" nests B in A); the others stay at
        /// the top.
        /// </summary>
        public override void Convert(string SourceFileName, string DestFolderPath, EmailFormat TypeToConvert, string MigrationOption)
        {
            if (ConversionStart != null)
            {
                ConversionStart();
            }
            NotesSession session = new NotesSession();
            session.Initialize("");
            NotesDatabase database = session.GetDatabase("", SourceFileName, false);
            emlPaths = new HashSet<string>();

            #region Folder of each document
            Dictionary<string, string> folderOf = new Dictionary<string, string>();
            foreach (NotesView view in (object[])database.Views)
            {
                if (!view.IsFolder)
                {
                    continue;
                }
                for (NotesDocument document = view.GetFirstDocument(); document != null; document = view.GetNextDocument(document))
                {
                    if (!folderOf.ContainsKey(document.UniversalID))
                    {
                        folderOf.Add(document.UniversalID, view.Name);
                    }
                }
            }
            #endregion

            NotesDocumentCollection documents = database.AllDocuments;
            for (NotesDocument document = documents.GetFirstDocument(); document != null; document = documents.GetNextDocument(document))
            {
                string folderPath = DestFolderPath;
                string folderName;
                if (folderOf.TryGetValue(document.UniversalID, out folderName))
                {
                    foreach (string part in folderName.Split('\\'))
                    {
                        folderPath = Path.Combine(folderPath, validName(part));
                    }
                }
                Directory.CreateDirectory(folderPath);
                string emlPath = writeEml(document, folderPath);
                if (MailEMLCreated != null)
                {
                    MailEMLCreated(emlPath, DestFolderPath);
                }
            }

            if (ConversionCompleted != null)
            {
                ConversionCompleted();
            }
        }

        #region EML
        /// <summary>
        /// Names the file after the subject, with " (n)" added when the name is taken or was already
        /// written in this run.
        /// </summary>
        private string writeEml(NotesDocument document, string folderPath)
        {
            string subject = itemText(document, "Subject");
            string name = validName(subject == "" ? "No Subject" : subject);
            string emlPath = Path.Combine(folderPath, name + ".eml");
            for (int i = 1; File.Exists(emlPath) || emlPaths.Contains(emlPath); i++)
            {
                emlPath = Path.Combine(folderPath, name + " (" + i + ").eml");
            }

            StringBuilder eml = new StringBuilder();
            eml.Append("From: ").Append(header(itemText(document, "From"))).Append("\r\n");
            eml.Append("To: ").Append(header(itemText(document, "SendTo"))).Append("\r\n");
            eml.Append("Subject: ").Append(header(subject)).Append("\r\n");
            object[] posted = (object[])document.GetItemValue("PostedDate");
            if (posted.Length > 0)
            {
                eml.Append("Date: ").Append(((DateTime)posted[0]).ToUniversalTime().ToString("ddd, dd MMM yyyy HH:mm:ss '+0000'", CultureInfo.InvariantCulture)).Append("\r\n");
            }
            eml.Append("MIME-Version: 1.0\r\n");
            eml.Append("Content-Type: text/plain; charset=utf-8\r\n");
            eml.Append("Content-Transfer-Encoding: base64\r\n\r\n");
            eml.Append(System.Convert.ToBase64String(Encoding.UTF8.GetBytes(itemText(document, "Body")), Base64FormattingOptions.InsertLineBreaks)).Append("\r\n");
            File.WriteAllText(emlPath, eml.ToString(), Encoding.ASCII);
            emlPaths.Add(emlPath);
            return emlPath;
        }

        /// <summary>
        /// The item's values joined with ", ".
        /// </summary>
        private string itemText(NotesDocument document, string itemName)
        {
            return string.Join(", ", (object[])document.GetItemValue(itemName));
        }

        /// <summary>
        /// A value with characters beyond ASCII becomes one UTF-8 encoded word (RFC 2047).
        /// </summary>
        private string header(string value)
        {
            foreach (char c in value)
            {
                if (c > 127)
                {
                    return "=?utf-8?B?" + System.Convert.ToBase64String(Encoding.UTF8.GetBytes(value)) + "?=";
                }
            }
            return value;
        }

        /// <summary>
        /// Characters barred from Windows or SharePoint file names become "_"; at most 100 characters.
        /// </summary>
        private string validName(string name)
        {
            foreach (char c in "\\/:*?\"<>|#%&{}~\r\n\t")
            {
                name = name.Replace(c, '_');
            }
            if (name.Length > 100)
            {
                name = name.Substring(0, 100);
            }
            return name.Trim().TrimEnd('.');
        }
        #endregion
    }
}

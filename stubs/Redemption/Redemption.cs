// Stand-in for the Redemption library (Outlook / Extended MAPI through COM, namespace Redemption):
// only the members SelectPublicFolder and ServerLoginForm call. An Exchange server's public folders
// are kept as a directory tree on this machine: the environment variable REDEMPTION_PUBLIC_FOLDERS
// names a directory holding one folder per server name. Below a server's folder, subdirectories are
// public folders, an .eml file is a mail (IPM.Note) and any other file a document item (IPM.Document,
// the file as its first attachment). Folder paths read "\\Public Folders\All Public Folders\<folder>\..."
// and GetFolderFromPath accepts '\' or '/'. SaveAs(path, 3) writes an Outlook .msg through MsgKit.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using MimeKit;
using MimeKit.Utils;

namespace Redemption
{
    public class RDOSession
    {
        internal const string StoreName = "Public Folders";
        internal const string RootName = "All Public Folders";
        private string m_serverDir;

        /// <summary>
        /// Opens the server's public folders; an unknown server or an empty user name fails as MAPI does.
        /// </summary>
        public void LogonExchangeMailbox(string UserName, string ServerName)
        {
            string root = Environment.GetEnvironmentVariable("REDEMPTION_PUBLIC_FOLDERS");
            string server = null;
            if (!string.IsNullOrEmpty(root) && Directory.Exists(root) && !string.IsNullOrEmpty(ServerName))
            {
                server = Directory.GetDirectories(root).FirstOrDefault(d => string.Equals(Path.GetFileName(d), ServerName.Trim(), StringComparison.OrdinalIgnoreCase));
            }
            if (server == null)
            {
                throw new COMException("Error in IMAPISession::OpenMsgStore: MAPI_E_NETWORK_ERROR", unchecked((int)0x80040115));
            }
            // Any non-empty user name is accepted and no credentials are checked. Redemption
            // instead logs on to that user's mailbox on the Exchange server and fails when the
            // logon is refused.
            if (string.IsNullOrEmpty(UserName))
            {
                throw new COMException("Error in IMAPISession::OpenMsgStore: MAPI_E_LOGON_FAILED", unchecked((int)0x80040111));
            }
            m_serverDir = server;
        }

        public RDOFolder GetFolderFromPath(string FolderPath)
        {
            if (m_serverDir == null)
            {
                throw new COMException("RDOSession is not logged on", unchecked((int)0x80040605));
            }
            string[] parts = (FolderPath ?? "").Split(new char[] { '\\', '/' }, StringSplitOptions.RemoveEmptyEntries);
            string dir = m_serverDir;
            string path = "\\\\" + StoreName + "\\" + RootName;
            for (int i = 2; i < parts.Length; i++)
            {
                dir = Path.Combine(dir, parts[i]);
                path = path + "\\" + parts[i];
            }
            if (parts.Length < 2 || parts[0] != StoreName || parts[1] != RootName || !Directory.Exists(dir))
            {
                throw NotFound(FolderPath);
            }
            return new RDOFolder2(m_serverDir, dir, path);
        }

        internal static COMException NotFound(string what)
        {
            return new COMException("MAPI_E_NOT_FOUND: " + what, unchecked((int)0x8004010F));
        }
    }

    public class RDOFolder
    {
        private readonly string m_serverDir;
        private readonly string m_dir;
        private RDOItems m_items;

        internal RDOFolder(string serverDir, string dir, string folderPath)
        {
            m_serverDir = serverDir;
            m_dir = dir;
            FolderPath = folderPath;
        }

        public string Name
        {
            get { return FolderPath.Substring(FolderPath.LastIndexOf('\\') + 1); }
        }

        public string FolderPath { get; private set; }

        public RDOFolders Folders
        {
            get
            {
                return new RDOFolders(Directory.GetDirectories(m_dir).OrderBy(d => d, StringComparer.Ordinal)
                    .Select(d => new RDOFolder2(m_serverDir, d, FolderPath + "\\" + Path.GetFileName(d))).ToList());
            }
        }

        public RDOItems Items
        {
            get
            {
                if (m_items == null)
                {
                    m_items = new RDOItems(Directory.GetFiles(m_dir).OrderBy(f => f, StringComparer.Ordinal)
                        .Select(f => new RDOMail(f, f.Substring(m_serverDir.Length))).ToList());
                }
                return m_items;
            }
        }
    }

    /// <summary>
    /// RDOFolder2 adds no members here. In Redemption it extends RDOFolder with further properties
    /// and methods.
    /// </summary>
    public class RDOFolder2 : RDOFolder
    {
        internal RDOFolder2(string serverDir, string dir, string folderPath) : base(serverDir, dir, folderPath)
        {
        }
    }

    public class RDOFolders
    {
        private readonly List<RDOFolder2> m_folders;
        private int m_position;

        internal RDOFolders(List<RDOFolder2> folders)
        {
            m_folders = folders;
        }

        public int Count
        {
            get { return m_folders.Count; }
        }

        public RDOFolder GetFirst()
        {
            m_position = 0;
            return GetNext();
        }

        /// <summary>The folder after the last one returned; null past the end.</summary>
        public RDOFolder GetNext()
        {
            return m_position < m_folders.Count ? m_folders[m_position++] : null;
        }
    }

    public class RDOItems
    {
        private readonly List<RDOMail> m_items;

        internal RDOItems(List<RDOMail> items)
        {
            m_items = items;
        }

        public int Count
        {
            get { return m_items.Count; }
        }

        /// <summary>1-based, as the COM collection.</summary>
        public RDOMail get__Item(object Index)
        {
            return m_items[Convert.ToInt32(Index) - 1];
        }

        /// <summary>The first item matching a restriction of the form EntryID='...'; null when none does.</summary>
        public RDOMail Find(string Filter)
        {
            Match m = Regex.Match(Filter ?? "", @"^\s*EntryID\s*=\s*'([^']*)'\s*$", RegexOptions.IgnoreCase);
            if (!m.Success)
            {
                throw new NotSupportedException("This stand-in finds items by EntryID only: " + Filter);
            }
            return m_items.FirstOrDefault(i => string.Equals(i.EntryID, m.Groups[1].Value, StringComparison.OrdinalIgnoreCase));
        }
    }

    public class RDOMail
    {
        private readonly string m_file;
        private readonly bool m_isMail;
        private MimeMessage m_message;

        internal RDOMail(string file, string pathInStore)
        {
            m_file = file;
            m_isMail = string.Equals(Path.GetExtension(file), ".eml", StringComparison.OrdinalIgnoreCase);
            using (MD5 md5 = MD5.Create())
            {
                // Redemption gives the hex form of the store's MAPI entry ID. Here it is the
                // upper-case hex MD5 of the file's path below the server folder, so it changes
                // when the file is renamed or moved.
                EntryID = BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(pathInStore))).Replace("-", "");
            }
        }

        private MimeMessage Message
        {
            get
            {
                if (m_message == null)
                {
                    m_message = MimeMessage.Load(m_file);
                }
                return m_message;
            }
        }

        public string EntryID { get; private set; }

        public string MessageClass
        {
            get { return m_isMail ? "IPM.Note" : "IPM.Document"; }
        }

        /// <summary>The subject without a reply or forward prefix ("RE: "); a document's file name.</summary>
        public string ConversationTopic
        {
            get
            {
                if (!m_isMail)
                {
                    return Path.GetFileName(m_file);
                }
                return Message.Headers["Thread-Topic"] ?? (Message.Subject == null ? null : Regex.Replace(Message.Subject, @"^[A-Za-z]{1,3}:\s*", ""));
            }
        }

        public string SenderName
        {
            get
            {
                if (!m_isMail)
                {
                    return "";
                }
                MailboxAddress sender = Message.Sender ?? Message.From.Mailboxes.FirstOrDefault();
                return sender == null ? "" : (string.IsNullOrEmpty(sender.Name) ? sender.Address : sender.Name);
            }
        }

        /// <summary>The date of the newest Received header, else the Date header, else the file's time.</summary>
        public DateTime ReceivedTime
        {
            // Redemption returns the delivery time the store recorded. Here the time is taken from
            // the mail's headers or from the file itself.
            get
            {
                DateTimeOffset date;
                if (m_isMail)
                {
                    string received = Message.Headers[HeaderId.Received];
                    if (received != null && DateUtils.TryParse(received.Substring(received.LastIndexOf(';') + 1), out date))
                    {
                        return date.LocalDateTime;
                    }
                    if (Message.Headers.Contains(HeaderId.Date))
                    {
                        return Message.Date.LocalDateTime;
                    }
                }
                return File.GetLastWriteTime(m_file);
            }
        }

        /// <summary>
        /// Redemption reports the MAPI message size. Here it is the length of the file on disk,
        /// cast to int.
        /// </summary>
        public int Size
        {
            get { return (int)new FileInfo(m_file).Length; }
        }

        /// <summary>A document's file; a mail's MIME attachments.</summary>
        public RDOAttachments Attachments
        {
            get
            {
                if (!m_isMail)
                {
                    return new RDOAttachments(new List<RDOAttachment> { new RDOAttachment(m_file, null) });
                }
                return new RDOAttachments(Message.Attachments.Select(a => new RDOAttachment(null, a)).ToList());
            }
        }

        /// <summary>Type 3 (olMSG) writes a mail as an Outlook .msg file.</summary>
        public void SaveAs(string Path, object Type)
        {
            if (!m_isMail || Convert.ToInt32(Type) != 3)
            {
                throw new NotSupportedException("This stand-in saves mails as .msg (type 3) only.");
            }
            MsgKit.Converter.ConvertEmlToMsg(m_file, Path);
        }
    }

    public class RDOAttachments
    {
        private readonly List<RDOAttachment> m_attachments;

        internal RDOAttachments(List<RDOAttachment> attachments)
        {
            m_attachments = attachments;
        }

        public int Count
        {
            get { return m_attachments.Count; }
        }

        /// <summary>1-based, as the COM collection.</summary>
        public RDOAttachment get__Item(object Index)
        {
            return m_attachments[Convert.ToInt32(Index) - 1];
        }
    }

    public class RDOAttachment
    {
        private readonly string m_file;
        private readonly MimeEntity m_entity;

        internal RDOAttachment(string file, MimeEntity entity)
        {
            m_file = file;
            m_entity = entity;
        }

        public void SaveAsFile(string Path)
        {
            if (m_file != null)
            {
                File.Copy(m_file, Path, true);
                return;
            }
            using (FileStream stream = File.Create(Path))
            {
                if (m_entity is MimePart)
                {
                    ((MimePart)m_entity).Content.DecodeTo(stream);
                }
                else
                {
                    ((MessagePart)m_entity).Message.WriteTo(stream);
                }
            }
        }
    }
}

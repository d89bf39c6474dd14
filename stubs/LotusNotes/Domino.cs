// Stands in for the Lotus Notes/Domino COM API (namespace Domino, Interop.Domino), which needs a
// Notes client that this machine cannot have. Only the members PrinoVex.NSFReader calls.
//
// A Notes database is a small XML file kept in the .nsf's place:
//
//   <database>
//     <document>
//       <item name="From">Ann Lee &lt;ann@example.com&gt;</item>
//       <item name="SendTo"><value>bob@example.com</value><value>cy@example.com</value></item>
//       <item name="Subject">Budget</item>
//       <item name="PostedDate" type="datetime">2011-03-04T10:15:00Z</item>
//       <item name="Body">Text of the mail.</item>
//     </document>
//     <folder name="Projects\2011">
//       <document>...</document>
//     </folder>
//   </database>
//
// Every <document> anywhere in the file is in AllDocuments, in file order; one inside a <folder> is
// also in that folder (Views holds the folders, by name; "\" separates nested folder names). An
// item's values are its <value> children, or its text when it has none; type="datetime" makes them
// DateTime (ISO 8601; with no zone, local time). A missing item gives no values. UniversalID is 32 hex
// digits from the document's place in the file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;

namespace Domino
{
    public class NotesSession
    {
        /// <summary>Unlocks the user's Notes ID with its password; there is no ID here to unlock.</summary>
        public void Initialize(string Password)
        {
        }

        /// <summary>Opens the database file; the server is ignored (local only). Throws when the file cannot be read.</summary>
        public NotesDatabase GetDatabase(string Server, string Database, bool CreateOnFail)
        {
            XmlDocument xml = new XmlDocument();
            xml.Load(Database);
            return new NotesDatabase(xml.DocumentElement);
        }
    }

    public class NotesDatabase
    {
        private readonly NotesDocumentCollection allDocuments;
        private readonly object[] views;

        internal NotesDatabase(XmlElement root)
        {
            Dictionary<XmlNode, NotesDocument> documents = new Dictionary<XmlNode, NotesDocument>();
            List<NotesDocument> all = new List<NotesDocument>();
            foreach (XmlElement element in root.SelectNodes("//document"))
            {
                NotesDocument document = new NotesDocument(element, all.Count);
                documents.Add(element, document);
                all.Add(document);
            }
            allDocuments = new NotesDocumentCollection(all);

            List<object> folders = new List<object>();
            foreach (XmlElement folder in root.SelectNodes("//folder"))
            {
                List<NotesDocument> held = new List<NotesDocument>();
                foreach (XmlElement element in folder.SelectNodes("document"))
                {
                    held.Add(documents[element]);
                }
                folders.Add(new NotesView(folder.GetAttribute("name"), held));
            }
            views = folders.ToArray();
        }

        public NotesDocumentCollection AllDocuments
        {
            get { return allDocuments; }
        }

        /// <summary>An array of NotesView, as the COM API hands it.</summary>
        public object Views
        {
            get { return views; }
        }
    }

    public class NotesDocumentCollection
    {
        private readonly List<NotesDocument> documents;

        internal NotesDocumentCollection(List<NotesDocument> documents)
        {
            this.documents = documents;
        }

        public NotesDocument GetFirstDocument()
        {
            return documents.Count > 0 ? documents[0] : null;
        }

        public NotesDocument GetNextDocument(NotesDocument Document)
        {
            int next = documents.IndexOf(Document) + 1;
            return next < documents.Count ? documents[next] : null;
        }
    }

    public class NotesView : NotesDocumentCollection
    {
        private readonly string name;

        internal NotesView(string name, List<NotesDocument> documents) : base(documents)
        {
            this.name = name;
        }

        public string Name
        {
            get { return name; }
        }

        /// <summary>The file form holds folders only.</summary>
        public bool IsFolder
        {
            get { return true; }
        }
    }

    public class NotesDocument
    {
        private readonly XmlElement element;
        private readonly string universalID;

        internal NotesDocument(XmlElement element, int position)
        {
            this.element = element;
            universalID = position.ToString("X32");
        }

        public string UniversalID
        {
            get { return universalID; }
        }

        /// <summary>The item's values as an object array (strings, or DateTime for type="datetime").</summary>
        public object GetItemValue(string ItemName)
        {
            List<object> values = new List<object>();
            foreach (XmlElement item in element.SelectNodes("item"))
            {
                if (!string.Equals(item.GetAttribute("name"), ItemName, StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                XmlNodeList children = item.SelectNodes("value");
                List<string> texts = new List<string>();
                if (children.Count == 0)
                {
                    texts.Add(item.InnerText);
                }
                foreach (XmlNode child in children)
                {
                    texts.Add(child.InnerText);
                }
                foreach (string text in texts)
                {
                    if (item.GetAttribute("type") == "datetime")
                    {
                        values.Add(DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind));
                    }
                    else
                    {
                        values.Add(text);
                    }
                }
                break;
            }
            return values.ToArray();
        }
    }
}

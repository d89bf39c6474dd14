// Stands in for a SharePoint site's content database: webs, document libraries with their fields,
// folders and files with their field values, held in memory for the life of the process.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;
using System.Xml;

namespace SharePointServer
{
    public partial class SiteServer
    {
        private readonly List<Web> webs = new List<Web>();

        /// <summary>
        /// Splits a site-relative path into the deepest web it lies in, the library named by the
        /// next segment and the rest (rel, "" for the library's root folder). False when no library.
        /// </summary>
        private bool Resolve(string path, out Web web, out Library library, out string rel)
        {
            web = webs.Where(w => w.Path == "" || (path + "/").StartsWith(w.Path + "/", StringComparison.OrdinalIgnoreCase))
                      .OrderByDescending(w => w.Path.Length).First();
            string rest = path.Substring(web.Path.Length).Trim('/');
            int slash = rest.IndexOf('/');
            string root = slash < 0 ? rest : rest.Substring(0, slash);
            rel = slash < 0 ? "" : rest.Substring(slash + 1);
            library = web.Libraries.FirstOrDefault(l => l.RootName.Equals(root, StringComparison.OrdinalIgnoreCase));
            return library != null;
        }

        private static string Parent(string rel)
        {
            int slash = rel.LastIndexOf('/');
            return slash < 0 ? "" : rel.Substring(0, slash);
        }
    }

    internal static class Markup
    {
        /// <summary>' name="value"' for each name and value, the values escaped.</summary>
        public static string Attrs(params string[] pairs)
        {
            StringBuilder text = new StringBuilder();
            for (int i = 0; i < pairs.Length; i += 2)
            {
                text.Append(" " + pairs[i] + "=\"" + SecurityElement.Escape(pairs[i + 1] ?? "") + "\"");
            }
            return text.ToString();
        }
    }

    internal class Web
    {
        public readonly string Path;
        public readonly List<Library> Libraries = new List<Library>();
        private readonly string title;

        public Web(string path, string title = null)
        {
            Path = path;
            this.title = title;
        }

        /// <summary>The title given on the command line, else the last segment of the path.</summary>
        public string Title { get { return title ?? (Path == "" ? "Home" : Path.Substring(Path.LastIndexOf('/') + 1)); } }
    }

    internal class Field
    {
        public readonly XmlElement Schema;

        public Field(XmlElement schema)
        {
            Schema = schema;
        }

        public string Name { get { return Schema.GetAttribute("Name"); } }
        public string DisplayName { get { return Schema.GetAttribute("DisplayName"); } }
        public bool ReadOnly { get { return Schema.GetAttribute("ReadOnly").Equals("TRUE", StringComparison.OrdinalIgnoreCase); } }

        /// <summary>The value as the field stores it; InvalidDataException when the type refuses it.</summary>
        public string Check(string value)
        {
            DateTime date;
            double number;
            if (value == "")
            {
                return value;
            }
            switch (Schema.GetAttribute("Type"))
            {
                case "DateTime":
                    if (DateTime.TryParse(value, CultureInfo.CurrentCulture, DateTimeStyles.RoundtripKind, out date)
                        || DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out date))
                    {
                        return date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                    }
                    break;
                case "Boolean":
                    switch (value.ToUpperInvariant())
                    {
                        case "1": case "TRUE": case "YES": return "1";
                        case "0": case "FALSE": case "NO": return "0";
                    }
                    break;
                case "Number":
                case "Currency":
                    if (double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                    {
                        return value;
                    }
                    break;
                default:
                    return value;
            }
            throw new InvalidDataException("Invalid " + Schema.GetAttribute("Type") + " value '" + value + "' for field '" + DisplayName + "'.");
        }
    }

    internal class Item
    {
        public int Id;
        public string Rel;
        public bool IsFolder;
        public byte[] Content = new byte[0];
        public readonly Dictionary<string, string> Values = new Dictionary<string, string>();

        public string Name { get { return Rel.Substring(Rel.LastIndexOf('/') + 1); } }

        public void Touch(string user)
        {
            Values["Modified"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            // Every editor is stored as user ID 1 followed by the given name, whereas SharePoint
            // records the user's own ID from the site's user list in this "id;#name" value.
            Values["Editor"] = "1;#" + user;
        }
    }

    internal class Library
    {
        private const string BaseFields =
            "<Field Type='Counter' Name='ID' DisplayName='ID' ReadOnly='TRUE' />" +
            "<Field Type='Text' Name='Title' DisplayName='Title' />" +
            "<Field Type='File' Name='FileLeafRef' DisplayName='Name' />" +
            "<Field Type='Computed' Name='LinkFilename' DisplayName='Name' ReadOnly='TRUE' />" +
            "<Field Type='Lookup' Name='FileRef' DisplayName='URL Path' ReadOnly='TRUE' Hidden='TRUE' />" +
            "<Field Type='Lookup' Name='FSObjType' DisplayName='Item Type' ReadOnly='TRUE' Hidden='TRUE' />" +
            "<Field Type='DateTime' Name='Created' DisplayName='Created' ReadOnly='TRUE' />" +
            "<Field Type='DateTime' Name='Modified' DisplayName='Modified' ReadOnly='TRUE' />" +
            "<Field Type='User' Name='Author' DisplayName='Created By' ReadOnly='TRUE' />" +
            "<Field Type='User' Name='Editor' DisplayName='Modified By' ReadOnly='TRUE' />";

        public readonly Guid Id = Guid.NewGuid();
        public readonly Web Web;
        public readonly string RootName;
        public readonly int Template;
        public readonly XmlDocument Owner = new XmlDocument();
        public readonly List<Field> Fields = new List<Field>();
        public readonly List<Item> Items = new List<Item>();
        public string Title;
        public readonly string Description;
        public int Version;
        private int lastId;

        public Library(Web web, string title, string description, int template)
        {
            Web = web;
            Title = RootName = title;
            Description = description;
            Template = template;
            Owner.LoadXml("<Fields>" + BaseFields + "</Fields>");
            Fields.AddRange(Owner.DocumentElement.ChildNodes.Cast<XmlElement>().Select(e => new Field(e)));
        }

        public string ServerRelative { get { return (Web.Path == "" ? "" : Web.Path + "/") + RootName; } }

        public bool Named(string name)
        {
            return Title.Equals(name, StringComparison.OrdinalIgnoreCase) || Id.ToString("B").Equals(name, StringComparison.OrdinalIgnoreCase)
                || Id.ToString().Equals(name, StringComparison.OrdinalIgnoreCase);
        }

        public Item Find(string rel)
        {
            return Items.FirstOrDefault(i => i.Rel.Equals(rel, StringComparison.OrdinalIgnoreCase));
        }

        public bool IsFolder(string rel)
        {
            return rel == "" || (Find(rel) != null && Find(rel).IsFolder);
        }

        public Item Add(string rel, bool folder, string user)
        {
            Item item = new Item { Id = ++lastId, Rel = rel, IsFolder = folder };
            item.Touch(user);
            item.Values["Created"] = item.Values["Modified"];
            item.Values["Author"] = item.Values["Editor"];
            Items.Add(item);
            return item;
        }

        public void Remove(Item item)
        {
            // The item and everything below its path are dropped outright, whereas SharePoint by
            // default moves deleted items to the site's recycle bin.
            Items.RemoveAll(i => i == item || i.Rel.StartsWith(item.Rel + "/", StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>The field with this display name, else with this internal name.</summary>
        public Field FieldFor(string name)
        {
            return Fields.FirstOrDefault(f => f.DisplayName == name) ?? Fields.FirstOrDefault(f => f.Name == name);
        }

        /// <summary>A field's value as CAML compares it: lookups without their "id;#" prefix.</summary>
        public string Value(Item item, string field)
        {
            switch (field)
            {
                case "ID": return item.Id.ToString();
                case "FileRef": return ServerRelative + "/" + item.Rel;
                case "FileLeafRef":
                case "LinkFilename": return item.Name;
                case "FSObjType": return item.IsFolder ? "1" : "0";
            }
            string value;
            return item.Values.TryGetValue(field, out value) ? value : "";
        }

        public string Row(Item item)
        {
            string id = item.Id + ";#";
            return "<z:row" + Markup.Attrs("ows_ID", item.Id.ToString(), "ows_FileRef", id + Value(item, "FileRef"), "ows_FileLeafRef", id + item.Name,
                "ows_LinkFilename", item.Name, "ows_FSObjType", id + Value(item, "FSObjType"))
                + string.Concat(item.Values.Where(v => v.Value != "").Select(v => Markup.Attrs("ows_" + v.Key, v.Value))) + " />";
        }

        /// <summary>The List element of GetListCollection, or with its Fields that of GetList.</summary>
        public string Schema(bool withFields)
        {
            string id = Id.ToString("B").ToUpperInvariant();
            // Only template 101 is given BaseType 1 here, whereas in SharePoint other library
            // templates, such as picture libraries (109), also have the document library base
            // type.
            string list = "<List" + Markup.Attrs("DocTemplateUrl", "", "DefaultViewUrl", "/" + ServerRelative + "/Forms/AllItems.aspx",
                "ID", id, "Title", Title, "Description", Description, "Name", id, "BaseType", Template == 101 ? "1" : "0", "ServerTemplate", Template.ToString(),
                "Version", Version.ToString(), "ItemCount", Items.Count.ToString(), "RootFolder", "/" + ServerRelative, "WebFullUrl", "/" + Web.Path);
            return withFields ? list + "><Fields>" + string.Concat(Fields.Select(f => f.Schema.OuterXml)) + "</Fields></List>" : list + " />";
        }
    }
}

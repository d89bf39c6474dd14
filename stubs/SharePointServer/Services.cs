// Stands in for a SharePoint web's SOAP services (namespace http://schemas.microsoft.com/sharepoint/soap/):
// lists.asmx (GetListCollection, GetList, GetListItems, UpdateListItems, UpdateList, AddList, DeleteList),
// webs.asmx (GetWebCollection) and copy.asmx (CopyIntoItems).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;

namespace SharePointServer
{
    public partial class SiteServer
    {
        private const string Ns = "http://schemas.microsoft.com/sharepoint/soap/";
        private const string RowsetNs = " xmlns:s=\"uuid:BDC6E3F0-6DA3-11d1-A2A3-00AA00C14882\" xmlns:dt=\"uuid:C2F41010-65B3-11d1-A29F-00AA00C14882\""
            + " xmlns:rs=\"urn:schemas-microsoft-com:rowset\" xmlns:z=\"#RowsetSchema\" xmlns=\"" + Ns + "\"";

        /// <summary>A SOAP fault with SharePoint's errorstring detail.</summary>
        private class SoapFault : Exception
        {
            public SoapFault(string message) : base(message)
            {
            }
        }

        private void Soap(HttpListenerResponse response, Web web, string service, byte[] body)
        {
            string result;
            XmlElement request = null;
            try
            {
                XmlDocument envelope = new XmlDocument();
                envelope.Load(new MemoryStream(body));
                request = Kids(envelope.DocumentElement).First(e => e.LocalName == "Body").ChildNodes.OfType<XmlElement>().First();
                switch (service + "/" + request.LocalName)
                {
                    case "webs.asmx/GetWebCollection":
                        result = Wrap("GetWebCollectionResult", "<Webs xmlns=\"" + Ns + "\">" + string.Concat(webs.Where(w => w.Path != "" && Parent(w.Path).Equals(web.Path, StringComparison.OrdinalIgnoreCase))
                            .Select(w => "<Web" + Markup.Attrs("Title", w.Title) + Markup.Attrs("Url", Url + "/" + w.Path) + " />")) + "</Webs>");
                        break;
                    case "copy.asmx/CopyIntoItems":
                        result = CopyIntoItems(request);
                        break;
                    case "lists.asmx/GetListCollection":
                        result = Wrap("GetListCollectionResult", "<Lists xmlns=\"" + Ns + "\">" + string.Concat(web.Libraries.Select(l => l.Schema(false))) + "</Lists>");
                        break;
                    case "lists.asmx/GetList":
                        result = Wrap("GetListResult", Schema(List(web, request)));
                        break;
                    case "lists.asmx/AddList":
                        string title = Param(request, "listName");
                        if (string.IsNullOrEmpty(title) || web.Libraries.Any(l => l.Title.Equals(title, StringComparison.OrdinalIgnoreCase)))
                        {
                            throw new SoapFault("A list, survey, discussion board, or document library with the specified title already exists in this Web site.  Please choose another title.");
                        }
                        Library added = new Library(web, title, Param(request, "description") ?? "", int.Parse(Param(request, "templateID")));
                        web.Libraries.Add(added);
                        result = Wrap("AddListResult", Schema(added));
                        break;
                    case "lists.asmx/DeleteList":
                        web.Libraries.Remove(List(web, request));
                        result = "";
                        break;
                    case "lists.asmx/GetListItems":
                        result = Wrap("GetListItemsResult", GetListItems(List(web, request), request));
                        break;
                    case "lists.asmx/UpdateListItems":
                        result = Wrap("UpdateListItemsResult", UpdateListItems(List(web, request), request));
                        break;
                    case "lists.asmx/UpdateList":
                        result = Wrap("UpdateListResult", UpdateList(List(web, request), request));
                        break;
                    default:
                        Reply(response, 404, "text/plain", "404 NOT FOUND");
                        return;
                }
            }
            catch (Exception ex)
            {
                string fault = "<soap:Fault><faultcode>soap:Server</faultcode><faultstring>Exception of type 'Microsoft.SharePoint.SoapServer.SoapServerException' was thrown.</faultstring>"
                    + "<detail><errorstring xmlns=\"" + Ns + "\">" + System.Security.SecurityElement.Escape(ex.Message) + "</errorstring></detail></soap:Fault>";
                Reply(response, 500, "text/xml; charset=utf-8", Envelope(fault));
                return;
            }
            Reply(response, 200, "text/xml; charset=utf-8", Envelope("<" + request.LocalName + "Response xmlns=\"" + Ns + "\">" + result + "</" + request.LocalName + "Response>"));
        }

        private static string Envelope(string content)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\""
                + " xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"><soap:Body>" + content + "</soap:Body></soap:Envelope>";
        }

        private static string Wrap(string element, string content)
        {
            return "<" + element + ">" + content + "</" + element + ">";
        }

        private static IEnumerable<XmlElement> Kids(XmlNode node)
        {
            return node == null ? Enumerable.Empty<XmlElement>() : node.ChildNodes.OfType<XmlElement>();
        }

        private static XmlElement Element(XmlNode node, string name)
        {
            return node == null ? null : node.SelectSingleNode(".//*[local-name()='" + name + "']") as XmlElement;
        }

        private static string Param(XmlElement request, string name)
        {
            XmlElement element = Kids(request).FirstOrDefault(e => e.LocalName == name);
            return element == null ? null : element.InnerText;
        }

        private static Library List(Web web, XmlElement request)
        {
            string name = Param(request, "listName");
            Library library = web.Libraries.FirstOrDefault(l => l.Named(name ?? ""));
            if (library == null)
            {
                throw new SoapFault("List does not exist.\n\nThe page you selected contains a list that does not exist.  It may have been deleted by another user.");
            }
            return library;
        }

        private static string Schema(Library library)
        {
            return library.Schema(true).Replace("<List ", "<List xmlns=\"" + Ns + "\" ");
        }

        #region lists.asmx

        /// <summary>
        /// Rows of the root folder, or of every folder with Scope="RecursiveAll"/"Recursive", that
        /// the CAML Where (Eq, Contains, And) accepts.
        /// </summary>
        private static string GetListItems(Library library, XmlElement request)
        {
            XmlElement where = Element(Kids(request).FirstOrDefault(e => e.LocalName == "query"), "Where");
            XmlElement attributes = Element(Kids(request).FirstOrDefault(e => e.LocalName == "queryOptions"), "ViewAttributes");
            // Recursive and RecursiveAll are treated alike here. In SharePoint, Recursive leaves
            // the folders themselves out and RecursiveAll includes them. rowLimit and viewFields
            // are never read, so every matching row comes back in one reply, whereas SharePoint
            // stops at the row limit.
            bool recursive = attributes != null && attributes.GetAttribute("Scope").StartsWith("Recursive");
            List<Item> items = library.Items.Where(i => (recursive || !i.Rel.Contains("/")) && (where == null || Kids(where).All(c => Match(library, i, c)))).ToList();
            return "<listitems" + RowsetNs + "><rs:data ItemCount=\"" + items.Count + "\">" + string.Concat(items.Select(library.Row)) + "</rs:data></listitems>";
        }

        private static bool Match(Library library, Item item, XmlElement condition)
        {
            if (condition.LocalName == "And")
            {
                return Kids(condition).All(c => Match(library, item, c));
            }
            XmlElement fieldRef = Element(condition, "FieldRef");
            XmlElement valueElement = Element(condition, "Value");
            if (fieldRef == null || valueElement == null)
            {
                throw new SoapFault("Cannot complete this action.\n\nPlease try again.");
            }
            string value = library.Value(item, fieldRef.GetAttribute("Name"));
            string wanted = valueElement.InnerText;
            switch (condition.LocalName)
            {
                case "Eq": return value.Equals(wanted, StringComparison.OrdinalIgnoreCase);
                case "Contains": return value.IndexOf(wanted, StringComparison.OrdinalIgnoreCase) >= 0;
            }
            // Or, Neq, BeginsWith and the other CAML operators that SharePoint supports are
            // refused here.
            throw new SoapFault("Cannot complete this action.\n\nPlease try again.");
        }

        /// <summary>Batch of Update (by ID) and Delete (by ID) methods, one Result each.</summary>
        private string UpdateListItems(Library library, XmlElement request)
        {
            StringBuilder results = new StringBuilder("<Results xmlns=\"" + Ns + "\" xmlns:z=\"#RowsetSchema\">");
            XmlElement updates = Kids(request).FirstOrDefault(e => e.LocalName == "updates");
            foreach (XmlElement method in updates == null ? new XmlElement[0] : updates.SelectNodes(".//*[local-name()='Method']").Cast<XmlElement>())
            {
                string cmd = method.GetAttribute("Cmd");
                Dictionary<string, string> fields = Kids(method).Where(f => f.LocalName == "Field").ToDictionary(f => f.GetAttribute("Name"), f => f.InnerText);
                string id;
                Item item = fields.TryGetValue("ID", out id) ? library.Items.FirstOrDefault(i => i.Id.ToString() == id.Trim()) : null;
                results.Append("<Result" + Markup.Attrs("ID", method.GetAttribute("ID") + "," + cmd) + ">");
                string error = null;
                Dictionary<string, string> values = new Dictionary<string, string>();
                // SharePoint answers a Cmd of New by creating an item. Here New creates nothing:
                // its ID names no existing item, so it ends in this error, or in the
                // unknown-command error below if the ID happens to match one.
                if (item == null)
                {
                    error = "0x81020016|Item does not exist. It may have been deleted by another user.";
                }
                else if (cmd == "Update")
                {
                    foreach (KeyValuePair<string, string> pair in fields.Where(f => f.Key != "ID"))
                    {
                        Field field = library.Fields.FirstOrDefault(f => f.Name == pair.Key);
                        try
                        {
                            if (field == null || field.ReadOnly)
                            {
                                throw new InvalidDataException();
                            }
                            values[field.Name] = field.Check(pair.Value);
                        }
                        catch (InvalidDataException)
                        {
                            error = "0x80020005|The operation failed because an unexpected error occurred. (Result Code: 0x80020005)";
                            break;
                        }
                    }
                }
                else if (cmd != "Delete")
                {
                    error = "0x81020014|One or more field types are not installed properly. Go to the list settings page to delete these fields.";
                }
                if (error != null)
                {
                    results.Append("<ErrorCode>" + error.Split('|')[0] + "</ErrorCode><ErrorText>" + System.Security.SecurityElement.Escape(error.Split('|')[1]) + "</ErrorText></Result>");
                    continue;
                }
                if (cmd == "Delete")
                {
                    library.Remove(item);
                    results.Append("<ErrorCode>0x00000000</ErrorCode></Result>");
                    continue;
                }
                if (!values.ContainsKey("Modified"))
                {
                    item.Touch(userName);
                }
                foreach (KeyValuePair<string, string> value in values)
                {
                    item.Values[value.Key] = value.Value;
                }
                results.Append("<ErrorCode>0x00000000</ErrorCode>" + library.Row(item) + "</Result>");
            }
            return results.Append("</Results>").ToString();
        }

        /// <summary>
        /// New fields, changed field attributes and a new Title from the list properties (the other
        /// list properties are left as they are); refused when listVersion is given and is not the
        /// list's current version.
        /// </summary>
        private static string UpdateList(Library library, XmlElement request)
        {
            string version = Param(request, "listVersion");
            if (!string.IsNullOrEmpty(version) && version != library.Version.ToString())
            {
                throw new SoapFault("Save Conflict\n\nYour changes conflict with those made concurrently by another user.");
            }
            XmlElement properties = Element(Kids(request).FirstOrDefault(e => e.LocalName == "listProperties"), "List");
            if (properties != null && properties.GetAttribute("Title") != "")
            {
                library.Title = properties.GetAttribute("Title");
            }
            StringBuilder reply = new StringBuilder("<Results xmlns=\"" + Ns + "\">");
            foreach (string part in new[] { "newFields", "updateFields" })
            {
                string tag = char.ToUpperInvariant(part[0]) + part.Substring(1);
                reply.Append("<" + tag + ">");
                XmlElement fields = Kids(request).FirstOrDefault(e => e.LocalName == part);
                foreach (XmlElement method in fields == null ? new XmlElement[0] : fields.SelectNodes(".//*[local-name()='Method']").Cast<XmlElement>())
                {
                    XmlElement given = Element(method, "Field");
                    string name = given == null ? "" : given.GetAttribute("Name");
                    Field field = library.Fields.FirstOrDefault(f => f.Name == XmlConvert.EncodeLocalName(name) || f.Name == name);
                    string error = null;
                    if (given == null || name == "")
                    {
                        error = "0x80070057|The parameter is incorrect.";
                    }
                    else if (part == "newFields" && field != null)
                    {
                        error = "0x81020017|A duplicate field name \"" + name + "\" was found.";
                    }
                    else if (part == "updateFields" && field == null)
                    {
                        error = "0x82000005|Field '" + name + "' does not exist.";
                    }
                    else if (part == "newFields")
                    {
                        XmlElement schema = (XmlElement)library.Owner.ImportNode(given, true);
                        schema.SetAttribute("Name", XmlConvert.EncodeLocalName(name));
                        schema.SetAttribute("StaticName", XmlConvert.EncodeLocalName(name));
                        field = new Field(schema);
                        library.Fields.Add(field);
                    }
                    else
                    {
                        foreach (XmlAttribute attribute in given.Attributes)
                        {
                            field.Schema.SetAttribute(attribute.Name, attribute.Value);
                        }
                    }
                    reply.Append("<Method" + Markup.Attrs("ID", method.GetAttribute("ID")) + ">");
                    reply.Append(error == null ? "<ErrorCode>0x00000000</ErrorCode>" + field.Schema.OuterXml
                        : "<ErrorCode>" + error.Split('|')[0] + "</ErrorCode><ErrorText>" + System.Security.SecurityElement.Escape(error.Split('|')[1]) + "</ErrorText>");
                    reply.Append("</Method>");
                    library.Version += error == null ? 1 : 0;
                }
                reply.Append("</" + tag + ">");
            }
            // deleteFields is never read, so the reply always carries an empty DeleteFields.
            // SharePoint removes the fields it lists and reports a result for each.
            return reply.Append("<DeleteFields />").Append(library.Schema(false).Replace("<List ", "<ListProperties ")).Append("</Results>").ToString();
        }

        #endregion

        #region copy.asmx

        /// <summary>Stores the stream at each destination URL (a file in an existing folder), with the field values given.</summary>
        private string CopyIntoItems(XmlElement request)
        {
            // SourceUrl is never read here. SharePoint records it on each copy as the item's
            // source.
            byte[] stream = Convert.FromBase64String(Param(request, "Stream") ?? "");
            XmlElement fields = Kids(request).FirstOrDefault(e => e.LocalName == "Fields");
            StringBuilder results = new StringBuilder();
            uint failed = 0;
            foreach (XmlElement destination in Kids(Kids(request).FirstOrDefault(e => e.LocalName == "DestinationUrls")))
            {
                Uri uri;
                Web web;
                Library library;
                string rel;
                string error = null;
                if (!Uri.TryCreate(destination.InnerText, UriKind.Absolute, out uri) || !Resolve(Uri.UnescapeDataString(uri.AbsolutePath).Trim('/'), out web, out library, out rel)
                    || rel == "" || !library.IsFolder(Parent(rel)) || library.IsFolder(rel))
                {
                    error = "DestinationInvalid|The destination '" + destination.InnerText + "' is not a file in an existing folder of a document library.";
                }
                else
                {
                    Dictionary<string, string> values = new Dictionary<string, string>();
                    try
                    {
                        foreach (XmlElement information in Kids(fields))
                        {
                            Field field = library.FieldFor(information.GetAttribute("DisplayName")) ?? library.Fields.FirstOrDefault(f => f.Name == information.GetAttribute("InternalName"));
                            if (field != null && !field.ReadOnly)
                            {
                                values[field.Name] = field.Check(information.GetAttribute("Value"));
                            }
                        }
                        Item item = library.Find(rel) ?? library.Add(rel, false, userName);
                        item.Content = stream;
                        item.Touch(userName);
                        foreach (KeyValuePair<string, string> value in values)
                        {
                            item.Values[value.Key] = value.Value;
                        }
                    }
                    catch (InvalidDataException ex)
                    {
                        error = "Unknown|" + ex.Message;
                    }
                }
                failed += error == null ? 0u : 1u;
                results.Append("<CopyResult" + Markup.Attrs("ErrorCode", error == null ? "Success" : error.Split('|')[0])
                    + (error == null ? "" : Markup.Attrs("ErrorMessage", error.Split('|')[1])) + Markup.Attrs("DestinationUrl", destination.InnerText) + " />");
            }
            return Wrap("CopyIntoItemsResult", failed.ToString()) + Wrap("Results", results.ToString());
        }

        #endregion
    }
}

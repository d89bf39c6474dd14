// Stands in for a SharePoint site (WSS 3.0 / SharePoint 2007): the HTTP side of the server, with Basic
// authentication, FrontPage RPC (author.dll: open service, put document) and plain HTTP PUT, MKCOL,
// DELETE and GET on library folders and files. The SOAP services are in Services.cs, the store in Store.cs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;

namespace SharePointServer
{
    public partial class SiteServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly int port;
        private readonly string userName;
        private readonly string password;
        private readonly object gate = new object();
        private Thread loop;

        public SiteServer(int port, string userName, string password, params string[] subwebs)
        {
            this.port = port;
            this.userName = userName;
            this.password = password;
            webs.Add(new Web(""));
            foreach (string subweb in subwebs)
            {
                string[] pathAndTitle = subweb.Split('=');
                webs.Add(new Web(pathAndTitle[0].Trim('/'), pathAndTitle.Length > 1 ? pathAndTitle[1] : null));
            }
        }

        /// <summary>"http://127.0.0.1:port", without a trailing slash.</summary>
        public string Url { get { return "http://127.0.0.1:" + port; } }

        public void Start()
        {
            listener.Prefixes.Add(Url + "/");
            listener.Start();
            loop = new Thread(Listen) { IsBackground = true };
            loop.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }

        private void Listen()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(delegate { Serve(context); });
            }
        }

        #region Request handling

        private void Serve(HttpListenerContext context)
        {
            HttpListenerResponse response = context.Response;
            try
            {
                byte[] body;
                using (MemoryStream buffer = new MemoryStream())
                {
                    context.Request.InputStream.CopyTo(buffer);
                    body = buffer.ToArray();
                }
                if (!Authorized(context.Request.Headers["Authorization"]))
                {
                    response.AddHeader("WWW-Authenticate", "Basic realm=\"127.0.0.1\"");
                    Reply(response, 401, "text/plain", "401 UNAUTHORIZED");
                    return;
                }
                string path = Uri.UnescapeDataString(context.Request.Url.AbsolutePath).Trim('/');
                // All requests are handled one at a time under this single lock, whereas
                // SharePoint serves concurrent requests in parallel.
                lock (gate)
                {
                    int service = ("/" + path + "/").IndexOf("/_vti_bin/", StringComparison.OrdinalIgnoreCase);
                    if (service >= 0)
                    {
                        Web web = webs.FirstOrDefault(w => w.Path.Equals(path.Substring(0, Math.Max(0, service - 1)), StringComparison.OrdinalIgnoreCase));
                        string name = path.Substring(service + "_vti_bin/".Length).ToLowerInvariant();
                        if (web == null)
                        {
                            Reply(response, 404, "text/plain", "404 NOT FOUND");
                        }
                        else if (name == "_vti_aut/author.dll")
                        {
                            Reply(response, 200, "application/x-vermeer-rpc", Author(web, body));
                        }
                        else
                        {
                            Soap(response, web, name, body);
                        }
                    }
                    else
                    {
                        Document(context.Request.HttpMethod, response, path, body);
                    }
                }
            }
            catch (Exception ex)
            {
                try
                {
                    Reply(response, 500, "text/plain", ex.Message);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Only Basic credentials matching the one user name and password given to the constructor
        /// pass here, whereas SharePoint checks credentials against the accounts of its configured
        /// authentication provider.
        /// </summary>
        private bool Authorized(string header)
        {
            if (header == null || !header.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            try
            {
                string pair = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6).Trim()));
                return pair == userName + ":" + password;
            }
            catch (FormatException)
            {
                return false;
            }
        }

        private static void Reply(HttpListenerResponse response, int status, string contentType, string text, string reason = null)
        {
            Reply(response, status, contentType, Encoding.UTF8.GetBytes(text), reason);
        }

        private static void Reply(HttpListenerResponse response, int status, string contentType, byte[] data, string reason = null)
        {
            response.StatusCode = status;
            if (reason != null)
            {
                response.StatusDescription = reason;
            }
            response.ContentType = contentType;
            response.ContentLength64 = data.Length;
            response.OutputStream.Write(data, 0, data.Length);
            response.Close();
        }

        /// <summary>HTTP PUT (file content), MKCOL (folder), DELETE and GET on a path under a library.</summary>
        private void Document(string method, HttpListenerResponse response, string path, byte[] body)
        {
            Web web;
            Library library;
            string rel;
            Item item = Resolve(path, out web, out library, out rel) && rel != "" ? library.Find(rel) : null;
            bool parentExists = library != null && rel != "" && library.IsFolder(Parent(rel));
            switch (method)
            {
                case "GET":
                    if (item == null || item.IsFolder)
                    {
                        Reply(response, 404, "text/plain", "404 NOT FOUND");
                    }
                    else
                    {
                        // Every file is sent as application/octet-stream whatever its extension,
                        // whereas SharePoint sends a content type that matches the file's type.
                        Reply(response, 200, "application/octet-stream", item.Content);
                    }
                    break;
                case "PUT":
                    if (library == null || rel == "" || (item != null && item.IsFolder))
                    {
                        Reply(response, 405, "text/plain", "405 METHOD NOT ALLOWED");
                    }
                    else if (!parentExists)
                    {
                        Reply(response, 409, "text/plain", "409 CONFLICT");
                    }
                    else
                    {
                        bool created = item == null;
                        item = item ?? library.Add(rel, false, userName);
                        item.Content = body;
                        item.Touch(userName);
                        Reply(response, created ? 201 : 200, "text/plain", created ? "201 CREATED" : "200 OK");
                    }
                    break;
                case "MKCOL":
                    if (library == null || rel == "" || item != null)
                    {
                        Reply(response, 405, "text/plain", "405 METHOD NOT ALLOWED");
                    }
                    else if (!parentExists)
                    {
                        Reply(response, 409, "text/plain", "409 CONFLICT");
                    }
                    else
                    {
                        library.Add(rel, true, userName);
                        Reply(response, 201, "text/plain", "201 CREATED", "Created");
                    }
                    break;
                case "DELETE":
                    if (item == null)
                    {
                        Reply(response, 404, "text/plain", "404 NOT FOUND");
                    }
                    else
                    {
                        library.Remove(item);
                        Reply(response, 200, "text/plain", "200 OK");
                    }
                    break;
                default:
                    Reply(response, 405, "text/plain", "405 METHOD NOT ALLOWED");
                    break;
            }
        }

        #endregion

        #region FrontPage RPC (author.dll)

        private const string RpcHead = "<html><head><title>vermeer RPC packet</title></head>\n<body>\n<p>method=";

        /// <summary>
        /// The body is one urlencoded line ending in "\n", followed by the document bytes for put
        /// document.
        /// </summary>
        private string Author(Web web, byte[] body)
        {
            int end = Array.IndexOf(body, (byte)'\n');
            string line = Encoding.UTF8.GetString(body, 0, end < 0 ? body.Length : end);
            byte[] content = end < 0 ? new byte[0] : body.Skip(end + 1).ToArray();
            Dictionary<string, string> form = new Dictionary<string, string>();
            foreach (string pair in line.Split('&'))
            {
                int eq = pair.IndexOf('=');
                form[pair.Substring(0, Math.Max(eq, 0))] = eq < 0 ? "" : pair.Substring(eq + 1);
            }
            string method = HttpUtility.UrlDecode(form.ContainsKey("method") ? form["method"] : "");
            if (method.StartsWith("open service"))
            {
                return RpcHead + method + "\n<p>service=\n<ul>\n<li>service_name=/" + web.Path + "\n<li>status=327684\n<li>meta_info=\n<ul>\n<li>vti_title\n<li>SW|"
                    + web.Title + "\n</ul>\n</ul>\n</body>\n</html>\n";
            }
            if (!method.StartsWith("put document"))
            {
                return RpcError(method, "Method '" + method + "' is not supported.");
            }
            // document=[document_name=<path>;meta_info=[<urlencoded vector>]]
            string document = form.ContainsKey("document") ? form["document"] : "";
            int metaAt = document.IndexOf(";meta_info=[");
            if (!document.StartsWith("[document_name=") || metaAt < 0 || !document.EndsWith("]]"))
            {
                return RpcError(method, "The document parameter is not valid.");
            }
            string name = HttpUtility.UrlDecode(document.Substring(15, metaAt - 15));
            string meta = HttpUtility.UrlDecode(document.Substring(metaAt + 12, document.Length - metaAt - 14));
            string[] options = HttpUtility.UrlDecode(form.ContainsKey("put_option") ? form["put_option"] : "").Split(',');

            Web target;
            Library library;
            string rel;
            if (!Resolve((web.Path == "" ? "" : web.Path + "/") + name.Trim('/'), out target, out library, out rel) || rel == "")
            {
                return RpcError(method, "There is no document library for '" + name + "' in this Web.");
            }
            Item item = library.Find(rel);
            if (item != null && (item.IsFolder || !options.Contains("overwrite")))
            {
                return RpcError(method, "The file '" + name + "' already exists.");
            }
            Dictionary<string, string> values = new Dictionary<string, string>();
            try
            {
                foreach (KeyValuePair<string, string> property in ParseVector(meta))
                {
                    Field field = library.FieldFor(property.Key == "vti_title" ? "Title" : property.Key);
                    if (field == null)
                    {
                        continue;
                    }
                    if (field.ReadOnly)
                    {
                        throw new InvalidDataException("The field '" + property.Key + "' is read only.");
                    }
                    values[field.Name] = field.Check(property.Value);
                }
            }
            catch (InvalidDataException ex)
            {
                return RpcError(method, ex.Message);
            }
            string parent = Parent(rel);
            if (parent != "" && library.Find(parent) == null)
            {
                if (!options.Contains("createdir"))
                {
                    return RpcError(method, "The folder '" + parent + "' does not exist.");
                }
                string walked = "";
                foreach (string segment in parent.Split('/'))
                {
                    walked = walked == "" ? segment : walked + "/" + segment;
                    if (library.Find(walked) == null)
                    {
                        library.Add(walked, true, userName);
                    }
                }
            }
            else if (!library.IsFolder(parent))
            {
                return RpcError(method, "'" + parent + "' is not a folder.");
            }
            item = item ?? library.Add(rel, false, userName);
            item.Content = content;
            item.Touch(userName);
            foreach (KeyValuePair<string, string> value in values)
            {
                item.Values[value.Key] = value.Value;
            }
            return RpcHead + method + "\n<p>message=successfully put document '" + name + "' as '" + name + "'\n<p>document=\n<ul>\n<li>document_name="
                + name + "\n</ul>\n</body>\n</html>\n";
        }

        private static string RpcError(string method, string message)
        {
            return RpcHead + method + "\n<p>status=\n<ul>\n<li>status=589838\n<li>osstatus=0\n<li>msg=" + message + "\n<li>osstatus=0\n<li>osmsg=\n</ul>\n</body>\n</html>\n";
        }

        /// <summary>
        /// Reads "name;TW|value;name;TW|value" where \ escapes | ; [ ] and itself in values.
        /// </summary>
        private static IEnumerable<KeyValuePair<string, string>> ParseVector(string vector)
        {
            int i = 0;
            while (i < vector.Length)
            {
                int semi = vector.IndexOf(';', i);
                int bar = semi < 0 ? -1 : vector.IndexOf('|', semi);
                if (bar < 0)
                {
                    throw new InvalidDataException("The meta_info vector is not valid.");
                }
                string name = vector.Substring(i, semi - i);
                StringBuilder value = new StringBuilder();
                for (i = bar + 1; i < vector.Length && vector[i] != ';'; i++)
                {
                    if (vector[i] == '\\' && i + 1 < vector.Length)
                    {
                        i++;
                    }
                    value.Append(vector[i]);
                }
                i++;
                yield return new KeyValuePair<string, string>(name, value.ToString());
            }
        }

        #endregion
    }
}

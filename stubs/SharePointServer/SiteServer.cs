// Stands in for a SharePoint site (WSS 3.0 / SharePoint 2007): see Program.cs.
using System;
using System.Net;

namespace SharePointServer
{
    public class SiteServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly int port;

        public SiteServer(int port, string userName, string password, params string[] subwebs)
        {
            this.port = port;
        }

        public string Url { get { return "http://127.0.0.1:" + port; } }

        public void Start()
        {
            listener.Prefixes.Add(Url + "/");
            listener.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}

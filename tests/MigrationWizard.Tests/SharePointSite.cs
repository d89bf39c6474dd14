// A SharePoint site for tests: the SharePointServer stand-in run in-process on a free loopback port.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using SharePointServer;
using Xunit;

namespace MigrationWizard.Tests
{
    /// <summary>Tests that use SharepointConnector's static state go in this collection; they run one at a time.</summary>
    [CollectionDefinition("SharePoint", DisableParallelization = true)]
    public class SharePointCollection
    {
    }

    public sealed class SharePointSite : IDisposable
    {
        private static int counter;
        private readonly SiteServer server;

        private SharePointSite(SiteServer server)
        {
            this.server = server;
        }

        /// <summary>Site root URL, "http://127.0.0.1:port" (no trailing slash).</summary>
        public string Url { get { return server.Url; } }

        public string User { get { return "tester"; } }

        public string Password { get { return "secret"; } }

        /// <summary>Starts a site with the given subwebs, user "tester", password "secret".</summary>
        public static SharePointSite Start(params string[] subwebs)
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            SiteServer server = new SiteServer(port, "tester", "secret", subwebs);
            server.Start();
            return new SharePointSite(server);
        }

        /// <summary>A name not used before in this process.</summary>
        public static string FreshName(string prefix)
        {
            return prefix + Interlocked.Increment(ref counter);
        }

        public void Dispose()
        {
            server.Dispose();
        }
    }
}

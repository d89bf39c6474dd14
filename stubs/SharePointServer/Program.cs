// Stands in for a SharePoint site (WSS 3.0 / SharePoint 2007) on 127.0.0.1, for hosts that have none:
// the lists, webs and copy SOAP services, FrontPage RPC (author.dll) and HTTP PUT/MKCOL/DELETE/GET,
// held in memory for the life of the process.
// Usage: mono SharePointServer.exe <port> <user> <password> [subweb[=title] ...]
using System;
using System.Linq;
using System.Threading;

namespace SharePointServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.Error.WriteLine("usage: SharePointServer.exe <port> <user> <password> [subweb[=title] ...]");
                return 2;
            }
            SiteServer server = new SiteServer(int.Parse(args[0]), args[1], args[2], args.Skip(3).ToArray());
            server.Start();
            Console.WriteLine(server.Url + "/");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}

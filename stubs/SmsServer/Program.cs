// Stand-in for the SMS portal server: starts PortalServer on 127.0.0.1.
// Usage: mono SmsServer.exe [port (1200)] [database file (SmsServer.db beside the exe)]
using System;
using System.IO;
using System.Text;
using System.Threading;

namespace SmsServer
{
    static class Program
    {
        static void Main(string[] args)
        {
            Console.OutputEncoding = new UTF8Encoding(false);
            int port = args.Length > 0 ? int.Parse(args[0]) : 1200;
            string db = args.Length > 1 ? args[1] : Path.Combine(PortalServer.Folder, "SmsServer.db");
            PortalServer server = new PortalServer(db, Console.Out);
            server.Start(port);
            Console.WriteLine("SMS portal stand-in on 127.0.0.1:{0}, database {1}. Ctrl+C ends it.", port, db);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}

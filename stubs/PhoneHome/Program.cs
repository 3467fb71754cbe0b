// Stand-in for the vendor's PhoneHome licence service: the command line of LicenceServer.cs.
using System;
using System.Threading;

namespace PhoneHome
{
    /// <summary>
    /// PhoneHome.exe PORT: serves the licence service stand-in on 127.0.0.1:PORT until stopped.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            int port;
            if (args.Length != 1 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: PhoneHome.exe PORT");
                return 2;
            }

            using (new LicenceServer(port, Console.Out))
            {
                Console.WriteLine("PhoneHome stand-in listening on http://127.0.0.1:{0}/", port);
                Thread.Sleep(Timeout.Infinite);
            }

            return 0;
        }
    }
}

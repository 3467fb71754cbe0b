// Stand-in for Windows Installer: the command line of the host in InstallerHost.cs.
using System;
using System.Collections.Generic;
using Microsoft.Deployment.WindowsInstaller;

namespace MsiHost
{
    /// <summary>
    /// MsiHost.exe Class.Method [NAME=VALUE ...]: runs that custom action of Alrolix.Installer.Helper.Commands.
    /// </summary>
    internal static class Program
    {
        private const string CommandsEntryPoint = "Alrolix.Installer.Helper!Alrolix.Installer.Helper.Commands.";

        private static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: MsiHost.exe Class.Method [NAME=VALUE ...]");
                return 2;
            }

            var properties = new SortedDictionary<string, string>(StringComparer.Ordinal);
            for (var i = 1; i < args.Length; i++)
            {
                var separator = args[i].IndexOf('=');
                if (separator <= 0)
                {
                    Console.Error.WriteLine("not a property: " + args[i]);
                    return 2;
                }

                properties[args[i].Substring(0, separator)] = args[i].Substring(separator + 1);
            }

            var result = InstallerHost.Run(CommandsEntryPoint + args[0], properties, Console.Out);

            Console.WriteLine("Properties:");
            foreach (var property in properties)
            {
                Console.WriteLine("  {0}={1}", property.Key, property.Value);
            }

            Console.WriteLine("ActionResult: {0}", result);
            return result == ActionResult.Success ? 0 : 1;
        }
    }
}

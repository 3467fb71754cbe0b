using System.Collections.Generic;
using System.IO;
using Microsoft.Deployment.WindowsInstaller;
using MsiHost;
using Xunit;

namespace Alrolix.Installer.Helper.Tests
{
    /// <summary>
    /// The installer stand-in's state is shared: its tests run one at a time.
    /// </summary>
    [CollectionDefinition(Name, DisableParallelization = true)]
    public class CustomActionHost
    {
        public const string Name = "MsiHost";
        private const string CommandsEntryPoint = "Alrolix.Installer.Helper!Alrolix.Installer.Helper.Commands.";

        public ActionResult Result { get; private set; }
        public Dictionary<string, string> Properties { get; private set; }
        public string Messages { get; private set; }

        /// <summary>
        /// Runs a custom action of Alrolix.Installer.Helper.Commands through the installer stand-in with the given NAME=VALUE properties.
        /// </summary>
        public static CustomActionHost Run(string action, params string[] properties)
        {
            return RunEntryPoint(CommandsEntryPoint + action, properties);
        }

        /// <summary>
        /// Runs the custom action at Assembly!Namespace.Class.Method through the installer stand-in.
        /// </summary>
        public static CustomActionHost RunEntryPoint(string entryPoint, params string[] properties)
        {
            var table = new Dictionary<string, string>();
            foreach (var property in properties)
            {
                var parts = property.Split(new[] { '=' }, 2);
                table[parts[0]] = parts[1];
            }

            var output = new StringWriter();
            var result = InstallerHost.Run(entryPoint, table, output);

            return new CustomActionHost { Result = result, Properties = table, Messages = output.ToString() };
        }
    }
}

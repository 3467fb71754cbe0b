using System;
using System.Management;
using System.IO;

using Microsoft.Deployment.WindowsInstaller;
using Microsoft.Win32;
using System.Collections.Generic;
using System.Linq;
using FileAttributes = System.IO.FileAttributes;

namespace Alrolix.Installer.Helper.Commands
{
    public class SystemRequirements
    {
        private const string FileFormat = "ntfs";
        private const string DriveRequirement = @"C:\";

        private static readonly Dictionary<string, string> LegacySoftwareKeys =
            new Dictionary<string, string>()
            {
                { "Cen2kDrv", "Alrolix Guard" },
                { "Ds2kDrv", "Drive Shield" },
                { "ctdrvw2k", "Corner Stone" }
            };
        #region Actions

        [CustomAction]
        public static ActionResult CheckFileSystem(Session session)
        {
            session.Log("Validating File System");

            var drive = new DriveInfo(new DirectoryInfo(Environment.SystemDirectory).Root.FullName);

            if (drive.DriveFormat.ToLowerInvariant() != FileFormat)
            {
                return Utilities.GenerateErrorResult("Unable to install to " + drive.Name + " drive, format needs to be NTFS.", session);
            }

            if (drive.Name != DriveRequirement)
            {
                return Utilities.GenerateErrorResult("Unable to install to " + drive.Name + " drive, OS installation needs to be on C:\\ drive.", session);
            }

            DirectoryInfo di = new DirectoryInfo(DriveRequirement);

            if ((di.Attributes & FileAttributes.Compressed) == FileAttributes.Compressed)
            {
                return Utilities.GenerateErrorResult("Unable to install to " + drive.Name + " drive, the drive is compressed, disable compression and try again.", session);
            }

            return ActionResult.Success;
        }

        [CustomAction]
        public static ActionResult CheckForLegacySoftware(Session session)
        {
            RegistryKey registryLocation = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Control\Class\{4D36E967-E325-11CE-BFC1-08002BE10318}\");

            var keys = registryLocation.GetValue("UpperFilters") as string[];
            registryLocation.Close();
            string productName = string.Empty;

            if (keys != null && keys.Length > 1 && LegacySoftwareKeys.Any(t =>
                {
                    if (t.Key == keys[1])
                    {
                        productName = t.Value;
                        return true;
                    }

                    return false;
                }))
            {
                return Utilities.GenerateErrorResult(
                    "Incompatible software has been detected: please uninstall your copy of " + productName + " before continuing.", session);
            }

            return ActionResult.Success;
        }

        #endregion
    }
}

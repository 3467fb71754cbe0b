using System;
using System.IO;
using System.Linq;
using Alrolix.Installer.Helper.Helpers;
using Microsoft.Deployment.WindowsInstaller;
using Microsoft.Win32;
using Xunit;

namespace Alrolix.Installer.Helper.Tests
{
    [Collection(CustomActionHost.Name)]
    public class CustomActionTests
    {
        private const string MadeUpKey = "0biy1-efht2-kv349-x56dr-zw78a-mncj0";
        private const string BadKeyMessage = "Error: License Error: Registration Key Invalid.";
        private const string DiskClassKey = @"SYSTEM\CurrentControlSet\Control\Class\{4D36E967-E325-11CE-BFC1-08002BE10318}";

        [Theory]
        [InlineData("2", ActionResult.Failure)]
        [InlineData("5", ActionResult.Success)]
        public void FileSizesFillThePageVariablesAndFailASilentInstallWithoutRoom(string uiLevel, ActionResult expected)
        {
            var run = CustomActionHost.Run("FIleSizeCalculator.CalculateFileSizes", "PAGE_VARIABLES=MIN,STD,FULL", "UILevel=" + uiLevel);

            Assert.Equal(expected, run.Result);
            Assert.Equal("1", run.Properties["MIN"]);
            Assert.Equal("0", run.Properties["STD"]);
            Assert.Equal("0", run.Properties["FULL"]);
        }

        [Fact]
        public void MinimumFileSizeGrowsByTheReparseDirectoriesSize()
        {
            // The custom action proxy works in the base directory, where C:\directories.cen is a file name under Linux.
            var reparseFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"C:\directories.cen");
            File.WriteAllText(reparseFile, "<dirs>\n<size>2147483648</size>\n</dirs>\n");
            try
            {
                var run = CustomActionHost.Run("FIleSizeCalculator.CalculateFileSizes", "PAGE_VARIABLES=MIN,STD,FULL", "UILevel=5");

                Assert.Equal("3", run.Properties["MIN"]);
            }
            finally
            {
                File.Delete(reparseFile);
            }
        }

        [Fact]
        public void EmptyKeyFailsTheOperatingSystemCheckAndMadeUpKeyPassesIt()
        {
            var empty = CustomActionHost.Run("Licensing.ValidateKeyForOperatingSystem", "UILevel=2");
            var madeUp = CustomActionHost.Run("Licensing.ValidateKeyForOperatingSystem", "UILevel=2", "REGISTER_KEY=" + MadeUpKey);

            Assert.Equal("0", empty.Properties["LICENSE_OS_CHECK_SUCCESSFUL"]);
            Assert.Contains(BadKeyMessage, empty.Messages);
            Assert.Equal(ActionResult.Failure, empty.Result);
            Assert.Equal("1", madeUp.Properties["LICENSE_OS_CHECK_SUCCESSFUL"]);
            Assert.Equal(ActionResult.Success, madeUp.Result);
        }

        [Fact]
        public void MadeUpKeyIsRefused()
        {
            var run = CustomActionHost.Run("Licensing.ValidateLicenseKey", "UILevel=2", "INSTALL_TYPE=client", "REGISTER_KEY=" + MadeUpKey);

            Assert.False(WhmcsLicensing.IsLicenseValid(MadeUpKey));
            Assert.Equal("0", run.Properties["LICENSE_CHECK_SUCCESSFUL"]);
            Assert.Contains(BadKeyMessage, run.Messages);
            Assert.Equal(ActionResult.Failure, run.Result);
        }

        [Fact]
        public void ControlCenterReleaseFailsWithoutItsLicenseFile()
        {
            var run = CustomActionHost.Run("Licensing.ReleaseLicense", "INSTALL_TYPE=control", "Manufacturer=" + Path.GetRandomFileName());

            Assert.Equal(ActionResult.Failure, run.Result);
            Assert.Contains("Error: License Error: An unknown error has occured", run.Messages);
        }

        [Fact]
        public void LegacyDiskFilterIsRefused()
        {
            CustomActionHost legacy = null, current = null;
            WithDiskClassKey(key =>
            {
                key.SetValue("UpperFilters", new[] { "PartMgr", "Ds2kDrv" }, RegistryValueKind.MultiString);
                legacy = CustomActionHost.Run("SystemRequirements.CheckForLegacySoftware");
                key.SetValue("UpperFilters", new[] { "PartMgr" }, RegistryValueKind.MultiString);
                current = CustomActionHost.Run("SystemRequirements.CheckForLegacySoftware");
            });

            Assert.Equal(ActionResult.Failure, legacy.Result);
            Assert.Contains("Error: Incompatible software has been detected: please uninstall your copy of Drive Shield", legacy.Messages);
            Assert.Equal(ActionResult.Success, current.Result);
        }

        /// <summary>
        /// Hands the disk class key to the action, then leaves the registry as it was.
        /// </summary>
        private static void WithDiskClassKey(Action<RegistryKey> action)
        {
            var parts = DiskClassKey.Split('\\');
            string created = null;
            object previous = null;
            for (var i = 1; i <= parts.Length && created == null; i++)
            {
                var path = string.Join("\\", parts.Take(i));
                using (var key = Registry.LocalMachine.OpenSubKey(path))
                {
                    created = key == null ? path : null;
                    previous = key?.GetValue("UpperFilters");
                }
            }

            // The same path as the action's, trailing separator included: Mono keeps one view of a key per path.
            using (var key = Registry.LocalMachine.CreateSubKey(DiskClassKey + "\\"))
            {
                try
                {
                    action(key);
                }
                finally
                {
                    if (previous != null)
                    {
                        key.SetValue("UpperFilters", previous, RegistryValueKind.MultiString);
                    }
                    else if (created == null)
                    {
                        key.DeleteValue("UpperFilters");
                    }
                }
            }

            if (created != null)
            {
                Registry.LocalMachine.DeleteSubKeyTree(created);
            }
        }
    }
}

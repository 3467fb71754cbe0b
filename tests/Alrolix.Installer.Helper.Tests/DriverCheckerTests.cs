using System.Collections.Generic;
using System.IO;
using Alrolix.Installer.Helper.Helpers;
using Microsoft.Deployment.WindowsInstaller;
using PhoneHome;
using Xunit;

namespace Alrolix.Installer.Helper.Tests
{
    [Collection(CustomActionHost.Name)]
    public class DriverCheckerTests
    {
        private const string ReadDriverEntryPoint = "Alrolix.Installer.Helper.Tests!Alrolix.Installer.Helper.Tests.DriverCheckerTests.ReadDriver";

        private static readonly Dictionary<int, string> Tocs = new Dictionary<int, string>
        {
            { 11, "<nextmode>true</nextmode><currentmode>false</currentmode>" },
            { 14, "<serialnumber>AB12-SERIAL</serialnumber>" }
        };

        /// <summary>
        /// A custom action that reads the driver as the installer's own actions do, into properties.
        /// </summary>
        [CustomAction]
        public static ActionResult ReadDriver(Session session)
        {
            var checker = new DriverChecker(session);
            var protection = checker.GetProtectionStatus();
            session["SERIAL"] = "[" + checker.GetRegistrationKey().SerialNumber + "]";
            session["NEXTMODE"] = protection.ProtectionEnabled.ToString();
            session["CURRENTMODE"] = protection.CurrentProtectionModeEnabled.ToString();
            return ActionResult.Success;
        }

        [Fact]
        public void RegistrationKeyAndProtectionStatusAreReadFromTheirTocs()
        {
            CustomActionHost run;
            using (new DeviceFolder(Tocs))
            {
                run = CustomActionHost.RunEntryPoint(ReadDriverEntryPoint);
            }

            Assert.Equal("[ab12-serial]", run.Properties["SERIAL"]);
            Assert.Equal("True", run.Properties["NEXTMODE"]);
            Assert.Equal("False", run.Properties["CURRENTMODE"]);
        }

        [Fact]
        public void WithoutDeviceFilesTheSerialNumberIsEmpty()
        {
            CustomActionHost run;
            using (new DeviceFolder(null))
            {
                run = CustomActionHost.RunEntryPoint(ReadDriverEntryPoint);
            }

            Assert.Equal("[]", run.Properties["SERIAL"]);
            Assert.Equal("False", run.Properties["NEXTMODE"]);
        }

        [Fact]
        public void ClientReleaseUnregistersTheSerialNumberReadFromTheDriver()
        {
            var calls = new StringWriter();
            CustomActionHost served;
            using (new LicenceServer(PhoneHomeTests.Port, calls))
            using (new DeviceFolder(Tocs))
            {
                served = CustomActionHost.Run("Licensing.ReleaseLicense", "INSTALL_TYPE=client");
            }

            CustomActionHost absent;
            using (new DeviceFolder(null))
            {
                absent = CustomActionHost.Run("Licensing.ReleaseLicense", "INSTALL_TYPE=client");
            }

            Assert.Equal(ActionResult.Success, served.Result);
            Assert.Contains("Info: End: Serial Key found: ab12-serial.", served.Messages);
            Assert.Contains("UninstallUnregister2 serialNumber=ab12-serial macString=" + SystemDescriptionHelper.GetMac(), calls.ToString());
            Assert.Equal(ActionResult.Success, absent.Result);
            Assert.Contains("Info: Could not get license key from driver.", absent.Messages);
        }
    }
}

using System.IO;
using Alrolix.Installer.Helper.Helpers;
using Alrolix.Installer.Helper.PhoneHomeService;
using PhoneHome;
using Xunit;

namespace Alrolix.Installer.Helper.Tests
{
    [Collection(CustomActionHost.Name)]
    public class PhoneHomeTests
    {
        /// <summary>
        /// The port of the licence service stand-in in the tests' App.config.
        /// </summary>
        public const int Port = 8732;

        [Fact]
        public void ConfiguredClientSendsTheRegistrationAndReadsTheRefusal()
        {
            var calls = new StringWriter();
            string response, permissionMask;
            using (new LicenceServer(Port, calls))
            {
                var client = new PhoneHomeService2SoapClient();
                response = client.RegisterInstallation2("0biy1-efht2-kv349-x56dr-zw78a-mncj0", "", SystemDescriptionHelper.GetHardwareHashString(),
                                                        SystemDescriptionHelper.GetMac(), out permissionMask);
            }

            Assert.Equal(LicenceServer.Refusal, response);
            Assert.Null(permissionMask);
            Assert.Contains("RegisterInstallation2 serialNumber=0biy1-efht2-kv349-x56dr-zw78a-mncj0 emailAddress= hardwareInformation=", calls.ToString());
        }
    }
}

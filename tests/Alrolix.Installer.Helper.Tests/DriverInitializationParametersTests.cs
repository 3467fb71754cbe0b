using System;
using System.IO;
using Alrolix.Installer.Helper.DataModels;
using Xunit;

namespace Alrolix.Installer.Helper.Tests
{
    public class DriverInitializationParametersTests
    {
        [Fact]
        public void HashedPasswordIsLowerCaseHexMd5OfUtf16Password()
        {
            var parameters = new DriverInitializationParameters { Password = "abc" };

            // MD5 of "abc" in UTF-16LE (61 00 62 00 63 00).
            Assert.Equal("ce1473cf80c6b3fda8e3dfc006adc315", parameters.HashedPassword);
        }

        [Fact]
        public void UsbDeviceMaskMarksTheListedDevicesOfNineteen()
        {
            var parameters = new DriverInitializationParameters();

            parameters.LoadUsbDeviceMask("0,3");

            Assert.Equal("1001000000000000000", parameters.UsbDeviceMask);
        }

        [Theory]
        [InlineData(RegistrationTypeEnum.Standalone, true, "actv")]
        [InlineData(RegistrationTypeEnum.Standalone, false, "susp")]
        [InlineData(RegistrationTypeEnum.SmartControl, true, "cclc")]
        public void LicenseModeFollowsRegistrationTypeAndActivation(RegistrationTypeEnum type, bool active, string mode)
        {
            var parameters = new DriverInitializationParameters { RegistrationType = type, IsLicenseActive = active };

            Assert.Equal(mode, parameters.LicenseMode);
        }

        [Fact]
        public void RegistrationKeyIsEmptyUnderSmartControl()
        {
            var parameters = new DriverInitializationParameters { RegistrationKey = "key", SmartControlHost = "host" };

            Assert.Equal(string.Empty, parameters.RegistrationKey);
            Assert.Equal("host", parameters.SmartControlHost);

            parameters.RegistrationType = RegistrationTypeEnum.Standalone;
            Assert.Equal("key", parameters.RegistrationKey);
            Assert.Equal(string.Empty, parameters.SmartControlHost);
        }

        [Fact]
        public void ReparseDirectoriesNameTheProgramDataFolderAndTheAolFolder()
        {
            var parameters = new DriverInitializationParameters { ProgramDataLocation = "Alrolix" };
            var programData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);

            Assert.StartsWith("<dir>" + programData + @"\Alrolix</dir>", parameters.ReparseDirectories);

            var aol = Directory.CreateDirectory(programData + @"\AOL");
            try
            {
                Assert.StartsWith("<dir>" + programData + @"\Alrolix</dir><dir>" + programData + @"\AOL</dir>", parameters.ReparseDirectories);
            }
            finally
            {
                aol.Delete();
            }
        }
    }
}

using System;
using Alrolix.Installer.Helper.Helpers;
using Xunit;

namespace Alrolix.Installer.Helper.Tests
{
    public class LicenseNumberTests
    {
        [Theory]
        [InlineData("0biy1-efht2-kv349")]
        [InlineData("0biy1-efht2-kv349-x56dr-zw78a-mncj0")]
        public void MadeUpNumbersAreRefused(string number)
        {
            var license = new LicenseNumber();

            Assert.False(license.IsLicenseValid(number));
            Assert.False(license.DecodeLicenseNumber(number));
        }

        [Fact]
        public void DateToLongCountsDaysFrom2000AndLongToDateInvertsIt()
        {
            Assert.Equal(0, LicenseNumber.DateToLong(new DateTime(2000, 1, 1)));
            var date = new DateTime(2031, 7, 15);
            Assert.Equal(date, LicenseNumber.LongToDate(LicenseNumber.DateToLong(date)));
        }
    }
}

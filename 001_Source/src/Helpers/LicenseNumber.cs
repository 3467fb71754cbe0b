/*
 * Unpacks a 30-character license string into product, platform, vendor, version and flag fields.
 * Each character is replaced by its index in a 32-character alphabet, giving five bits, so the
 * string becomes a 150-entry bit array; fixed position tables then pick the bits of each field. A
 * check character at index 14 must match a weighted sum of the other characters before any field
 * is set. The static helpers convert between a DateTime and a day count from a fixed base date.
 */
using System;
using Alrolix.Installer.Helper.Enumerators;
using Microsoft.VisualBasic;

namespace Alrolix.Installer.Helper.Helpers
{
    public class LicenseNumber
    {
        #region Private members

        /// <summary>
        /// Its 32 characters give each license character a value 0–31, exactly five bits; IndexOf
        /// on it is case-sensitive.
        /// </summary>
        private const String CODEDLICENSESTRING = "0biy1efht2kv349x56drzw78amncjgpq";

        /// <summary>
        /// Each table lists bit positions in the 150-entry array, least significant bit first, as
        /// DecodeBits reads them.
        /// </summary>
        private static Byte[] PRODUCTLINEBITS = new Byte[] { 147, 137, 59, 28 };

        private static Byte[] PRODUCTLEVELBITS = new Byte[] { 126, 97, 36, 43 };

        private static Byte[] PRODUCTTYPEBITS = new Byte[] { 56, 114, 139, 120 };

        private static Byte[] REALOREVALUATIONBITS = new Byte[] { 145 };

        private static Byte[] MAJORREVISIONBITS = new Byte[] { 60, 39, 100, 76, 121 };

        private static Byte[] MINORREVISIONBITS = new Byte[] { 46, 15, 113, 22, 26, 84, 141 };

        private static Byte[] UNIQUENUMBERBITS = new Byte[] {9,38,66,95,125,119,90,61,33,5,52,64,94,123,131,
                                                         101,86,41,10,18,48,78,105,107,134,45,24,53,81,111,21,50};

        private static Byte[] PLATFORMATBITS = new Byte[] { 75, 83, 135 };

        private static Byte[] OSBITS = new Byte[] { 68, 88, 115, 143, 140 };

        private static Byte[] UPGRADEBITS = new Byte[] { 8 };

        private static Byte[] DEMOKEYBITS = new Byte[] { 117, 149, 80, 12, 92, 31, 6, 16, 129, 30, 55, 133, 104 };

        private static Byte[] STOREINSTALLBITS = new Byte[] { 29 };

        private static Byte[] VENDORBITS = new Byte[] { 128, 2, 4, 63, 99, 109 };

        #endregion

        #region Exposed members

        public OS operatingSystem = OS.Spare00;
        public ProductLine productLine = ProductLine.Spare00;
        public ProductLevel productLevel = ProductLevel.Spare00;
        public ProductType productType = ProductType.Spare00;

        public Platform platform = Platform.Spare00;

        public Boolean evaluation;
        public int majorRevision = 0;
        public int minorRevision = 0;
        public int majorVersion = 0;
        public int minorVersion = 0;
        public Boolean upgrade;
        public Int64 uniqueNumber;
        public int evaluationKey;
        public Boolean storeInstallation;
        public Vendors vendor = Vendors.Spare00;
        public long seed;
        public Boolean store;
        public Boolean update;
        public int evaluationNum;
        #endregion

        #region DecodeLicenseNumber

        /// <summary>
        /// Decode a license number
        /// </summary>
        /// <param name="licenseToDecode"></param>
        /// <returns></returns>
        public Boolean DecodeLicenseNumber(String licenseToDecode)
        {
            // Lowercasing here lets IsLicenseValid and the alphabet lookups accept mixed-case
            // input; a null license throws.
            licenseToDecode = licenseToDecode.ToLower();
            var bitString = new Byte[150];
            
            // bad license
            if (!IsLicenseValid(licenseToDecode))
                return false;

            var trueLicenseNumber = licenseToDecode.Replace("-", "");

            // the license should be exactly 30 characters in length
            for (int i = 0; i < trueLicenseNumber.Length; i++)
            {
                var pieceNumber = CODEDLICENSESTRING.IndexOf(trueLicenseNumber.Substring(i, 1));
                var bits = MakeBits(pieceNumber, 5);

                // MakeBits returns the least significant bit first, so reversing into slots i*5+4
                // down to i*5 puts the most significant bit first; index 6 (binary 00110) fills
                // slots i*5 to i*5+4 with 0,0,1,1,0.
                for (int n = 0; n < 5; n++)
                    bitString[(i * 5) + (4 - n)] = bits[n];
            }

            // Fields are set only after validation succeeded; on a false return every field keeps
            // its previous value.
            operatingSystem = (OS)DecodeBits(bitString, OSBITS, OSBITS.Length);

            platform = (Platform)DecodeBits(bitString, PLATFORMATBITS, PLATFORMATBITS.Length);

            productLine = (ProductLine)DecodeBits(bitString, PRODUCTLINEBITS, PRODUCTLINEBITS.Length);

            productLevel = (ProductLevel)DecodeBits(bitString, PRODUCTLEVELBITS, PRODUCTLEVELBITS.Length);

            productType = (ProductType)DecodeBits(bitString, PRODUCTTYPEBITS, PRODUCTTYPEBITS.Length);

            vendor = (Vendors)DecodeBits(bitString, VENDORBITS, VENDORBITS.Length);

            evaluation = bitString[REALOREVALUATIONBITS[0]] == 1;

            majorVersion = (int)DecodeBits(bitString, MAJORREVISIONBITS, MAJORREVISIONBITS.Length);

            minorVersion = (int)DecodeBits(bitString, MINORREVISIONBITS, MINORREVISIONBITS.Length);

            upgrade = bitString[UPGRADEBITS[0]] == 1;

            // 32 positions can reach 2^32 − 1, which fits this Int64 field but would exceed an
            // int.
            uniqueNumber = DecodeBits(bitString, UNIQUENUMBERBITS, UNIQUENUMBERBITS.Length);

            evaluationKey = (int)DecodeBits(bitString, DEMOKEYBITS, DEMOKEYBITS.Length);

            storeInstallation = bitString[STOREINSTALLBITS[0]] == 1;

            return true;
        }

        #endregion



        #region DateToLong

        public static Int64 DateToLong(DateTime expirationDate)
        {
            var d1 = new DateTime(2000, 1, 1);

            // Counts days from the same base date that LongToDate adds to, so a date 10 days after
            // the base gives 10 and LongToDate(10) returns that date.
            return DateAndTime.DateDiff(DateInterval.Day, d1, expirationDate, FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1);
        }

        #endregion

        #region LongToDate

        public static DateTime LongToDate(Int64 expirationDateNumber)
        {
            // Negative counts give dates before the base; a count beyond DateTime's range makes
            // AddDays throw.
            return new DateTime(2000, 1, 1).AddDays(expirationDateNumber);
        }

        #endregion

        #region DumpLicenseNumber

        public Byte[] DumpLicenseNumber(String licenseNumber)
        {
            var bitString = new Byte[150];

            // Unlike DecodeLicenseNumber this neither lowercases nor validates, so it exposes the
            // raw bits of any string; more than 30 characters after removing dashes overruns the
            // 150-entry array and throws.
            var trueLicenseNumber = licenseNumber.Replace("-", "");

            for (int i = 0; i < trueLicenseNumber.Length; i++)
            {
                var pieceNumber = CODEDLICENSESTRING.IndexOf(trueLicenseNumber.Substring(i, 1));
                var bits = MakeBits(pieceNumber, 5);

                for (int n = 0; n < 5; n++)
                    bitString[(i * 5) + (4 - n)] = bits[n];
            }

            return bitString;
        }

        #region IsLicenseValid

        /// <summary>
        /// Return true if the license genearting key appears to be valid
        /// </summary>
        /// <param name="trueLicenseNumber"></param>
        /// <returns></returns>
        public Boolean IsLicenseValid(String trueLicenseNumber)
        {
            // Expects lowercase input, as the alphabet lookup is case-sensitive;
            // DecodeLicenseNumber lowercases before calling.
            string cleanNumber = trueLicenseNumber.Replace("-", "");

            if (cleanNumber.Length != 30)
                return false;

            // this is the actual check digit char
            var indexedPosition = CODEDLICENSESTRING.IndexOf(cleanNumber.Substring(14, 1));

            var checkDigit = GetCheckDigit(cleanNumber);

            return indexedPosition == checkDigit;
        }

        /// <summary>
        /// Check if the license key is of a particalar type
        /// </summary>
        /// <param name="licenseKey"></param>
        /// <returns></returns>
        public Boolean IsControlCenterKey(String licenseKey)
        {
            LicenseNumber results = new LicenseNumber();

            // The bool result is ignored: an invalid key leaves the fresh instance's enums at
            // their Spare00 defaults, and the check runs on those names.
            results.DecodeLicenseNumber(licenseKey);

            // Enum ToString gives member names, so the lowercased string joins the three names in
            // level, line, type order.
            var checkStr = results.productLevel + results.productLine.ToString() + results.productType;

            checkStr = checkStr.ToLower();

            if (checkStr == "level00line0type02" ||
                checkStr == "level01line0type02" ||
                checkStr == "level02line0type02" ||
                checkStr == "level03line0type02" ||
                checkStr == "level04line0type02")
                return true;
            else
                return false;
        }

        /// <summary>
        /// Check if the license key is of a particalar type
        /// </summary>
        /// <param name="licenseKey"></param>
        /// <returns></returns>
        public Boolean IsBookmarkKey(String licenseKey)
        {
            LicenseNumber results = new LicenseNumber();

            results.DecodeLicenseNumber(licenseKey);

            var checkStr = results.productLevel + results.productLine.ToString() + results.productType;

            checkStr = checkStr.ToLower();

            return checkStr == "level01line1type00";
        }
        #endregion
        #endregion

        #region GetCheckDigit

        private int GetCheckDigit(String trueLicenseNumber)
        {
            Int64 countTotal = 0;
            for (int i = 0; i < trueLicenseNumber.Length; i++)
            {
                // Index 14 holds the check character itself, so it is left out of its own sum.
                if (i != 14)
                {
                    var digitValue = CODEDLICENSESTRING.IndexOf(trueLicenseNumber.Substring(i, 1));

                    // (i + 1) % 2 == 1 selects even indexes: they add (value + i) × 2, odd indexes
                    // subtract (value − i) × 3; value 5 at index 0 adds 10, value 3 at index 1
                    // subtracts 6.
                    if ((i + 1) % 2 == 1)
                        countTotal += (digitValue + i) * 2;
                    else
                        countTotal -= (digitValue - i) * 3;
                }
            }
            
            // Abs then modulo 32 maps any total, negative ones included, onto 0–31, the range of
            // one alphabet index; a total of −70 becomes 70 % 32 = 6.
            var retValLong = Math.Abs(countTotal) % 32;

            return System.Convert.ToInt32(retValLong);
        }

        #endregion

        #region MakeBits

        private Byte[] MakeBits(Int64 value, int size)
        {
            var bitBuffer = new Byte[size];
            for (int i = 0; i < size; i++)
            {
                // Emits bits least significant first and keeps only the low size bits of value; 13
                // with size 5 gives 1,0,1,1,0.
                bitBuffer[i] = (byte)(value % 2);
                value /= 2;
            }

            return bitBuffer;
        }

        #endregion

        #region DecodeBits

        private Int64 DecodeBits(Byte[] bitbuffer, Byte[] bitLocations, int sizeOfData)
        {
            Int64 result = 0;
            // Walks the position table from its last entry to its first, doubling each time, so
            // entry 0 is the least significant bit; positions {a,b,c} holding 1,0,1 give
            // ((1×2)+0)×2+1 = 5.
            for (int i = sizeOfData - 1; i >= 0; i--)
            {
                result *= 2;
                result += bitbuffer[bitLocations[i]];
            }
            return result;
        }

        #endregion
    }
}

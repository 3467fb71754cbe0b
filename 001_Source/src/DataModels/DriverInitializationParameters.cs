/*
 * Collects installer settings and turns them into the strings a driver setup step consumes: hashed
 * passwords, a license mode code, bit-mask strings for USB devices and drive letters, and an XML
 * fragment of directories. Several getters gate their stored value on RegistrationType or
 * IsPersistentStorageEnabled, so what a caller reads depends on those flags at read time, not when
 * the value was set. The USB mask is computed only by LoadUsbDeviceMask, while the drive mask and
 * directory list are rebuilt from the machine on every read.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using Alrolix.Installer.Helper.Enumerators;
using Alrolix.Installer.Helper.Helpers;

namespace Alrolix.Installer.Helper.DataModels
{
    public class DriverInitializationParameters
    {
        #region Private Properties
        /// <summary>
        /// Captured once when the object is built; InstallDate and MasterHashedPassword both derive
        /// from it, so they stay fixed for this instance but differ between instances.
        /// </summary>
        private readonly DateTime _installDate = DateTime.Now;
        private readonly CultureInfo _cultureInfo = new CultureInfo("en-US");
        private string _deviceMask = string.Empty;
        private string _registrationKey = string.Empty;
        private string _smartControlHost = string.Empty;
        private string _smartControlPort = string.Empty;
        private const int UsbMaskableDevicesCount = 19;
        private const string AdditionalReparseDirectoriesFile = @"C:\directories.cen";
        private int _persistentStorageSize = 0;
        private string _persistentStorageDrive = String.Empty;
        #endregion

        #region Public Properties
        public string ProgramDataLocation { get; set; }
        public RegistrationTypeEnum RegistrationType { get; set; }
        public string RegistrationKey
        {
            get
            {
                // Returns the key only when RegistrationType is not the enum's default (zero)
                // value; the two SmartControl properties below use the opposite test, so for any
                // RegistrationType only one side is exposed.
                return RegistrationType != default(RegistrationTypeEnum) ? _registrationKey : string.Empty;
            }
            set { _registrationKey = value; }
        }
        public string SmartControlHost
        {
            get
            {
                return RegistrationType != default(RegistrationTypeEnum) ? string.Empty : _smartControlHost;
            }
            set { _smartControlHost = value; }
        }
        public string SmartControlPort
        {
            get
            {
                return RegistrationType != default(RegistrationTypeEnum) ? string.Empty : _smartControlPort;
            }
            set { _smartControlPort = value; }
        }
        public string PrimaryHotKey { get; set; }
        public string SecondaryHotKey { get; set; }
        public string TertiaryHotKey { get; set; }
        public string KeyboardMousePhrase { get; set; }
        public string Password { get; set; }
        public string HashedPassword
        {
            get
            {
                // MD5 of the UTF-16 bytes of Password, as 32 lowercase hex digits; a null Password
                // makes Encoding.GetBytes throw.
                return GenerateMD5Hash(Password);
            }
        }
        public int StorageFileSize { get; set; }
        public int DirectoryExclusionSize { get; set; }
        public bool IsPersistentStorageEnabled { get; set; }
        public int PersistantStorageFileSize
        {
            get
            {
                return IsPersistentStorageEnabled ? _persistentStorageSize : 0;
            }
            set { _persistentStorageSize = value; }
        }
        public string PersistantStorageDrive
        {
            get
            {
                // Disabled storage reports a single space rather than an empty string.
                return IsPersistentStorageEnabled ? _persistentStorageDrive : " ";
            }
            // Strips ":\" so "D:\" is stored as "D"; a null value throws.
            set { _persistentStorageDrive = value.Replace(":\\", ""); }
        }
        public bool ProtectAllDrives { get; set; }
        public string MasterHashedPassword
        {
            get { return GenerateMD5Hash(InstallDate); }
        }
        public string InstallDate
        {
            // ToString with the en-US culture uses the general short date and long time pattern,
            // giving the same text whatever the machine's culture.
            get { return _installDate.ToString(_cultureInfo); }
        }
        public DateTime RawInstallDate { get { return _installDate; } }
        public bool BlockFirewire { get; set; }
        public bool EnableNovell { get; set; }
        public bool EnableStealthMode { get; set; }
        public string PermissionMask { get; set; }
        public string LicenseMask { get; set; }
        public string ReparseDirectories
        {
            get { return CreateReparseDirectoryList(); }
        }

        public string DriveMask
        {
            get { return LoadDriveMask(); }
        }
        public bool IsLicenseActive { get; set; }
        public string LicenseMode
        {
            get
            {
                if (RegistrationType == RegistrationTypeEnum.Standalone)
                {
                    if (IsLicenseActive == false)
                    {
                        return "susp";
                    }
                    else
                    {
                        return "actv";
                    }
                }
                else
                {
                    return "cclc";
                }
            }
        }
        public string UsbDeviceMask { get { return _deviceMask; } }
        #endregion

        #region Private Methods

        private string GenerateMD5Hash(string valueToHash)
        {
            var data = Encoding.Unicode.GetBytes(valueToHash);
            using (var md5Hasher = new MD5CryptoServiceProvider())
            {
                data = md5Hasher.ComputeHash(data);
            }

            var sBuilder = new StringBuilder();

            foreach (var t in data)
            {
                sBuilder.Append(t.ToString("x2").ToLower());
            }

            return sBuilder.ToString();
        }
        #endregion

        public void LoadUsbDeviceMask(string usbDeviceList)
        {
            // One character per maskable device, indexes 0 to 18.
            var data = new char[UsbMaskableDevicesCount];
            var blockedDevices = new List<int>();

            if (!string.IsNullOrEmpty(usbDeviceList))
                blockedDevices = usbDeviceList.Split(',').Select(t => Int32.Parse(t)).ToList();

            for (int i = 0; i < data.Length; i++)
                data[i] = blockedDevices.Any(t => t == i) ? '1' : '0';

            _deviceMask = new string(data);
        }

        public string LoadDriveMask()
        {
            // Index 0 is A, so position 2 (C) starts set and is the only letter set when
            // ProtectAllDrives is false.
            char[] driveMask = "00100000000000000000000000".ToCharArray();
            String abcs = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";

            //protect all drives
            if (ProtectAllDrives)
            {
                // Only fixed drives other than C: with more than DriveProtectionHelper.OneGb free
                // are added; qualifying D: and E: give "00111000000000000000000000".
                foreach (DriveInfo localDrive in DriveInfo.GetDrives().Where(t => t.Name != "C:\\" && t.DriveType == DriveType.Fixed && t.AvailableFreeSpace > DriveProtectionHelper.OneGb))
                {                   
                    // DriveInfo.Name has the form "D:\", so its first character is the letter
                    // looked up in abcs.
                    var driveLetter = localDrive.Name.Substring(0, 1);
                    driveMask[abcs.IndexOf(driveLetter)] = '1';                    
                }
            }

            return new string(driveMask);
        }

        private string CreateReparseDirectoryList()
        {
            // Fragment conformance allows several top-level dir elements and no XML declaration.
            var settings = new XmlWriterSettings { CloseOutput = true, OmitXmlDeclaration = true, ConformanceLevel = ConformanceLevel.Fragment };
            using (var sw = new StringWriter())
            {
                using (var xw = XmlWriter.Create(sw, settings))
                {
                    // The first entry is always the common application data folder joined with
                    // ProgramDataLocation, even when that folder does not exist.
                    xw.WriteElementString("dir", Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\" + ProgramDataLocation);

                    // A second fixed subfolder of the common application data folder is listed
                    // only if it exists.
                    if (Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\AOL"))
                    {
                        xw.WriteElementString("dir", Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\AOL");
                    }

                    if (File.Exists(AdditionalReparseDirectoriesFile))
                    {
                        using (StreamReader dirReader = new StreamReader(AdditionalReparseDirectoriesFile))
                        {
                            while (!dirReader.EndOfStream)
                            {
                                string line = dirReader.ReadLine();
                                // Any line containing "dir" anywhere is written verbatim with
                                // WriteRaw, so it is neither escaped nor checked as XML.
                                if (line.IndexOf("dir") > -1)
                                {
                                    xw.WriteRaw(line);
                                }
                            }
                        }
                    }

                    // Flushing before reading the StringWriter puts any output still buffered in
                    // the XmlWriter into the returned string.
                    xw.Flush();
                    xw.Close();
                    return sw.ToString();
                }
            }
        }
    }
}

namespace Alrolix.Installer.Helper.Helpers
{
    using Alrolix.Installer.Helper.DataModels;
    using Microsoft.Win32.SafeHandles;
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Xml;
    using System.Xml.Serialization;
    using Microsoft.Deployment.WindowsInstaller;

    /// <summary>
    /// Driver Checker
    /// </summary>
    public class DriverChecker : IDisposable
    {
        /// <summary>
        /// The inbound mapped file
        /// </summary>
        private SafeFileHandle _inboundMappedFile;
        /// <summary>
        /// The out bound mapped file
        /// </summary>
        private SafeFileHandle _outboundMappedFile;
        /// <summary>
        /// The memory mapped file path
        /// </summary>
        private const string MemoryMappedFilePath = "\\\\.\\ctint0\\";

        /// <summary>
        /// The memory mapped file name for the inbound file.
        /// </summary>
        private const string MemoryMappedInboundFileName = "queue.cen";

        /// <summary>
        /// The memory mapped file name for the outbound file.
        /// </summary>
        private const string MemoryMappedOutboundFileName = "io.cen";

        /// <summary>
        /// The session
        /// </summary>
        private Session _session;

        /// <summary>
        /// Initializes a new instance of the <see cref="DriverChecker" /> class.
        /// </summary>
        /// <param name="session">The session.</param>
        public DriverChecker(Session session)
        {
            _session = session;
            var lastError = 0;

            try
            {
                _inboundMappedFile = NativeMethods.CreateFile(Path.Combine(MemoryMappedFilePath, MemoryMappedInboundFileName), FileAccess.Read,
                                        FileShare.None, IntPtr.Zero, FileMode.Open, 0, IntPtr.Zero);

                lastError = Marshal.GetLastWin32Error();
                if (lastError > 0)
                {
                    _inboundMappedFile = null;
                    throw new Win32Exception(lastError);
                }

                _outboundMappedFile = NativeMethods.CreateFile(Path.Combine(MemoryMappedFilePath, MemoryMappedOutboundFileName), FileAccess.ReadWrite,
                                                        FileShare.None, IntPtr.Zero, FileMode.Open, 0, IntPtr.Zero);

                lastError = Marshal.GetLastWin32Error();
                if (lastError > 0)
                {
                    _outboundMappedFile = null; //Reset to null, so that a reload can be attempted later.
                    throw new Win32Exception(lastError);
                }

                CheckOutboundFile(); //Attempts to load the outbound memory-mapped file.
            }
            catch (Exception exp)
            {
                _session.Log(exp.Message); //Do not want installer upgrades halted by exceptions.
            }
        }

        /// <summary>
        /// Closes the driver's inbound and outbound files.
        /// </summary>
        public void Dispose()
        {
            if (_inboundMappedFile != null)
            {
                _inboundMappedFile.Dispose();
            }

            if (_outboundMappedFile != null)
            {
                _outboundMappedFile.Dispose();
            }
        }

        /// <summary>
        /// Gets the protection status.
        /// </summary>
        /// <returns>The protection status.</returns>
        public ProtectionModel GetProtectionStatus()
        {
            _session.Log("Begin: Get protection status.");

            try
            {
                var model = ReadTocData<ProtectionModel>();

                if (model == null) //Did not get model from driver, default to disabled.
                {
                    _session.Log("Could not get protection state from driver.");

                    model = new ProtectionModel();
                    model.CurrentProtectionModeEnabled = false;
                    model.ProtectionEnabled = false;
                }

                _session.Log("End: Protection status currently set to {0}, and next mode as {1}.", model.CurrentProtectionModeEnabled, model.ProtectionEnabled);

                return model;
            }
            catch (Exception exp)
            {
                _session.Log(exp.Message); //Do not want installer upgrades halted by exceptions.
            }

            return null;
        }

        /// <summary>
        /// Gets the registration key.
        /// </summary>
        /// <returns>The local driver serial key.</returns>
        public RegistrationKeyModel GetRegistrationKey()
        {
            _session.Log("Begin: Get registration key.");

            try
            {
                var model = ReadTocData<RegistrationKeyModel>();

                if (model == null) //Did not get model from driver, default to blank.
                {
                    _session.Log("Could not get license key from driver.");

                    model = new RegistrationKeyModel();
                    model.SerialNumber = string.Empty;
                }

                _session.Log("End: Serial Key found: {0}.", model.SerialNumber);

                return model;
            }
            catch (Exception exp)
            {
                _session.Log(exp.Message); //Do not want installer upgrades halted by exceptions.
            }

            return null;
        }

        /// <summary>
        /// Reads the toc data. Use this method over the Generic one in most cases.
        /// </summary>
        /// <param name="tocIndex">Index of the toc.</param>
        /// <returns>The XML data from the driver.</returns>
        public string ReadTocData(int tocIndex)
        {
            if (!CheckOutboundFile()) //Make sure memory-mapped file has been loaded.
            {
                return string.Empty;
            }

            uint numBytesRead;
            int lpNewFilePointer;

            //Read outbound data
            var content = new byte[24567]; //This should be the upper maximum size of the memory-mapped file.

            lock (_outboundMappedFile)
            {
                //Move file pointer to describe TOC contents.
                NativeMethods.SetFilePointer(_outboundMappedFile, 0, out lpNewFilePointer, 0);
                NativeMethods.ReadFile(_outboundMappedFile.DangerousGetHandle(), content, (uint)content.Length, out numBytesRead, IntPtr.Zero);

                NativeMethods.SetFilePointer(_outboundMappedFile, BitConverter.ToInt32(content, (tocIndex * 8)), out lpNewFilePointer, 0); //Move pointer
                if (!NativeMethods.ReadFile(_outboundMappedFile.DangerousGetHandle(), content, (uint)content.Length, out numBytesRead, IntPtr.Zero))
                {
                    _session.Log("Failed to send message to driver. Windows error: {0}", Marshal.GetLastWin32Error());
                    return null;
                }

                var decompressData = LZHuffmanProvider.DeCompress(content.Take((int)numBytesRead).ToArray()); //Decompress message from driver.

                //Endcode into Unicode string and return.
                var encoding = new UnicodeEncoding();
                return encoding.GetString(decompressData).ToLowerInvariant();
            }
        }

        /// <summary>
        /// Reads the toc data in an generic manner.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns>The data model for the driver loaded from XML data.</returns>
        private T ReadTocData<T>() where T : CommandModelBase, new()
        {
            var model = new T();
            model = DeserializeTocReply<T>(ReadTocData(model.TocIndex));
            
            return model;
        }

        private T DeserializeTocReply<T>(string xmlResponse) where T : CommandModelBase, new()
        {
            if (string.IsNullOrEmpty(xmlResponse))
            {
                return null;
            }

            var closingTag = "</dirs>";

            xmlResponse = xmlResponse.Replace("&", "&amp;"); //Driver can contain ampersand, XmlSerializer can't handle this.

            //Hack just to make sure we get the entire XML, this should be resolved as fast as possible on a driver level.
            var findClose = xmlResponse.LastIndexOf(closingTag, StringComparison.InvariantCultureIgnoreCase);
            if (findClose > 0)
            {
                _session.Log("XML before: {0}", xmlResponse);
                xmlResponse = Regex.Replace(xmlResponse, @"[^\u0000-\u007F]", string.Empty); //Special characters can mess up the installer.
                findClose = xmlResponse.LastIndexOf(closingTag, StringComparison.InvariantCultureIgnoreCase);
                xmlResponse = xmlResponse.Substring(0, findClose + closingTag.Length);
            }

            xmlResponse = string.Format("<data>{0}</data>", xmlResponse); //Required because the driver does not actually provide a root node.
            _session.Log("XML after: {0}", xmlResponse);
            var serializer = new XmlSerializer(typeof(T), new XmlRootAttribute("data")); //Has to specify root node here instead.
            var settings = new XmlReaderSettings { ConformanceLevel = ConformanceLevel.Fragment };
            var reader = XmlReader.Create(new StringReader(xmlResponse), settings);

            return (T)serializer.Deserialize(reader);
        }

        /// <summary>
        /// Checks the out bound file.
        /// </summary>
        /// <returns></returns>
        private bool CheckOutboundFile()
        {
            if (_outboundMappedFile == null)
            {
                _session.Log("IO memory mapped file has not been found, attempting load of file.");
                _outboundMappedFile = NativeMethods.CreateFile(Path.Combine(MemoryMappedFilePath, MemoryMappedOutboundFileName), FileAccess.ReadWrite,
                                                        FileShare.None, IntPtr.Zero, FileMode.Open, 0, IntPtr.Zero);
                if (Marshal.GetLastWin32Error() > 0)
                {
                    _outboundMappedFile = null; //Reset to null, so that a reload can be attempted later.
                }
            }

            if (_outboundMappedFile == null)
            {
                _session.Log("Could not create IO memory mapped file.");
                return false;
            }

            return true;
        }
    }
}

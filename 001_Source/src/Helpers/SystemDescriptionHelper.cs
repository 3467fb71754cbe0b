using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;

namespace Alrolix.Installer.Helper.Helpers
{
    /// <summary>
    /// Describes this machine to the licensing service.
    /// </summary>
    public static class SystemDescriptionHelper
    {
        #region Methods

        /// <summary>
        /// Gets the physical address of the first active network adapter.
        /// </summary>
        /// <returns>The physical address, or an empty string when no adapter is up.</returns>
        public static string GetMac()
        {
            var adapter = GetHardwareAdapters().FirstOrDefault(t => t.OperationalStatus == OperationalStatus.Up);

            return adapter == null ? string.Empty : adapter.GetPhysicalAddress().ToString();
        }

        /// <summary>
        /// Gets a hash of this machine's hardware identifiers: its processors and its network adapters' physical addresses.
        /// </summary>
        /// <returns>The lower-case hex MD5 hash.</returns>
        public static string GetHardwareHashString()
        {
            var identifiers = new StringBuilder();
            identifiers.Append(Environment.ProcessorCount).Append(Environment.Is64BitOperatingSystem);

            foreach (var address in GetHardwareAdapters().Select(t => t.GetPhysicalAddress().ToString()).OrderBy(t => t))
            {
                identifiers.Append('|').Append(address);
            }

            using (var md5 = MD5.Create())
            {
                return string.Concat(md5.ComputeHash(Encoding.Unicode.GetBytes(identifiers.ToString())).Select(t => t.ToString("x2")));
            }
        }

        /// <summary>
        /// Gets the network adapters that have hardware, leaving out the loopback.
        /// </summary>
        private static NetworkInterface[] GetHardwareAdapters()
        {
            return NetworkInterface.GetAllNetworkInterfaces()
                                   .Where(t => t.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                                   .ToArray();
        }

        #endregion
    }
}

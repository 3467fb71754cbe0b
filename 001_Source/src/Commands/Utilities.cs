using System;
using System.Net.NetworkInformation;

using Microsoft.Deployment.WindowsInstaller;

namespace Alrolix.Installer.Helper.Commands
{
    /// <summary>
    /// Helpers shared by the custom actions.
    /// </summary>
    public static class Utilities
    {
        #region Constants

        private const int Windows11FirstBuild = 22000;

        #endregion

        #region Methods

        /// <summary>
        /// Logs the message and shows it as an installer error message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="session">The installer session.</param>
        public static void DisplayErrorMessage(string message, Session session)
        {
            session.Log(message);

            using (var record = new Record(0))
            {
                record.FormatString = message;
                session.Message(InstallMessage.Error, record);
            }
        }

        /// <summary>
        /// Logs and shows the message, and fails the custom action.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="session">The installer session.</param>
        /// <returns>The failure result.</returns>
        public static ActionResult GenerateErrorResult(string message, Session session)
        {
            DisplayErrorMessage(message, session);
            return ActionResult.Failure;
        }

        /// <summary>
        /// Determines whether the running system is Windows 8 or 8.1.
        /// </summary>
        public static bool IsWindows8()
        {
            var version = GetWindowsVersion();
            return version.Major == 6 && version.Minor >= 2;
        }

        /// <summary>
        /// Determines whether the running system is Windows 10.
        /// </summary>
        public static bool IsWindows10()
        {
            var version = GetWindowsVersion();
            return version.Major == 10 && version.Build < Windows11FirstBuild;
        }

        /// <summary>
        /// Determines whether the running system is Windows 11.
        /// </summary>
        public static bool IsWindows11()
        {
            var version = GetWindowsVersion();
            return version.Major == 10 && version.Build >= Windows11FirstBuild;
        }

        /// <summary>
        /// Determines whether a network connection is up.
        /// </summary>
        public static bool IsInternetAvailable()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }

        /// <summary>
        /// Gets the version of the running Windows system; an empty version off Windows.
        /// </summary>
        private static Version GetWindowsVersion()
        {
            var os = Environment.OSVersion;
            return os.Platform == PlatformID.Win32NT ? os.Version : new Version();
        }

        #endregion
    }
}

using System;

namespace Alrolix.Installer.Helper.DataModels
{
    /// <summary>
    /// The registration details that the WHMCS licensing server returns for a license key.
    /// </summary>
    public class RegistrationInfo
    {
        #region Constants

        /// <summary>
        /// The WHMCS status of a license that may be used.
        /// </summary>
        private const string ActiveStatus = "Active";

        #endregion

        #region Public Properties

        public string CompanyName { get; set; }
        public string Email { get; set; }
        public string ProductId { get; set; }
        public string ProductName { get; set; }
        public string RegistrationDate { get; set; }
        public string RegisteredName { get; set; }
        public string ServiceId { get; set; }
        public string Status { get; set; }
        public string ConfigOptions { get; set; }
        public string Permissions { get; set; }
        public string ExceptionMessage { get; set; }

        /// <summary>
        /// Gets whether the license is active and the verification recorded no exception.
        /// </summary>
        public bool IsValid
        {
            get { return Status == ActiveStatus && string.IsNullOrEmpty(ExceptionMessage); }
        }

        #endregion
    }
}

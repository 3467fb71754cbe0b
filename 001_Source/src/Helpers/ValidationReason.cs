/*
 * Holds whether a validation passed and text describing why it failed.
 */
namespace Alrolix.Installer.Helper.Helpers
{
    class ValidationReason
    {
        #region Public Properties
        public bool PassesValidation { get; set; }
        public string FailureReason { get; set; }
        #endregion
    }
}

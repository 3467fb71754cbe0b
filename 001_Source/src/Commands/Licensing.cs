using System;
using System.IO;

using Microsoft.Deployment.WindowsInstaller;
using Alrolix.Installer.Helper.Helpers;
using Alrolix.Installer.Helper.Enumerators;
using Alrolix.Installer.Helper.DataModels;

namespace Alrolix.Installer.Helper.Commands
{
    public class Licensing
    {
        #region Constants

        private const string BadLicenseKeyMessage = "License Error: Registration Key Invalid. Please go back and verify the key you entered is correct.";
        private const string AlreadyRegisteredMessage = "License Error: The license key has already been registered to another computer. Please contact technical support for assistance.";
        private const string MismatchedProductKeyMessage =
            "License Error: License key does not match product being installed. Please make sure you are installing the correct product or using the correct license key.";
        private const string NoInternetAvailableMessage = "License Error: Unable to connect to the internet.";
        private const string NoSeatsAvailableMessage = "License Error: No more seats available for this license.";
        private const string OSMismatch = "License Error: License is not valid for the installed Operating System.";
        private const string UnknownReasonMessage = "License Error: An unknown error has occured, please contact technical support.";

        private const string LicenseOSCheckProperty = "LICENSE_OS_CHECK_SUCCESSFUL";
        private const string LicenseCheckProperty = "LICENSE_CHECK_SUCCESSFUL";

        #endregion

        #region Actions

        [CustomAction]
        public static ActionResult ValidateKeyForOperatingSystem(Session session)
        {
            bool isUIActive = session["UILevel"] == "5";
            string licenseNumber = session["REGISTER_KEY"];
            bool isKeyValid = true;

            if (string.IsNullOrEmpty(licenseNumber))
            {
                Utilities.DisplayErrorMessage(BadLicenseKeyMessage, session);
                isKeyValid = false;
            }
            else if (!WhmcsLicensing.IsLicenseValid(licenseNumber))
            {
                if (licenseNumber.Length > 30)
                {
                    LicenseNumber key = new LicenseNumber();
                    key.DecodeLicenseNumber(licenseNumber);

                    if (key.vendor == Vendors.BRIVIRIO && ((Utilities.IsWindows8() && key.operatingSystem < OS.Windows8) ||
                                                      (Utilities.IsWindows10() && key.operatingSystem < OS.Windows10) ||
                                                      (Utilities.IsWindows11() && key.operatingSystem < OS.Windows11)))
                    {
                        Utilities.DisplayErrorMessage(OSMismatch, session);
                        isKeyValid = false;
                    }
                }
            }

            session[LicenseOSCheckProperty] = isKeyValid ? "1" : "0";

            return isUIActive || isKeyValid ? ActionResult.Success : ActionResult.Failure;
        }

        [CustomAction]
        public static ActionResult ValidateLicenseKey(Session session)
        {
            bool isUIActive = session["UILevel"] == "5";

            string licenseNumber = session["REGISTER_KEY"].ToLower();
            string licenseType = session["INSTALL_TYPE"].ToLower();
            bool offlineRegistration = session["REGISTER_TYPE"] == "2";
            bool isKeyValid = true;

            licenseNumber = licenseNumber.Trim();

            if (!WhmcsLicensing.LicensingVerification(licenseNumber).IsValid)
            {
                LicenseNumber key = new LicenseNumber();
                if (!key.IsLicenseValid(licenseNumber))
                {
                    Utilities.DisplayErrorMessage(BadLicenseKeyMessage, session);
                    isKeyValid = false;
                }
                else if (!CheckLicenseType(key, licenseType, licenseNumber))
                {
                    Utilities.DisplayErrorMessage(MismatchedProductKeyMessage, session);
                    isKeyValid = false;
                }
                else if (!offlineRegistration)
                {
                    ValidationReason validation = ActivateOnline(licenseNumber);
                    if (!validation.PassesValidation)
                    {
                        Utilities.DisplayErrorMessage(validation.FailureReason, session);
                        isKeyValid = false;
                    }
                }
            }

            session[LicenseCheckProperty] = isKeyValid ? "1" : "0";

            return isUIActive || isKeyValid ? ActionResult.Success : ActionResult.Failure;
        }

        [CustomAction]
        public static ActionResult ReleaseLicense(Session session)
        {
            try
            {
                string licenseNumber = string.Empty;
                if (session["INSTALL_TYPE"].ToLower() == "control")
                {
                    using (var br = new BinaryReader(File.OpenRead(
                               Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                                            session["Manufacturer"]) + "\\cc.cen")))
                    {
                        var cc = BlowfishSimple.GetBlowfishSimple().Decrypt(br.ReadString());

                        if (
                            XmlHelpers.ReturnSingleNodeValue(cc, "Mode", false).ToUpper() ==
                            LICENSEMODE.ACTV.ToString())
                        {
                            licenseNumber = XmlHelpers.ReturnSingleNodeValue(cc, "LicenseCode", false);
                        }
                    }

                    licenseNumber = "";
                }
                else
                {
                    using (DriverChecker d = new DriverChecker(session))
                    {
                        licenseNumber = d.GetRegistrationKey().SerialNumber;
                    }
                }

                if (!string.IsNullOrEmpty(licenseNumber))
                {
                    UnregisterLicense(licenseNumber);
                }
            }
            catch (Exception e)
            {
                Utilities.DisplayErrorMessage(string.Format("{0} Exception message = {1}", UnknownReasonMessage, e.Message), session);
                return ActionResult.Failure;
            }

            return ActionResult.Success;
        }
        #endregion

        #region Methods

        private static ValidationReason UnregisterLicense(string licenseNumber)
        {
            ValidationReason validation = new ValidationReason();
            validation.PassesValidation = true;

            try
            {
                if (!Utilities.IsInternetAvailable())
                {
                    validation.PassesValidation = false;
                    validation.FailureReason = NoInternetAvailableMessage;

                    return validation;
                }

                PhoneHomeService.PhoneHomeService2SoapClient client = new PhoneHomeService.PhoneHomeService2SoapClient();
                client.UninstallUnregister2(licenseNumber, SystemDescriptionHelper.GetMac());
            }
            catch (Exception e)
            {
                validation.PassesValidation = false;
                validation.FailureReason = string.Format("{0} Exception message = {1}", UnknownReasonMessage, e.Message);
            }

            return validation;
        }

        private static bool CheckLicenseType(LicenseNumber key, string licenseType, string licenseNumber)
        {
            string currentLicenseType = "client";
            if (key.IsControlCenterKey(licenseNumber))
            {
                currentLicenseType = "control";
            }
            else if (key.IsBookmarkKey(licenseNumber))
            {
                currentLicenseType = "bookmark";
            }

            return licenseType == currentLicenseType;
        }

        private static ValidationReason ActivateOnline(string licenseNumber)
        {
            ValidationReason validation = new ValidationReason();
            validation.PassesValidation = true;

            try
            {
                if (!Utilities.IsInternetAvailable())
                {
                    validation.PassesValidation = false;
                    validation.FailureReason = NoInternetAvailableMessage;

                    return validation;
                }

                PhoneHomeService.PhoneHomeService2SoapClient client = new PhoneHomeService.PhoneHomeService2SoapClient();
                string registrationCode;
                string response = client.RegisterInstallation2(licenseNumber, "",
                    SystemDescriptionHelper.GetHardwareHashString(),
                    SystemDescriptionHelper.GetMac(), out registrationCode);

                switch (response.ToLower())
                {
                    case "naknoemail":
                        validation.FailureReason = string.Format("{0} Return code = {1}", UnknownReasonMessage, response.ToLower());
                        validation.PassesValidation = false;
                        break;
                    case "nakbadlicense":
                    case "naknolicense":
                        validation.FailureReason = BadLicenseKeyMessage;
                        validation.PassesValidation = false;
                        break;
                    case "nakhardwarechange":
                        validation.FailureReason = AlreadyRegisteredMessage;
                        validation.PassesValidation = false;
                        break;
                    case "naknotenoughseats":
                        validation.FailureReason = NoSeatsAvailableMessage;
                        validation.PassesValidation = false;
                        break;
                    case "ack":
                        break;
                    default:
                        validation.FailureReason = string.Format("{0} Return code = {1}", UnknownReasonMessage, response.ToLower());
                        validation.PassesValidation = false;
                        break;
                }
            }
            catch (Exception e)
            {
                validation.PassesValidation = false;
                validation.FailureReason = string.Format("{0} Exception message = {1}", UnknownReasonMessage, e.Message);
            }

            return validation;
        }
        #endregion
    }
}

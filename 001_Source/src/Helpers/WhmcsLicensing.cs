/*
 * Checks a license key against a remote licensing server over HTTPS and maps the reply into a
 * RegistrationInfo. LicensingVerification posts the key with a machine identity built from the
 * machine name and a network adapter address, wraps the reply in a root element, flattens it into
 * a dictionary with ConvertXmlToDic and copies named fields out. Each failing stage stores a
 * prefixed message in ExceptionMessage and returns early, leaving later fields unset.
 * IsLicenseValid reduces this to a bool and turns any thrown exception into false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Xml.Linq;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Security;
using System.Threading.Tasks;
using System.Security.Cryptography.X509Certificates;
using Alrolix.Installer.Helper.DataModels;
using System.Management;

namespace Alrolix.Installer.Helper.Helpers
{
    /// <summary>
    /// Static class for WHMCS licensing.
    /// </summary>
    public static class WhmcsLicensing
    {
        #region Variables

        /// <summary>
        /// The default permissions.
        /// </summary>
        public static readonly string DefaultPermissions = "fe-67-7e-c9-84-ca-26-a0-00-00-00-00-00-00-00-00";


        #endregion

        #region Constructor

        /// <summary>
        /// Initializes static members of the WHMCS licensing class.
        /// </summary>
        static WhmcsLicensing()
        {
            // Runs once before first use of the class and changes ServicePointManager for the
            // whole process, so other HTTPS calls in the process that rely on it get this protocol
            // set and callback.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Ssl3
                                                 | SecurityProtocolType.Tls
                                                 | SecurityProtocolType.Tls11
                                                 | SecurityProtocolType.Tls12;
            // The callback accepts a server certificate only when the framework reported no SSL
            // policy errors.
            ServicePointManager.ServerCertificateValidationCallback = (c, e, h, i) => i == SslPolicyErrors.None;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Verifies that a license is valid.
        /// </summary>
        /// <param name="license">The license string to check.</param>
        /// <returns><code>True</code> if the license is valid, <code>False</code> otherwise.</returns>
        public static bool IsLicenseValid(string license)
        {
            try
            {
                // An exception escaping LicensingVerification is printed to the console and
                // reported as an invalid license.
                return LicensingVerification(license).IsValid;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Licensings the verification.
        /// </summary>
        /// <param name="lic">The lic.</param>
        /// <returns>The licensing verification result.</returns>
        public static RegistrationInfo LicensingVerification(string lic)
        {
            RegistrationInfo registrationInfo = new RegistrationInfo();

            Dictionary<XName, object> dictionary = null;

            // On a missing key TryGetValue resets obj to null, so absent fields come back as null,
            // not the empty string obj was initialised to.
            string ExtractData(string field)
            {
                object obj = string.Empty;
                dictionary.TryGetValue(field, out obj);

                if (obj == null)
                    return null;
                else
                    return obj.ToString();
            }

            string würgel = "https://orders.licensing.example/";
            string substructure = "modules/servers/licensing/verify.php";

            try
            {
                // Create network identity strings
                string localComputerMachineId = GetComputerId();
                // GetComputerId returns null when no adapter is up; concatenating null leaves just
                // the machine name.
                string domain = Environment.MachineName + localComputerMachineId;

                // Sadly, we don't really have a good way of detecting our license IP, yet.
                string ip = "203.0.113.136";
                string dir = "somerandomdirectory";

                string url = $"{würgel}{substructure}";

                var pList = new List<KeyValuePair<string, string>>();
                pList.Add(new KeyValuePair<string, string>("licensekey", lic));
                pList.Add(new KeyValuePair<string, string>("domain", domain));
                pList.Add(new KeyValuePair<string, string>("ip", ip));
                pList.Add(new KeyValuePair<string, string>("dir", dir));

                // Sent as an application/x-www-form-urlencoded body with the fields licensekey,
                // domain, ip and dir.
                var content = new FormUrlEncodedContent(pList);

                HttpClient client = new HttpClient();
                HttpResponseMessage response;
                try
                {
                    // Blocking on Task.Run waits for the post to finish; failures arrive wrapped
                    // in an AggregateException, which ex.ToString() records in full.
                    var response_task = Task.Run(() => client.PostAsync(url, content));
                    response_task.Wait();
                    response = response_task.Result;
                }
                catch (Exception ex)
                {
                    string msg = ex.ToString();
                    registrationInfo.ExceptionMessage = $"HTTP Post: {msg}";
                    return registrationInfo;
                }

                // --- > Post data back to the WHMCS and retrieve secure data result string

                string whmcsXmlResponse = string.Empty;
                try
                {
                    // The body is read whatever the HTTP status code, so an error page goes on to
                    // the parse step.
                    using (StreamReader responseReader = new StreamReader(response.Content.ReadAsStreamAsync().Result))
                    {
                        whmcsXmlResponse = responseReader.ReadToEnd();
                        responseReader.Close();
                    }
                }
                catch (Exception ex1)
                {
                    registrationInfo.ExceptionMessage = $"Extract response data: {ex1.Message}";
                    return registrationInfo;
                }

                // XDocument.Parse needs a single root element, so wrapping lets a reply made of
                // several sibling elements parse.
                string documentRootAddedTolicenseResult = "<root>" + whmcsXmlResponse + "</root>";

                try
                {
                    XDocument xmlDocument = XDocument.Parse(documentRootAddedTolicenseResult);
                    // Duplicate sibling element names make ToDictionary throw, which lands in the
                    // parse catch below.
                    dictionary = ConvertXmlToDic(xmlDocument.Root) as Dictionary<XName, object>;
                }
                catch (Exception ex)
                {
                    registrationInfo.ExceptionMessage = $"Parse response: {ex.Message}";
                    return registrationInfo;
                }


                registrationInfo.CompanyName = ExtractData("companyname");
                registrationInfo.Email = ExtractData("email");
                registrationInfo.ProductId = ExtractData("productid");
                registrationInfo.ProductName = ExtractData("productname");
                registrationInfo.RegistrationDate = ExtractData("regdate");
                registrationInfo.RegisteredName = ExtractData("registeredname");
                registrationInfo.ServiceId = ExtractData("serviceid");
                registrationInfo.Status = ExtractData("status");
                registrationInfo.ConfigOptions = ExtractData("configoptions");
                // Permissions is not read from the reply; every parsed reply gets
                // DefaultPermissions.
                registrationInfo.Permissions = DefaultPermissions;
            }
            catch (Exception ex1)
            {
                // Catches failures outside the three inner blocks, such as one raised by
                // GetComputerId.
                registrationInfo.ExceptionMessage = $"General: {ex1.Message}";
            }
            return registrationInfo;
        }

        /// <summary>
        /// Converts the child elements of an XML element into a dictionary.
        /// </summary>
        /// <param name="element">XML to parse</param>
        /// <returns>A dictionary of element names to values or nested dictionaries.</returns>
        static object ConvertXmlToDic(XElement element)
        {
            // Elements with child elements become nested dictionaries and leaf elements their
            // text; <a>1</a><b><c>2</c></b> gives a → "1" and b → {c → "2"}.
            return element.Elements().Select(e => new { Key = e.Name, Value = e.Descendants().Any() ? ConvertXmlToDic(e) : (object)e.Value }).ToDictionary(e => e.Key, e => e.Value);
        }

        /// <summary>
        /// Get a reliable computer id.
        /// </summary>
        /// <returns>Returns the physical address of the first active network interface.</returns>
        static string GetComputerId()
        {
            // Takes the physical address, as hex digits without separators, of the first interface
            // in enumeration order whose status is Up; null when none is up.
            var macAddr = (
             from nic in NetworkInterface.GetAllNetworkInterfaces()
             where nic.OperationalStatus == OperationalStatus.Up
             select nic.GetPhysicalAddress().ToString()
            ).FirstOrDefault();
            return macAddr;
        }

        #endregion
    }
}

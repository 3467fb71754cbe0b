// Stand-in for the vendor's PhoneHome licence service. A licence-server stand-in always refuses: it
// answers the operations that the installer calls, RegisterInstallation2 and UninstallUnregister2,
// over HTTP SOAP 1.1 on 127.0.0.1 with the service's own refusal code, and prints each call's
// operation and fields. Any other operation gets a SOAP fault.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace PhoneHome
{
    /// <summary>
    /// The PhoneHome licence service stand-in, listening while this object lives.
    /// </summary>
    public sealed class LicenceServer : IDisposable
    {
        #region Constants

        /// <summary>
        /// The service's answer for a licence it does not hold.
        /// </summary>
        public const string Refusal = "naknolicense";

        private const string ServiceNamespace = "https://license.vendor.example/PhoneHome2/";
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly string[] AnsweredOperations = { "RegisterInstallation2", "UninstallUnregister2" };

        #endregion

        #region Variables

        private readonly HttpListener _listener = new HttpListener();
        private readonly TextWriter _output;
        private readonly Thread _thread;

        #endregion

        #region Constructor

        /// <summary>
        /// Starts listening on 127.0.0.1 at the given port; each call is printed to output.
        /// </summary>
        public LicenceServer(int port, TextWriter output)
        {
            _output = output;
            _listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
            _listener.Start();
            _thread = new Thread(Serve) { IsBackground = true };
            _thread.Start();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Stops listening.
        /// </summary>
        public void Dispose()
        {
            _listener.Close();
            _thread.Join();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception)
                {
                    return; // Closed.
                }

                try
                {
                    Answer(context);
                }
                catch (Exception e)
                {
                    _output.WriteLine("Bad request: " + e.Message);
                    context.Response.StatusCode = 400;
                    context.Response.Close();
                }
            }
        }

        private void Answer(HttpListenerContext context)
        {
            XElement call;
            using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
            {
                call = XDocument.Load(reader).Root.Element(Soap + "Body").Elements().First();
            }

            var operation = call.Name.LocalName;
            lock (_output)
            {
                _output.WriteLine("{0} {1}", operation, string.Join(" ", call.Elements().Select(t => t.Name.LocalName + "=" + t.Value)));
                _output.Flush();
            }

            XElement answer;
            if (call.Name.NamespaceName == ServiceNamespace && AnsweredOperations.Contains(operation))
            {
                XNamespace service = ServiceNamespace;
                answer = new XElement(service + (operation + "Response"), new XElement(service + (operation + "Result"), Refusal));
            }
            else
            {
                context.Response.StatusCode = 500;
                answer = new XElement(Soap + "Fault",
                                      new XElement("faultcode", "soap:Client"),
                                      new XElement("faultstring", "The licence service stand-in does not serve " + operation + "."));
            }

            var envelope = new XDocument(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", answer)));
            var body = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        #endregion
    }
}

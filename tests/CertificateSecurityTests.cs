/*
 * Checks the wire form of a certificate-secured call. The test trusts the service certificate and
 * installs the client certificate with its key. It then points DirectaApi at a local HttpListener
 * that captures one request body and answers 500, and parses the captured envelope. The envelope
 * must carry the client certificate as a binary token, a key encrypted for the service
 * certificate's issuer and an encrypted body, and the field code must not appear in plain text
 * anywhere.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using System.Xml.Linq;
using Melravik.Directa.Sdk.V1.Services;
using Xunit;

namespace Melravik.Directa.Sdk.V1.Tests
{
    public class CertificateSecurityTests
    {
        /// <summary>
        /// No server here reads WS-Security back, so a plain listener takes the request and the
        /// test reads what arrived; the call itself fails, since the listener can't answer securely.
        /// </summary>
        [Fact]
        public async Task SendsARequestSignedWithMyCertificateAndEncryptedForTheService()
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "certificates");
            var service = new X509Certificate2(Path.Combine(folder, "service.cer"));
            var client = new X509Certificate2(Path.Combine(folder, "client.p12"), "test");
            // Opening the LocalMachine store for writing needs rights to change machine-wide
            // stores, so the test needs those rights.
            var trustedPeople = new X509Store(StoreName.TrustedPeople, StoreLocation.LocalMachine);
            trustedPeople.Open(OpenFlags.ReadWrite);
            trustedPeople.Add(service);
            trustedPeople.Close();
            // Mono's certmgr stores the client certificate's private key beside it, in the machine's key pairs.
            using (var certmgr = Process.Start(new ProcessStartInfo("certmgr", "-add -c -m -p test My " + Path.Combine(folder, "client.p12")) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                certmgr.StandardOutput.ReadToEnd();
                certmgr.WaitForExit();
                // Stops the test here if certmgr could not import the client certificate.
                Assert.Equal(0, certmgr.ExitCode);
            }

            string url = "http://127.0.0.1:" + StandIn.FreePort() + "/";
            var listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            // The listener runs on its own task because GetContext blocks until the request
            // arrives, while the test thread is busy inside the API call.
            var received = Task.Run(() =>
            {
                var context = listener.GetContext();
                string body = new StreamReader(context.Request.InputStream).ReadToEnd();
                // Answering 500 with no body makes the client call fail, which the ThrowsAny below
                // expects.
                context.Response.StatusCode = 500;
                context.Response.Close();
                return body;
            });
            using (var api = DirectaApi.CreateUsingCertificateSecurity(url + "DirectaApi.asmx", Ski(client), Ski(service)))
                Assert.ThrowsAny<Exception>(() => api.GetRequestHeaderFieldValue(4711, "SECRET-FIELD"));
            string message = await received;
            listener.Stop();

            XNamespace wsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
            XNamespace xenc = "http://www.w3.org/2001/04/xmlenc#";
            XNamespace dsig = "http://www.w3.org/2000/09/xmldsig#";
            var envelope = XDocument.Parse(message).Root;
            var security = envelope.Descendants(wsse + "Security").Single();
            Assert.Equal(Convert.ToBase64String(client.RawData), (string)security.Element(wsse + "BinarySecurityToken"));
            Assert.Equal(service.Issuer, (string)security.Element(xenc + "EncryptedKey").Descendants(dsig + "X509IssuerName").Single());
            // The body's single child must be EncryptedData, meaning the whole operation element
            // was encrypted.
            Assert.Equal(xenc + "EncryptedData", envelope.Elements().Last().Elements().Single().Name);
            Assert.DoesNotContain("SECRET-FIELD", message);
        }

        static string Ski(X509Certificate2 certificate)
        {
            // The Subject Key Identifier extension comes back as hex text. Each pair of digits
            // becomes one byte, and the bytes are Base64-encoded: for example, hex 0A1B gives
            // bytes 0x0A and 0x1B, which encode to Chs=.
            string hex = ((X509SubjectKeyIdentifierExtension)certificate.Extensions["2.5.29.14"]).SubjectKeyIdentifier;
            return Convert.ToBase64String(Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(i * 2, 2), 16)).ToArray());
        }
    }
}

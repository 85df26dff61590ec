/*
 * Finds X.509 certificates in a Windows certificate store by subject key identifier or another
 * find type. Base64 identifiers are first turned into lowercase hex strings, the form passed to
 * FindBySubjectKeyIdentifier. All overloads end in the five-argument FindCertificate, which
 * returns a copy of the certificate only when exactly one matches and returns null otherwise.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography.X509Certificates;

namespace Melravik.Directa.Sdk.V1.Services
{
    internal static class X509CertificateTools
    {
        /// <summary>
        /// Null or empty input is returned unchanged. Otherwise each decoded byte becomes two
        /// lowercase hex digits, so base64 "AQI=" decodes to bytes 1 and 2 and gives "0102". Input
        /// that is not valid base64 throws FormatException.
        /// </summary>
        public static string ConvertBase64EncodedCertificateIdToHex(string certificateId)
        {
            if (string.IsNullOrEmpty(certificateId))
            {
                return certificateId;
            }
            else
            {
                byte[] bytes = Convert.FromBase64String(certificateId);
                StringBuilder hex = new StringBuilder(bytes.Length * 2);
                foreach (byte b in bytes)
                {
                    hex.Append(b.ToString("x2"));
                }
                return hex.ToString();
            }
        }

        /// <summary>
        /// Searches without restricting the results to valid certificates.
        /// </summary>
        public static X509Certificate2 FindCertificate(StoreLocation storeLocation, StoreName storeName, string base64EncodedSubjectKeyIdentifier)
        {
            return FindCertificate(storeLocation, storeName, X509FindType.FindBySubjectKeyIdentifier, ConvertBase64EncodedCertificateIdToHex(base64EncodedSubjectKeyIdentifier));
        }

        public static X509Certificate2 FindCertificate(StoreLocation storeLocation, StoreName storeName, X509FindType findType, object findValue)
        {
            return FindCertificate(storeLocation, storeName, findType, findValue, false);
        }

        public static X509Certificate2 FindCertificate(StoreLocation storeLocation, StoreName storeName, X509FindType findType, object findValue, bool validOnly)
        {
            X509Certificate2 toReturn = null;
            X509Store store = new X509Store(storeName, storeLocation);
            // OpenExistingOnly makes Open throw instead of creating the store when it does not
            // exist.
            store.Open(OpenFlags.OpenExistingOnly);
            try
            {
                X509Certificate2Collection foundCertificateCollection =  store.Certificates.Find(findType, findValue, validOnly);
                // There has to be only one
                if (foundCertificateCollection.Count == 1)
                {
                    // A new certificate is built from the match so the caller keeps a usable
                    // object after the loop below resets every found certificate.
                    toReturn = new X509Certificate2(foundCertificateCollection[0]);
                }
                foreach (X509Certificate2 cert in foundCertificateCollection)
                {
                    // Releases the resources of every found certificate, including the one just
                    // copied from.
                    cert.Reset();
                }
            }
            finally
            {
                // Runs even when Find throws, so the store is always closed once it has been
                // opened.
                store.Close();
            }
            return toReturn;
        }
    }
}

/*
 * Assembles the WCF channel stack for a service that expects WSE 3 style secured SOAP. The
 * assertion given to the constructor picks the WS-Security version. The settable properties carry
 * the algorithm suite, the size limit, the reader quotas and the HTTP or HTTPS choice into each
 * stack that CreateBindingElements builds. Each call builds fresh elements from the current
 * property values, so a change to a property affects only stacks built after it.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;
using System.Text;
using System.Xml;

namespace Melravik.Directa.Sdk.V1.Services.WseInterop
{
    /// <summary>
    /// The WSE 3 wire form: a mutual-certificate WS-Security message, SOAP 1.1 with WS-Addressing
    /// August 2004, over HTTP, or HTTPS when UseSsl is set.
    /// </summary>
    internal class WseHttpBinding : Binding
    {
        private readonly WseSecurityAssertion securityAssertion;

        public WseHttpBinding(WseSecurityAssertion securityAssertion)
        {
            this.securityAssertion = securityAssertion;
            this.DefaultAlgorithmSuite = SecurityAlgorithmSuite.Default;
            // 65536 bytes is the limit on a received message; a larger reply fails at the
            // transport.
            this.MaxReceivedMessageSize = 65536;
            this.ReaderQuotas = new XmlDictionaryReaderQuotas();
        }

        public SecurityAlgorithmSuite DefaultAlgorithmSuite { get; set; }

        public bool UseSsl { get; set; }

        public long MaxReceivedMessageSize { get; set; }

        public XmlDictionaryReaderQuotas ReaderQuotas { get; set; }

        public override string Scheme
        {
            get { return this.UseSsl ? "https" : "http"; }
        }

        public override BindingElementCollection CreateBindingElements()
        {
            // Any assertion other than MutualCertificate11 falls back to WS-Security 1.0 with the
            // Basic Security Profile.
            MessageSecurityVersion version = this.securityAssertion == WseSecurityAssertion.MutualCertificate11
                ? MessageSecurityVersion.WSSecurity11WSTrustFebruary2005WSSecureConversationFebruary2005WSSecurityPolicy11
                : MessageSecurityVersion.WSSecurity10WSTrustFebruary2005WSSecureConversationFebruary2005WSSecurityPolicy11BasicSecurityProfile10;
            SecurityBindingElement security = SecurityBindingElement.CreateMutualCertificateBindingElement(version, false);
            security.DefaultAlgorithmSuite = this.DefaultAlgorithmSuite;

            var encoding = new TextMessageEncodingBindingElement(MessageVersion.Soap11WSAddressingAugust2004, Encoding.UTF8);
            this.ReaderQuotas.CopyTo(encoding.ReaderQuotas);

            HttpTransportBindingElement transport = this.UseSsl ? new HttpsTransportBindingElement() : new HttpTransportBindingElement();
            transport.MaxReceivedMessageSize = this.MaxReceivedMessageSize;

            // WCF needs the transport element last in the stack, so security comes first, then
            // encoding, then transport.
            return new BindingElementCollection { security, encoding, transport };
        }
    }
}

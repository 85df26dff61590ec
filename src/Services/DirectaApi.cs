/*
 * Exposes a request, attachment, SLA, parts, approval and integration-setting API by forwarding
 * every call to a single IDirectaApiProvider held in the private Provider property. The provider
 * is fixed at construction: it is either passed in directly or built from a URL by a factory, and
 * the static Create methods pair the URL with a factory for anonymous, Windows, basic or
 * certificate authentication. Almost every method hands its arguments straight to the provider
 * method of the same name and returns the result unchanged. GetRequest and
 * UpdateRequestFieldValues are the two exceptions, converting between XML and typed objects around
 * the call. Dispose passes disposal on to the provider, so an instance should be disposed when it
 * is no longer needed.
 */
using System;
using Melravik.Directa.Sdk.V1.Request;
using System.Security.Cryptography.X509Certificates;
using System.Net;

namespace Melravik.Directa.Sdk.V1.Services
{
    public class DirectaApi : IDisposable
    {
        /// <summary>
        /// Stores the provider as given without any check; with a null provider every forwarding
        /// method throws NullReferenceException, while Dispose skips it.
        /// </summary>
        public DirectaApi(IDirectaApiProvider provider)
        {
            Provider = provider;
        }

        /// <summary>
        /// The factory is used once, to build the provider from the URL, and is not kept; a null
        /// factory throws NullReferenceException here.
        /// </summary>
        public DirectaApi(string url, IDirectaApiProviderFactory factory)
        {
            this.Provider = factory.Create(url);
        }

        /// <summary>
        /// Equivalent to CreateUsingAnonymousAuthentication, since both construct the
        /// anonymous-authentication factory and delegate to the URL-and-factory constructor.
        /// </summary>
        public DirectaApi(string url)
            : this(url, new DirectaApiProviderFactoryAnonymousAuthentication())
        {

        }

        public static DirectaApi CreateUsingAnonymousAuthentication(string url)
        {
            return new DirectaApi(url, new DirectaApiProviderFactoryAnonymousAuthentication());
        }

        /// <summary>
        /// Differs from CreateUsingWindowsAuthentication only in setting NetworkCredential to null
        /// instead of a caller-supplied credential.
        /// </summary>
        public static DirectaApi CreateUsingWindowsAuthenticationDefaultCredentials(string url)
        {
            return new DirectaApi(url, new DirectaApiProviderFactoryWindowsAuthentication { NetworkCredential = null });
        }

        public static DirectaApi CreateUsingWindowsAuthentication(string url, NetworkCredential networkCredential)
        {
            return new DirectaApi(url, new DirectaApiProviderFactoryWindowsAuthentication { NetworkCredential = networkCredential });
        }

        public static DirectaApi CreateUsingBasicAuthentication(string url, string username, string password)
        {
            return new DirectaApi(url, new DirectaApiProviderFactoryBasicAuthentication { Username = username, Password = password });
        }

        /// <summary>
        /// Both subject key identifiers are passed on as base64 strings; this method does not
        /// decode or validate them.
        /// </summary>
        public static DirectaApi CreateUsingCertificateSecurity(string url, string base64MySubjectKeyIdentifier, string base64DirectaSubjectKeyIdentifier)
        {
            return new DirectaApi(url, new DirectaApiProviderFactoryCertificateSecurity { Base64MySubjectKeyIdentifier = base64MySubjectKeyIdentifier, Base64DirectaSubjectKeyIdentifier = base64DirectaSubjectKeyIdentifier });
        }

        /// <summary>
        /// Assigned only by the constructors and read by every public method, so all calls on one
        /// instance share the same provider and its authentication.
        /// </summary>
        private IDirectaApiProvider Provider { get; set; }

        public string GetAttachmentName(int attachmentId)
        {
            return Provider.GetAttachmentName(attachmentId);
        }

        public string GetAttachmentComments(int attachmentId)
        {
            return Provider.GetAttachmentComments(attachmentId);
        }

        public int GetAttachmentSize(int attachmentId)
        {
            return Provider.GetAttachmentSize(attachmentId);
        }

        public byte[] GetAttachmentData(int attachmentId)
        {
            return Provider.GetAttachmentData(attachmentId);
        }

        public byte[] GetAttachmentDataChunk(int attachmentId, int chunkStartPosition, int maxChunkSize )
        {
            return Provider.GetAttachmentDataChunk(attachmentId, chunkStartPosition, maxChunkSize);
        }

        public void SetRequestHeaderFieldValue(int requestId, string fieldCode, string fieldValue)
        {
            Provider.SetRequestHeaderFieldValue(requestId, fieldCode, fieldValue);
        }

        public string GetRequestHeaderFieldValue(int requestId, string fieldCode)
        {
            return Provider.GetRequestHeaderFieldValue(requestId, fieldCode);
        }

        public void SetRequestSupplierFieldValue(int requestId, string supplierCode, string fieldCode, string fieldValue)
        {
            Provider.SetRequestSupplierFieldValue(requestId, supplierCode, fieldCode, fieldValue);
        }

        public string GetRequestSupplierFieldValue(int requestId, string supplierCode, string fieldCode)
        {
            return Provider.GetRequestSupplierFieldValue(requestId, supplierCode, fieldCode);
        }

        public void SetRequestItemFieldValue(int requestId, int lineNumber, string fieldCode, string fieldValue)
        {
            Provider.SetRequestItemFieldValue(requestId, lineNumber, fieldCode, fieldValue);
        }

        public string GetRequestItemFieldValue(int requestId, int lineNumber, string fieldCode)
        {
            return Provider.GetRequestItemFieldValue(requestId, lineNumber, fieldCode);
        }

        /// <summary>
        /// The provider returns the request as an XML string, and DirectaRequest.CreateFromXml
        /// parses it into the returned object; the second argument is a fixed 5 supplied on every
        /// call.
        /// </summary>
        public DirectaRequest GetRequest(int requestId)
        {
            // Any failure while fetching surfaces here, before parsing is attempted.
            string xml = Provider.GetRequestXmlAsString(requestId, 5);
            // A parse error in the returned XML surfaces from CreateFromXml, after the provider
            // call has already completed.
            return DirectaRequest.CreateFromXml(xml);
        }

        public RequestState GetRequestStatus(int requestId)
        {
            return Provider.GetRequestStatus(requestId);
        }

        public bool IsRequestForAClient(int requestId)
        {
            return Provider.IsRequestForAClient(requestId);
        }

        /// <summary>
        /// Returns a nullable id, so callers must handle null rather than assume a client is always
        /// present.
        /// </summary>
        public int? GetRequestClientId(int requestId)
        {
            return Provider.GetRequestClientId(requestId);
        }

        /// <summary>
        /// The typed field values are serialized with ToXml before being sent, so the provider only
        /// ever receives XML; a null requestFieldValues throws NullReferenceException before the
        /// provider is called.
        /// </summary>
        public void UpdateRequestFieldValues(int requestId, RequestFieldValues requestFieldValues, bool throwIfFieldNotfound)
        {
            Provider.UpdateRequestFieldValues(requestId, requestFieldValues.ToXml(), throwIfFieldNotfound);
        }

        public void SetRequestStatusDescription(int requestId, string statusDescription)
        {
            Provider.SetRequestStatusDescription(requestId, statusDescription);
        }

        public void SetRequestStatusExpectedCompletionDate(int requestId, DateTime expectedCompletionDate)
        {
            // The date is passed as given; ClearRequestStatusExpectedCompletionDate is the
            // separate call for removing it.
            Provider.SetRequestStatusExpectedCompletionDate(requestId, expectedCompletionDate);
        }

        public void ClearRequestStatusExpectedCompletionDate(int requestId)
        {
            Provider.ClearRequestStatusExpectedCompletionDate(requestId);
        }

        public void AppendRequestStatusComment(int requestId, string userName, string comment)
        {
            Provider.AppendRequestStatusComment(requestId, userName, comment);
        }

        public void CompleteRequest(int requestId)
        {
            Provider.CompleteRequest(requestId);
        }

        public void AddAuditForRequest(int requestId, string auditText)
        {
            Provider.AddAuditForRequest(requestId, auditText);
        }

        public void CompleteRequestFulfilmentActivity(int requestId, int activityInstanceId)
        {
            Provider.CompleteRequestFulfilmentActivity(requestId, activityInstanceId);
        }

        public SLAOpenResult OpenSLA(int requestId, string name)
        {
            return Provider.OpenSLA(requestId, name);
        }

        public SLACloseResult CloseSLA(int requestId, string name)
        {
            return Provider.CloseSLA(requestId, name);
        }

        public int AddPart(int requestId, string supplierCode, string partNumber, int quantity)
        {
            return Provider.AddPart(requestId, supplierCode, partNumber, quantity);
        }

        public int AddOffCataloguePart(int requestId, string supplierCode, string partNumber, string partDescription, int quantity, decimal price)
        {
            return Provider.AddOffCataloguePart(requestId, supplierCode, partNumber, partDescription, quantity, price);
        }

        public void Approve(int requestId, int approvalMemberId, string comment)
        {
            Provider.Approve(requestId, approvalMemberId, comment);
        }

        public void Decline(int requestId, int approvalMemberId, string comment)
        {
            Provider.Decline(requestId, approvalMemberId, comment);
        }

        public bool DoesIntegrationSettingExist(string sectionName, string settingName)
        {
            return Provider.DoesIntegrationSettingExist(sectionName, settingName);
        }

        public void CreateIntegrationSettingAsText(string sectionName, string settingName)
        {
            Provider.CreateIntegrationSettingAsText(sectionName, settingName);
        }

        public void CreateIntegrationSettingAsPassword(string sectionName, string settingName)
        {
            Provider.CreateIntegrationSettingAsPassword(sectionName, settingName);
        }

        public string GetIntegrationSettingValue(string sectionName, string settingName)
        {
            return Provider.GetIntegrationSettingValue(sectionName, settingName);
        }

        public void SetIntegrationSettingValue(string sectionName, string settingName, string value)
        {
            Provider.SetIntegrationSettingValue(sectionName, settingName, value);
        }

        public string GetIntegrationSettingValueForClient(int clientId, string sectionName, string settingName)
        {
            return Provider.GetIntegrationSettingValueForClient(clientId, sectionName, settingName);
        }

        public void SetIntegrationSettingValueForClient(int clientId, string sectionName, string settingName, string value)
        {
            Provider.SetIntegrationSettingValueForClient(clientId, sectionName, settingName, value);
        }

        public void SetIntegrationSettingValueForClientToDefault(int clientId, string sectionName, string settingName)
        {
            Provider.SetIntegrationSettingValueForClientToDefault(clientId, sectionName, settingName);
        }

        /// <summary>
        /// The null check keeps disposal from throwing when the provider was never set. Provider is
        /// not cleared afterwards, so each call to Dispose forwards to the provider's Dispose
        /// again.
        /// </summary>
        public void Dispose()
        {
            if (Provider != null)
            {
                Provider.Dispose();
            }
        }
    }
}

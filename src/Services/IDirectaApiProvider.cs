/*
 * Describes the synchronous operations a caller can run against the Directa API: reading
 * attachments, getting and setting request header, supplier and item field values, moving a
 * request through status, SLA, parts and approval steps, and managing integration settings
 * globally or per client. Every member has a same-named operation on the internal DirectaApiSoap
 * contract. Where that contract uses wrapper request and response types, this interface takes
 * plain arguments and returns plain values instead. Providers come from IDirectaApiProviderFactory
 * and are disposable.
 */
using System;

namespace Melravik.Directa.Sdk.V1.Services
{
    /// <summary>
    /// Extends IDisposable, so whoever obtains a provider, for example from
    /// IDirectaApiProviderFactory.Create, is responsible for disposing it.
    /// </summary>
    public interface IDirectaApiProvider : IDisposable
    {
        string GetAttachmentName(int attachmentId);

        string GetAttachmentComments(int attachmentId);

        int GetAttachmentSize(int attachmentId);

        byte[] GetAttachmentData(int attachmentId);

        byte[] GetAttachmentDataChunk(int attachmentId, int chunkStartPosition, int maxChunkSize);

        void SetRequestHeaderFieldValue(int requestId, string fieldCode, string fieldValue);

        string GetRequestHeaderFieldValue(int requestId, string fieldCode);

        void SetRequestSupplierFieldValue(int requestId, string supplierCode, string fieldCode, string fieldValue);

        string GetRequestSupplierFieldValue(int requestId, string supplierCode, string fieldCode);

        void SetRequestItemFieldValue(int requestId, int lineNumber, string fieldCode, string fieldValue);

        string GetRequestItemFieldValue(int requestId, int lineNumber, string fieldCode);

        string GetRequestXmlAsString(int requestId, int schemaVersion);

        /// <summary>
        /// Result is one of the seven RequestState values, Draft through Completed.
        /// </summary>
        RequestState GetRequestStatus(int requestId);

        bool IsRequestForAClient(int requestId);

        /// <summary>
        /// Nullable result, so callers must handle null coming back.
        /// </summary>
        int? GetRequestClientId(int requestId);

        void UpdateRequestFieldValues(int requestId, string updateRequestXml, bool throwIfFieldNotfound);

        void SetRequestStatusDescription(int requestId, string statusDescription);

        void SetRequestStatusExpectedCompletionDate(int requestId, DateTime expectedCompletionDate);

        void ClearRequestStatusExpectedCompletionDate(int requestId);

        void AppendRequestStatusComment(int requestId, string userName, string comment);

        void CompleteRequest(int requestId);

        void AddAuditForRequest(int requestId, string auditText);

        void CompleteRequestFulfilmentActivity(int requestId, int activityInstanceId);

        /// <summary>
        /// Outcome is one of OpenedSuccessfully, IsAlreadyOpen or IsAlreadyClosed, so repeat or
        /// late calls come back as a value rather than a distinct call shape.
        /// </summary>
        SLAOpenResult OpenSLA(int requestId, string name);

        /// <summary>
        /// Outcome is one of ClosedSuccessfully, IsAlreadyClosed or HasNotBeenOpened.
        /// </summary>
        SLACloseResult CloseSLA(int requestId, string name);

        int AddPart(int requestId, string supplierCode, string partNumber, int quantity);

        int AddOffCataloguePart(int requestId, string supplierCode, string partNumber, string partDescription,
            int quantity, decimal price);

        void Approve(int requestId, int approvalMemberId, string comment);

        void Decline(int requestId, int approvalMemberId, string comment);

        bool DoesIntegrationSettingExist(string sectionName, string settingName);

        void CreateIntegrationSettingAsText(string sectionName, string settingName);

        void CreateIntegrationSettingAsPassword(string sectionName, string settingName);

        string GetIntegrationSettingValue(string sectionName, string settingName);

        void SetIntegrationSettingValue(string sectionName, string settingName, string value);

        string GetIntegrationSettingValueForClient(int clientId, string sectionName, string settingName);

        void SetIntegrationSettingValueForClient(int clientId, string sectionName, string settingName, string value);

        void SetIntegrationSettingValueForClientToDefault(int clientId, string sectionName, string settingName);
    }
}

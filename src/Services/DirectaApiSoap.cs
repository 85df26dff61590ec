using System;
using System.Xml.Serialization;
using System.ServiceModel;

namespace Melravik.Directa.Sdk.V1.Services {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ServiceModel.ServiceContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/", ConfigurationName="Melravik.Directa.Sdk.V1.Services.DirectaApiSoap")]
	internal interface DirectaApiSoap {
		
		[System.ServiceModel.OperationContractAttribute(Action="http://directa.melravik.com/DirectaApi/SetRequestHeaderFieldValue", ReplyAction="*")]
		SetRequestHeaderFieldValueResponse SetRequestHeaderFieldValue(SetRequestHeaderFieldValueRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://directa.melravik.com/DirectaApi/GetRequestHeaderFieldValue", ReplyAction="*")]
		GetRequestHeaderFieldValueResponse GetRequestHeaderFieldValue(GetRequestHeaderFieldValueRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://directa.melravik.com/DirectaApi/SetRequestSupplierFieldValue", ReplyAction="*")]
		SetRequestSupplierFieldValueResponse SetRequestSupplierFieldValue(SetRequestSupplierFieldValueRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://directa.melravik.com/DirectaApi/GetRequestSupplierFieldValue", ReplyAction="*")]
		GetRequestSupplierFieldValueResponse GetRequestSupplierFieldValue(GetRequestSupplierFieldValueRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://directa.melravik.com/DirectaApi/SetRequestItemFieldValue", ReplyAction="*")]
		SetRequestItemFieldValueResponse SetRequestItemFieldValue(SetRequestItemFieldValueRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://directa.melravik.com/DirectaApi/GetRequestItemFieldValue", ReplyAction="*")]
		GetRequestItemFieldValueResponse GetRequestItemFieldValue(GetRequestItemFieldValueRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://directa.melravik.com/DirectaApi/GetRequestXmlAsString", ReplyAction="*")]
		GetRequestXmlAsStringResponse GetRequestXmlAsString(GetRequestXmlAsStringRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://directa.melravik.com/DirectaApi/GetRequestStatus", ReplyAction="*")]
		Melravik.Directa.Sdk.V1.Services.RequestState GetRequestStatus(int requestId);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://directa.melravik.com/DirectaApi/IsRequestForAClient", ReplyAction="*")]
		bool IsRequestForAClient(int requestId);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://directa.melravik.com/DirectaApi/GetRequestClientId", ReplyAction="*")]
		System.Nullable<int> GetRequestClientId(int requestId);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://directa.melravik.com/DirectaApi/UpdateRequestFieldValues", ReplyAction="*")]
		UpdateRequestFieldValuesResponse UpdateRequestFieldValues(UpdateRequestFieldValuesRequest request);

		
		[System.ServiceModel.OperationContractAttribute(Action="http://directa.melravik.com/DirectaApi/GetAttachmentName", ReplyAction="*")]
		GetAttachmentNameResponse GetAttachmentName(GetAttachmentNameRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://directa.melravik.com/DirectaApi/GetAttachmentComments", ReplyAction="*")]
		GetAttachmentCommentsResponse GetAttachmentComments(GetAttachmentCommentsRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://directa.melravik.com/DirectaApi/GetAttachmentSize", ReplyAction="*")]
		int GetAttachmentSize(int attachmentId);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://directa.melravik.com/DirectaApi/GetAttachmentData", ReplyAction="*")]
		GetAttachmentDataResponse GetAttachmentData(GetAttachmentDataRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://directa.melravik.com/DirectaApi/GetAttachmentDataChunk", ReplyAction="*")]
		GetAttachmentDataChunkResponse GetAttachmentDataChunk(GetAttachmentDataChunkRequest request);

		
		[System.ServiceModel.OperationContractAttribute(Action="http://directa.melravik.com/DirectaApi/SetRequestStatusDescription", ReplyAction="*")]
		SetRequestStatusDescriptionResponse SetRequestStatusDescription(SetRequestStatusDescriptionRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://directa.melravik.com/DirectaApi/SetRequestStatusExpectedCompletionDate", ReplyAction="*")]
		void SetRequestStatusExpectedCompletionDate(int requestId, System.DateTime expectedCompletionDate);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://directa.melravik.com/DirectaApi/ClearRequestStatusExpectedCompletionDate", ReplyAction="*")]
		void ClearRequestStatusExpectedCompletionDate(int requestId);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://directa.melravik.com/DirectaApi/AppendRequestStatusComment", ReplyAction="*")]
		AppendRequestStatusCommentResponse AppendRequestStatusComment(AppendRequestStatusCommentRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://directa.melravik.com/DirectaApi/CompleteRequest", ReplyAction="*")]
		void CompleteRequest(int requestId);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://directa.melravik.com/DirectaApi/AddAuditForRequest", ReplyAction="*")]
		AddAuditForRequestResponse AddAuditForRequest(AddAuditForRequestRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://directa.melravik.com/DirectaApi/CompleteRequestFulfilmentActivity", ReplyAction="*")]
		void CompleteRequestFulfilmentActivity(int requestId, int activityInstanceId);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://directa.melravik.com/DirectaApi/OpenSLA", ReplyAction="*")]
		OpenSLAResponse OpenSLA(OpenSLARequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://directa.melravik.com/DirectaApi/CloseSLA", ReplyAction="*")]
		CloseSLAResponse CloseSLA(CloseSLARequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://directa.melravik.com/DirectaApi/AddPart", ReplyAction="*")]
		AddPartResponse AddPart(AddPartRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://directa.melravik.com/DirectaApi/AddOffCataloguePart", ReplyAction="*")]
		AddOffCataloguePartResponse AddOffCataloguePart(AddOffCataloguePartRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://directa.melravik.com/DirectaApi/Approve", ReplyAction="*")]
		ApproveResponse Approve(ApproveRequest request);

		[System.ServiceModel.OperationContractAttribute(Action="http://directa.melravik.com/DirectaApi/Decline", ReplyAction="*")]
		DeclineResponse Decline(DeclineRequest request);

		
		[System.ServiceModel.OperationContractAttribute(Action="http://directa.melravik.com/DirectaApi/DoesIntegrationSettingExist", ReplyAction="*")]
		DoesIntegrationSettingExistResponse DoesIntegrationSettingExist(DoesIntegrationSettingExistRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://directa.melravik.com/DirectaApi/CreateIntegrationSettingAsText", ReplyAction="*")]
		CreateIntegrationSettingAsTextResponse CreateIntegrationSettingAsText(CreateIntegrationSettingAsTextRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://directa.melravik.com/DirectaApi/CreateIntegrationSettingAsPassword", ReplyAction="*")]
		CreateIntegrationSettingAsPasswordResponse CreateIntegrationSettingAsPassword(CreateIntegrationSettingAsPasswordRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://directa.melravik.com/DirectaApi/GetIntegrationSettingValue", ReplyAction="*")]
		GetIntegrationSettingValueResponse GetIntegrationSettingValue(GetIntegrationSettingValueRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://directa.melravik.com/DirectaApi/SetIntegrationSettingValue", ReplyAction="*")]
		SetIntegrationSettingValueResponse SetIntegrationSettingValue(SetIntegrationSettingValueRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://directa.melravik.com/DirectaApi/GetIntegrationSettingValueForClient", ReplyAction="*")]
		GetIntegrationSettingValueForClientResponse GetIntegrationSettingValueForClient(GetIntegrationSettingValueForClientRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://directa.melravik.com/DirectaApi/SetIntegrationSettingValueForClient", ReplyAction="*")]
		SetIntegrationSettingValueForClientResponse SetIntegrationSettingValueForClient(SetIntegrationSettingValueForClientRequest request);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://directa.melravik.com/DirectaApi/SetIntegrationSettingValueForClientToDefault", ReplyAction="*")]
		SetIntegrationSettingValueForClientToDefaultResponse SetIntegrationSettingValueForClientToDefault(SetIntegrationSettingValueForClientToDefaultRequest request);
	}
}

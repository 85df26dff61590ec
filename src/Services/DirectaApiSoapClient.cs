namespace Melravik.Directa.Sdk.V1.Services {
    using System.Diagnostics.CodeAnalysis;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class DirectaApiSoapClient : System.ServiceModel.ClientBase<DirectaApiSoap>, DirectaApiSoap {
        
        public DirectaApiSoapClient() {
        }
        
        public DirectaApiSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DirectaApiSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DirectaApiSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DirectaApiSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetRequestHeaderFieldValueResponse DirectaApiSoap.SetRequestHeaderFieldValue(SetRequestHeaderFieldValueRequest request) {
            return base.Channel.SetRequestHeaderFieldValue(request);
        }
        
        public void SetRequestHeaderFieldValue(int requestId, string fieldCode, string fieldValue) {
            SetRequestHeaderFieldValueRequest inValue = new SetRequestHeaderFieldValueRequest();
            inValue.Body = new SetRequestHeaderFieldValueRequestBody();
            inValue.Body.requestId = requestId;
            inValue.Body.fieldCode = fieldCode;
            inValue.Body.fieldValue = fieldValue;
            SetRequestHeaderFieldValueResponse retVal = ((DirectaApiSoap)(this)).SetRequestHeaderFieldValue(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRequestHeaderFieldValueResponse DirectaApiSoap.GetRequestHeaderFieldValue(GetRequestHeaderFieldValueRequest request) {
            return base.Channel.GetRequestHeaderFieldValue(request);
        }
        
        public string GetRequestHeaderFieldValue(int requestId, string fieldCode) {
            GetRequestHeaderFieldValueRequest inValue = new GetRequestHeaderFieldValueRequest();
            inValue.Body = new GetRequestHeaderFieldValueRequestBody();
            inValue.Body.requestId = requestId;
            inValue.Body.fieldCode = fieldCode;
            GetRequestHeaderFieldValueResponse retVal = ((DirectaApiSoap)(this)).GetRequestHeaderFieldValue(inValue);
            return retVal.Body.GetRequestHeaderFieldValueResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetRequestSupplierFieldValueResponse DirectaApiSoap.SetRequestSupplierFieldValue(SetRequestSupplierFieldValueRequest request) {
            return base.Channel.SetRequestSupplierFieldValue(request);
        }
        
        public void SetRequestSupplierFieldValue(int requestId, string supplierCode, string fieldCode, string fieldValue) {
            SetRequestSupplierFieldValueRequest inValue = new SetRequestSupplierFieldValueRequest();
            inValue.Body = new SetRequestSupplierFieldValueRequestBody();
            inValue.Body.requestId = requestId;
            inValue.Body.supplierCode = supplierCode;
            inValue.Body.fieldCode = fieldCode;
            inValue.Body.fieldValue = fieldValue;
            SetRequestSupplierFieldValueResponse retVal = ((DirectaApiSoap)(this)).SetRequestSupplierFieldValue(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRequestSupplierFieldValueResponse DirectaApiSoap.GetRequestSupplierFieldValue(GetRequestSupplierFieldValueRequest request) {
            return base.Channel.GetRequestSupplierFieldValue(request);
        }
        
        public string GetRequestSupplierFieldValue(int requestId, string supplierCode, string fieldCode) {
            GetRequestSupplierFieldValueRequest inValue = new GetRequestSupplierFieldValueRequest();
            inValue.Body = new GetRequestSupplierFieldValueRequestBody();
            inValue.Body.requestId = requestId;
            inValue.Body.supplierCode = supplierCode;
            inValue.Body.fieldCode = fieldCode;
            GetRequestSupplierFieldValueResponse retVal = ((DirectaApiSoap)(this)).GetRequestSupplierFieldValue(inValue);
            return retVal.Body.GetRequestSupplierFieldValueResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetRequestItemFieldValueResponse DirectaApiSoap.SetRequestItemFieldValue(SetRequestItemFieldValueRequest request) {
            return base.Channel.SetRequestItemFieldValue(request);
        }
        
        public void SetRequestItemFieldValue(int requestId, int lineNumber, string fieldCode, string fieldValue) {
            SetRequestItemFieldValueRequest inValue = new SetRequestItemFieldValueRequest();
            inValue.Body = new SetRequestItemFieldValueRequestBody();
            inValue.Body.requestId = requestId;
            inValue.Body.lineNumber = lineNumber;
            inValue.Body.fieldCode = fieldCode;
            inValue.Body.fieldValue = fieldValue;
            SetRequestItemFieldValueResponse retVal = ((DirectaApiSoap)(this)).SetRequestItemFieldValue(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRequestItemFieldValueResponse DirectaApiSoap.GetRequestItemFieldValue(GetRequestItemFieldValueRequest request) {
            return base.Channel.GetRequestItemFieldValue(request);
        }
        
        public string GetRequestItemFieldValue(int requestId, int lineNumber, string fieldCode) {
            GetRequestItemFieldValueRequest inValue = new GetRequestItemFieldValueRequest();
            inValue.Body = new GetRequestItemFieldValueRequestBody();
            inValue.Body.requestId = requestId;
            inValue.Body.lineNumber = lineNumber;
            inValue.Body.fieldCode = fieldCode;
            GetRequestItemFieldValueResponse retVal = ((DirectaApiSoap)(this)).GetRequestItemFieldValue(inValue);
            return retVal.Body.GetRequestItemFieldValueResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRequestXmlAsStringResponse DirectaApiSoap.GetRequestXmlAsString(GetRequestXmlAsStringRequest request) {
            return base.Channel.GetRequestXmlAsString(request);
        }
        
        public string GetRequestXmlAsString(int requestId, int schemaVersion) {
            GetRequestXmlAsStringRequest inValue = new GetRequestXmlAsStringRequest();
            inValue.Body = new GetRequestXmlAsStringRequestBody();
            inValue.Body.requestId = requestId;
            inValue.Body.schemaVersion = schemaVersion;
            GetRequestXmlAsStringResponse retVal = ((DirectaApiSoap)(this)).GetRequestXmlAsString(inValue);
            return retVal.Body.GetRequestXmlAsStringResult;
        }
        
        public RequestState GetRequestStatus(int requestId) {
            return base.Channel.GetRequestStatus(requestId);
        }
        
        public bool IsRequestForAClient(int requestId) {
            return base.Channel.IsRequestForAClient(requestId);
        }
        
        public System.Nullable<int> GetRequestClientId(int requestId) {
            return base.Channel.GetRequestClientId(requestId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateRequestFieldValuesResponse DirectaApiSoap.UpdateRequestFieldValues(UpdateRequestFieldValuesRequest request) {
            return base.Channel.UpdateRequestFieldValues(request);
        }
        
        public void UpdateRequestFieldValues(int requestId, string updateRequestXml, bool throwIfFieldNotfound) {
            UpdateRequestFieldValuesRequest inValue = new UpdateRequestFieldValuesRequest();
            inValue.Body = new UpdateRequestFieldValuesRequestBody();
            inValue.Body.requestId = requestId;
            inValue.Body.updateRequestXml = updateRequestXml;
            inValue.Body.throwIfFieldNotfound = throwIfFieldNotfound;
            UpdateRequestFieldValuesResponse retVal = ((DirectaApiSoap)(this)).UpdateRequestFieldValues(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAttachmentNameResponse DirectaApiSoap.GetAttachmentName(GetAttachmentNameRequest request) {
            return base.Channel.GetAttachmentName(request);
        }
        
        public string GetAttachmentName(int attachmentId) {
            GetAttachmentNameRequest inValue = new GetAttachmentNameRequest();
            inValue.Body = new GetAttachmentNameRequestBody();
            inValue.Body.attachmentId = attachmentId;
            GetAttachmentNameResponse retVal = ((DirectaApiSoap)(this)).GetAttachmentName(inValue);
            return retVal.Body.GetAttachmentNameResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAttachmentCommentsResponse DirectaApiSoap.GetAttachmentComments(GetAttachmentCommentsRequest request) {
            return base.Channel.GetAttachmentComments(request);
        }
        
        public string GetAttachmentComments(int attachmentId) {
            GetAttachmentCommentsRequest inValue = new GetAttachmentCommentsRequest();
            inValue.Body = new GetAttachmentCommentsRequestBody();
            inValue.Body.attachmentId = attachmentId;
            GetAttachmentCommentsResponse retVal = ((DirectaApiSoap)(this)).GetAttachmentComments(inValue);
            return retVal.Body.GetAttachmentCommentsResult;
        }
        
        public int GetAttachmentSize(int attachmentId) {
            return base.Channel.GetAttachmentSize(attachmentId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAttachmentDataResponse DirectaApiSoap.GetAttachmentData(GetAttachmentDataRequest request) {
            return base.Channel.GetAttachmentData(request);
        }
        
        public byte[] GetAttachmentData(int attachmentId) {
            GetAttachmentDataRequest inValue = new GetAttachmentDataRequest();
            inValue.Body = new GetAttachmentDataRequestBody();
            inValue.Body.attachmentId = attachmentId;
            GetAttachmentDataResponse retVal = ((DirectaApiSoap)(this)).GetAttachmentData(inValue);
            return retVal.Body.GetAttachmentDataResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAttachmentDataChunkResponse DirectaApiSoap.GetAttachmentDataChunk(GetAttachmentDataChunkRequest request) {
            return base.Channel.GetAttachmentDataChunk(request);
        }
        
        public byte[] GetAttachmentDataChunk(int attachmentId, int chunkStartPosition, int maxChunkSize) {
            GetAttachmentDataChunkRequest inValue = new GetAttachmentDataChunkRequest();
            inValue.Body = new GetAttachmentDataChunkRequestBody();
            inValue.Body.attachmentId = attachmentId;
            inValue.Body.chunkStartPosition = chunkStartPosition;
            inValue.Body.maxChunkSize = maxChunkSize;
            GetAttachmentDataChunkResponse retVal = ((DirectaApiSoap)(this)).GetAttachmentDataChunk(inValue);
            return retVal.Body.GetAttachmentDataChunkResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetRequestStatusDescriptionResponse DirectaApiSoap.SetRequestStatusDescription(SetRequestStatusDescriptionRequest request) {
            return base.Channel.SetRequestStatusDescription(request);
        }
        
        public void SetRequestStatusDescription(int requestId, string statusDescription) {
            SetRequestStatusDescriptionRequest inValue = new SetRequestStatusDescriptionRequest();
            inValue.Body = new SetRequestStatusDescriptionRequestBody();
            inValue.Body.requestId = requestId;
            inValue.Body.statusDescription = statusDescription;
            SetRequestStatusDescriptionResponse retVal = ((DirectaApiSoap)(this)).SetRequestStatusDescription(inValue);
        }
        
        public void SetRequestStatusExpectedCompletionDate(int requestId, System.DateTime expectedCompletionDate) {
            base.Channel.SetRequestStatusExpectedCompletionDate(requestId, expectedCompletionDate);
        }
        
        public void ClearRequestStatusExpectedCompletionDate(int requestId) {
            base.Channel.ClearRequestStatusExpectedCompletionDate(requestId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AppendRequestStatusCommentResponse DirectaApiSoap.AppendRequestStatusComment(AppendRequestStatusCommentRequest request) {
            return base.Channel.AppendRequestStatusComment(request);
        }
        
        public void AppendRequestStatusComment(int requestId, string userName, string comment) {
            AppendRequestStatusCommentRequest inValue = new AppendRequestStatusCommentRequest();
            inValue.Body = new AppendRequestStatusCommentRequestBody();
            inValue.Body.requestId = requestId;
            inValue.Body.userName = userName;
            inValue.Body.comment = comment;
            AppendRequestStatusCommentResponse retVal = ((DirectaApiSoap)(this)).AppendRequestStatusComment(inValue);
        }
        
        public void CompleteRequest(int requestId) {
            base.Channel.CompleteRequest(requestId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddAuditForRequestResponse DirectaApiSoap.AddAuditForRequest(AddAuditForRequestRequest request) {
            return base.Channel.AddAuditForRequest(request);
        }
        
        public void AddAuditForRequest(int requestId, string auditText) {
            AddAuditForRequestRequest inValue = new AddAuditForRequestRequest();
            inValue.Body = new AddAuditForRequestRequestBody();
            inValue.Body.requestId = requestId;
            inValue.Body.auditText = auditText;
            AddAuditForRequestResponse retVal = ((DirectaApiSoap)(this)).AddAuditForRequest(inValue);
        }
        
        public void CompleteRequestFulfilmentActivity(int requestId, int activityInstanceId) {
            base.Channel.CompleteRequestFulfilmentActivity(requestId, activityInstanceId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OpenSLAResponse DirectaApiSoap.OpenSLA(OpenSLARequest request) {
            return base.Channel.OpenSLA(request);
        }
        
        public SLAOpenResult OpenSLA(int requestId, string name) {
            OpenSLARequest inValue = new OpenSLARequest();
            inValue.Body = new OpenSLARequestBody();
            inValue.Body.requestId = requestId;
            inValue.Body.name = name;
            OpenSLAResponse retVal = ((DirectaApiSoap)(this)).OpenSLA(inValue);
            return retVal.Body.OpenSLAResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CloseSLAResponse DirectaApiSoap.CloseSLA(CloseSLARequest request) {
            return base.Channel.CloseSLA(request);
        }
        
        public SLACloseResult CloseSLA(int requestId, string name) {
            CloseSLARequest inValue = new CloseSLARequest();
            inValue.Body = new CloseSLARequestBody();
            inValue.Body.requestId = requestId;
            inValue.Body.name = name;
            CloseSLAResponse retVal = ((DirectaApiSoap)(this)).CloseSLA(inValue);
            return retVal.Body.CloseSLAResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddPartResponse DirectaApiSoap.AddPart(AddPartRequest request) {
            return base.Channel.AddPart(request);
        }
        
        public int AddPart(int requestId, string supplierCode, string partNumber, int quantity) {
            AddPartRequest inValue = new AddPartRequest();
            inValue.Body = new AddPartRequestBody();
            inValue.Body.requestId = requestId;
            inValue.Body.supplierCode = supplierCode;
            inValue.Body.partNumber = partNumber;
            inValue.Body.quantity = quantity;
            AddPartResponse retVal = ((DirectaApiSoap)(this)).AddPart(inValue);
            return retVal.Body.AddPartResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddOffCataloguePartResponse DirectaApiSoap.AddOffCataloguePart(AddOffCataloguePartRequest request) {
            return base.Channel.AddOffCataloguePart(request);
        }
        
        public int AddOffCataloguePart(int requestId, string supplierCode, string partNumber, string partDescription, int quantity, decimal price) {
            AddOffCataloguePartRequest inValue = new AddOffCataloguePartRequest();
            inValue.Body = new AddOffCataloguePartRequestBody();
            inValue.Body.requestId = requestId;
            inValue.Body.supplierCode = supplierCode;
            inValue.Body.partNumber = partNumber;
            inValue.Body.partDescription = partDescription;
            inValue.Body.quantity = quantity;
            inValue.Body.price = price;
            AddOffCataloguePartResponse retVal = ((DirectaApiSoap)(this)).AddOffCataloguePart(inValue);
            return retVal.Body.AddOffCataloguePartResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ApproveResponse DirectaApiSoap.Approve(ApproveRequest request) {
            return base.Channel.Approve(request);
        }
        
        public void Approve(int requestId, int approvalMemberId, string comment) {
            ApproveRequest inValue = new ApproveRequest();
            inValue.Body = new ApproveRequestBody();
            inValue.Body.requestId = requestId;
            inValue.Body.approvalMemberId = approvalMemberId;
            inValue.Body.comment = comment;
            ApproveResponse retVal = ((DirectaApiSoap)(this)).Approve(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeclineResponse DirectaApiSoap.Decline(DeclineRequest request) {
            return base.Channel.Decline(request);
        }
        
        public void Decline(int requestId, int approvalMemberId, string comment) {
            DeclineRequest inValue = new DeclineRequest();
            inValue.Body = new DeclineRequestBody();
            inValue.Body.requestId = requestId;
            inValue.Body.approvalMemberId = approvalMemberId;
            inValue.Body.comment = comment;
            DeclineResponse retVal = ((DirectaApiSoap)(this)).Decline(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DoesIntegrationSettingExistResponse DirectaApiSoap.DoesIntegrationSettingExist(DoesIntegrationSettingExistRequest request) {
            return base.Channel.DoesIntegrationSettingExist(request);
        }
        
        public bool DoesIntegrationSettingExist(string sectionName, string settingName) {
            DoesIntegrationSettingExistRequest inValue = new DoesIntegrationSettingExistRequest();
            inValue.Body = new DoesIntegrationSettingExistRequestBody();
            inValue.Body.sectionName = sectionName;
            inValue.Body.settingName = settingName;
            DoesIntegrationSettingExistResponse retVal = ((DirectaApiSoap)(this)).DoesIntegrationSettingExist(inValue);
            return retVal.Body.DoesIntegrationSettingExistResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateIntegrationSettingAsTextResponse DirectaApiSoap.CreateIntegrationSettingAsText(CreateIntegrationSettingAsTextRequest request) {
            return base.Channel.CreateIntegrationSettingAsText(request);
        }
        
        public void CreateIntegrationSettingAsText(string sectionName, string settingName) {
            CreateIntegrationSettingAsTextRequest inValue = new CreateIntegrationSettingAsTextRequest();
            inValue.Body = new CreateIntegrationSettingAsTextRequestBody();
            inValue.Body.sectionName = sectionName;
            inValue.Body.settingName = settingName;
            CreateIntegrationSettingAsTextResponse retVal = ((DirectaApiSoap)(this)).CreateIntegrationSettingAsText(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateIntegrationSettingAsPasswordResponse DirectaApiSoap.CreateIntegrationSettingAsPassword(CreateIntegrationSettingAsPasswordRequest request) {
            return base.Channel.CreateIntegrationSettingAsPassword(request);
        }
        
        public void CreateIntegrationSettingAsPassword(string sectionName, string settingName) {
            CreateIntegrationSettingAsPasswordRequest inValue = new CreateIntegrationSettingAsPasswordRequest();
            inValue.Body = new CreateIntegrationSettingAsPasswordRequestBody();
            inValue.Body.sectionName = sectionName;
            inValue.Body.settingName = settingName;
            CreateIntegrationSettingAsPasswordResponse retVal = ((DirectaApiSoap)(this)).CreateIntegrationSettingAsPassword(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetIntegrationSettingValueResponse DirectaApiSoap.GetIntegrationSettingValue(GetIntegrationSettingValueRequest request) {
            return base.Channel.GetIntegrationSettingValue(request);
        }
        
        public string GetIntegrationSettingValue(string sectionName, string settingName) {
            GetIntegrationSettingValueRequest inValue = new GetIntegrationSettingValueRequest();
            inValue.Body = new GetIntegrationSettingValueRequestBody();
            inValue.Body.sectionName = sectionName;
            inValue.Body.settingName = settingName;
            GetIntegrationSettingValueResponse retVal = ((DirectaApiSoap)(this)).GetIntegrationSettingValue(inValue);
            return retVal.Body.GetIntegrationSettingValueResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetIntegrationSettingValueResponse DirectaApiSoap.SetIntegrationSettingValue(SetIntegrationSettingValueRequest request) {
            return base.Channel.SetIntegrationSettingValue(request);
        }
        
        public void SetIntegrationSettingValue(string sectionName, string settingName, string value) {
            SetIntegrationSettingValueRequest inValue = new SetIntegrationSettingValueRequest();
            inValue.Body = new SetIntegrationSettingValueRequestBody();
            inValue.Body.sectionName = sectionName;
            inValue.Body.settingName = settingName;
            inValue.Body.value = value;
            SetIntegrationSettingValueResponse retVal = ((DirectaApiSoap)(this)).SetIntegrationSettingValue(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetIntegrationSettingValueForClientResponse DirectaApiSoap.GetIntegrationSettingValueForClient(GetIntegrationSettingValueForClientRequest request) {
            return base.Channel.GetIntegrationSettingValueForClient(request);
        }
        
        public string GetIntegrationSettingValueForClient(int clientId, string sectionName, string settingName) {
            GetIntegrationSettingValueForClientRequest inValue = new GetIntegrationSettingValueForClientRequest();
            inValue.Body = new GetIntegrationSettingValueForClientRequestBody();
            inValue.Body.clientId = clientId;
            inValue.Body.sectionName = sectionName;
            inValue.Body.settingName = settingName;
            GetIntegrationSettingValueForClientResponse retVal = ((DirectaApiSoap)(this)).GetIntegrationSettingValueForClient(inValue);
            return retVal.Body.GetIntegrationSettingValueForClientResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetIntegrationSettingValueForClientResponse DirectaApiSoap.SetIntegrationSettingValueForClient(SetIntegrationSettingValueForClientRequest request) {
            return base.Channel.SetIntegrationSettingValueForClient(request);
        }
        
        public void SetIntegrationSettingValueForClient(int clientId, string sectionName, string settingName, string value) {
            SetIntegrationSettingValueForClientRequest inValue = new SetIntegrationSettingValueForClientRequest();
            inValue.Body = new SetIntegrationSettingValueForClientRequestBody();
            inValue.Body.clientId = clientId;
            inValue.Body.sectionName = sectionName;
            inValue.Body.settingName = settingName;
            inValue.Body.value = value;
            SetIntegrationSettingValueForClientResponse retVal = ((DirectaApiSoap)(this)).SetIntegrationSettingValueForClient(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetIntegrationSettingValueForClientToDefaultResponse DirectaApiSoap.SetIntegrationSettingValueForClientToDefault(SetIntegrationSettingValueForClientToDefaultRequest request) {
            return base.Channel.SetIntegrationSettingValueForClientToDefault(request);
        }
        
        public void SetIntegrationSettingValueForClientToDefault(int clientId, string sectionName, string settingName) {
            SetIntegrationSettingValueForClientToDefaultRequest inValue = new SetIntegrationSettingValueForClientToDefaultRequest();
            inValue.Body = new SetIntegrationSettingValueForClientToDefaultRequestBody();
            inValue.Body.clientId = clientId;
            inValue.Body.sectionName = sectionName;
            inValue.Body.settingName = settingName;
            SetIntegrationSettingValueForClientToDefaultResponse retVal = ((DirectaApiSoap)(this)).SetIntegrationSettingValueForClientToDefault(inValue);
        }
    }
}

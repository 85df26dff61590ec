using System;
using System.ServiceModel;
using System.Diagnostics;

#pragma warning disable 1591

namespace Melravik.Directa.Sdk.V1.Services  {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class SetRequestHeaderFieldValueRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetRequestHeaderFieldValue", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.SetRequestHeaderFieldValueRequestBody Body;
        
        public SetRequestHeaderFieldValueRequest() {
        }
        
        public SetRequestHeaderFieldValueRequest(Melravik.Directa.Sdk.V1.Services.SetRequestHeaderFieldValueRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class SetRequestHeaderFieldValueRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int requestId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string fieldCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string fieldValue;
        
        public SetRequestHeaderFieldValueRequestBody() {
        }
        
        public SetRequestHeaderFieldValueRequestBody(int requestId, string fieldCode, string fieldValue) {
            this.requestId = requestId;
            this.fieldCode = fieldCode;
            this.fieldValue = fieldValue;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class SetRequestHeaderFieldValueResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetRequestHeaderFieldValueResponse", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.SetRequestHeaderFieldValueResponseBody Body;
        
        public SetRequestHeaderFieldValueResponse() {
        }
        
        public SetRequestHeaderFieldValueResponse(Melravik.Directa.Sdk.V1.Services.SetRequestHeaderFieldValueResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class SetRequestHeaderFieldValueResponseBody {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class GetRequestHeaderFieldValueRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetRequestHeaderFieldValue", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.GetRequestHeaderFieldValueRequestBody Body;
        
        public GetRequestHeaderFieldValueRequest() {
        }
        
        public GetRequestHeaderFieldValueRequest(Melravik.Directa.Sdk.V1.Services.GetRequestHeaderFieldValueRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class GetRequestHeaderFieldValueRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int requestId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string fieldCode;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class GetRequestHeaderFieldValueResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetRequestHeaderFieldValueResponse", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.GetRequestHeaderFieldValueResponseBody Body;
        
        public GetRequestHeaderFieldValueResponse() {
        }
        
        public GetRequestHeaderFieldValueResponse(Melravik.Directa.Sdk.V1.Services.GetRequestHeaderFieldValueResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class GetRequestHeaderFieldValueResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetRequestHeaderFieldValueResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class SetRequestSupplierFieldValueRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetRequestSupplierFieldValue", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.SetRequestSupplierFieldValueRequestBody Body;
        
        public SetRequestSupplierFieldValueRequest() {
        }
        
        public SetRequestSupplierFieldValueRequest(Melravik.Directa.Sdk.V1.Services.SetRequestSupplierFieldValueRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class SetRequestSupplierFieldValueRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int requestId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string supplierCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string fieldCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string fieldValue;
        
        public SetRequestSupplierFieldValueRequestBody() {
        }
        
        public SetRequestSupplierFieldValueRequestBody(int requestId, string supplierCode, string fieldCode, string fieldValue) {
            this.requestId = requestId;
            this.supplierCode = supplierCode;
            this.fieldCode = fieldCode;
            this.fieldValue = fieldValue;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class SetRequestSupplierFieldValueResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetRequestSupplierFieldValueResponse", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.SetRequestSupplierFieldValueResponseBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class SetRequestSupplierFieldValueResponseBody {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class GetRequestSupplierFieldValueRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetRequestSupplierFieldValue", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.GetRequestSupplierFieldValueRequestBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class GetRequestSupplierFieldValueRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int requestId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string supplierCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string fieldCode;
        
        public GetRequestSupplierFieldValueRequestBody() {
        }
        
        public GetRequestSupplierFieldValueRequestBody(int requestId, string supplierCode, string fieldCode) {
            this.requestId = requestId;
            this.supplierCode = supplierCode;
            this.fieldCode = fieldCode;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class GetRequestSupplierFieldValueResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetRequestSupplierFieldValueResponse", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.GetRequestSupplierFieldValueResponseBody Body;
        
        public GetRequestSupplierFieldValueResponse() {
        }
        
        public GetRequestSupplierFieldValueResponse(Melravik.Directa.Sdk.V1.Services.GetRequestSupplierFieldValueResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class GetRequestSupplierFieldValueResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetRequestSupplierFieldValueResult;
        
        public GetRequestSupplierFieldValueResponseBody() {
        }
        
        public GetRequestSupplierFieldValueResponseBody(string GetRequestSupplierFieldValueResult) {
            this.GetRequestSupplierFieldValueResult = GetRequestSupplierFieldValueResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class SetRequestItemFieldValueRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetRequestItemFieldValue", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.SetRequestItemFieldValueRequestBody Body;
        
        public SetRequestItemFieldValueRequest() {
        }
        
        public SetRequestItemFieldValueRequest(Melravik.Directa.Sdk.V1.Services.SetRequestItemFieldValueRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class SetRequestItemFieldValueRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int requestId;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int lineNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string fieldCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string fieldValue;
        
        public SetRequestItemFieldValueRequestBody() {
        }
        
        public SetRequestItemFieldValueRequestBody(int requestId, int lineNumber, string fieldCode, string fieldValue) {
            this.requestId = requestId;
            this.lineNumber = lineNumber;
            this.fieldCode = fieldCode;
            this.fieldValue = fieldValue;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class SetRequestItemFieldValueResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetRequestItemFieldValueResponse", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.SetRequestItemFieldValueResponseBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class SetRequestItemFieldValueResponseBody {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class GetRequestItemFieldValueRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetRequestItemFieldValue", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.GetRequestItemFieldValueRequestBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class GetRequestItemFieldValueRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int requestId;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int lineNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string fieldCode;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class GetRequestItemFieldValueResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetRequestItemFieldValueResponse", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.GetRequestItemFieldValueResponseBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class GetRequestItemFieldValueResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetRequestItemFieldValueResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class GetRequestXmlAsStringRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetRequestXmlAsString", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.GetRequestXmlAsStringRequestBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class GetRequestXmlAsStringRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int requestId;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int schemaVersion;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class GetRequestXmlAsStringResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetRequestXmlAsStringResponse", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.GetRequestXmlAsStringResponseBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class GetRequestXmlAsStringResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetRequestXmlAsStringResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class UpdateRequestFieldValuesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateRequestFieldValues", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.UpdateRequestFieldValuesRequestBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class UpdateRequestFieldValuesRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int requestId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string updateRequestXml;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool throwIfFieldNotfound;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class UpdateRequestFieldValuesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateRequestFieldValuesResponse", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.UpdateRequestFieldValuesResponseBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class UpdateRequestFieldValuesResponseBody {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class GetAttachmentNameRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAttachmentName", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.GetAttachmentNameRequestBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class GetAttachmentNameRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int attachmentId;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class GetAttachmentNameResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAttachmentNameResponse", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.GetAttachmentNameResponseBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class GetAttachmentNameResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetAttachmentNameResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class GetAttachmentCommentsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAttachmentComments", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.GetAttachmentCommentsRequestBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class GetAttachmentCommentsRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int attachmentId;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class GetAttachmentCommentsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAttachmentCommentsResponse", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.GetAttachmentCommentsResponseBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class GetAttachmentCommentsResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetAttachmentCommentsResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class GetAttachmentDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAttachmentData", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.GetAttachmentDataRequestBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class GetAttachmentDataRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int attachmentId;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class GetAttachmentDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAttachmentDataResponse", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.GetAttachmentDataResponseBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class GetAttachmentDataResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] GetAttachmentDataResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class GetAttachmentDataChunkRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAttachmentDataChunk", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.GetAttachmentDataChunkRequestBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class GetAttachmentDataChunkRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int attachmentId;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int chunkStartPosition;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int maxChunkSize;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class GetAttachmentDataChunkResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAttachmentDataChunkResponse", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.GetAttachmentDataChunkResponseBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class GetAttachmentDataChunkResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] GetAttachmentDataChunkResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class SetRequestStatusDescriptionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetRequestStatusDescription", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.SetRequestStatusDescriptionRequestBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class SetRequestStatusDescriptionRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int requestId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string statusDescription;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class SetRequestStatusDescriptionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetRequestStatusDescriptionResponse", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.SetRequestStatusDescriptionResponseBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class SetRequestStatusDescriptionResponseBody {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class AppendRequestStatusCommentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AppendRequestStatusComment", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.AppendRequestStatusCommentRequestBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class AppendRequestStatusCommentRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int requestId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string userName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string comment;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class AppendRequestStatusCommentResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AppendRequestStatusCommentResponse", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.AppendRequestStatusCommentResponseBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class AppendRequestStatusCommentResponseBody {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class AddAuditForRequestRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AddAuditForRequest", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.AddAuditForRequestRequestBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class AddAuditForRequestRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int requestId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string auditText;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class AddAuditForRequestResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AddAuditForRequestResponse", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.AddAuditForRequestResponseBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class AddAuditForRequestResponseBody {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class OpenSLARequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="OpenSLA", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.OpenSLARequestBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class OpenSLARequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int requestId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string name;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class OpenSLAResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="OpenSLAResponse", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.OpenSLAResponseBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class OpenSLAResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public SLAOpenResult OpenSLAResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class CloseSLARequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CloseSLA", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.CloseSLARequestBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class CloseSLARequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int requestId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string name;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class CloseSLAResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CloseSLAResponse", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.CloseSLAResponseBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class CloseSLAResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public SLACloseResult CloseSLAResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class AddPartRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AddPart", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.AddPartRequestBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class AddPartRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int requestId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string supplierCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string partNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int quantity;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class AddPartResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AddPartResponse", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.AddPartResponseBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class AddPartResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int AddPartResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class AddOffCataloguePartRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AddOffCataloguePart", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.AddOffCataloguePartRequestBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class AddOffCataloguePartRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int requestId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string supplierCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string partNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string partDescription;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public int quantity;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public decimal price;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class AddOffCataloguePartResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AddOffCataloguePartResponse", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.AddOffCataloguePartResponseBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class AddOffCataloguePartResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int AddOffCataloguePartResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class ApproveRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Approve", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.ApproveRequestBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class ApproveRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int requestId;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int approvalMemberId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string comment;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class ApproveResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ApproveResponse", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.ApproveResponseBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class ApproveResponseBody {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class DeclineRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Decline", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.DeclineRequestBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class DeclineRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int requestId;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int approvalMemberId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string comment;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class DeclineResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeclineResponse", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.DeclineResponseBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class DeclineResponseBody {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class DoesIntegrationSettingExistRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DoesIntegrationSettingExist", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.DoesIntegrationSettingExistRequestBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class DoesIntegrationSettingExistRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sectionName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string settingName;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class DoesIntegrationSettingExistResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DoesIntegrationSettingExistResponse", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.DoesIntegrationSettingExistResponseBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class DoesIntegrationSettingExistResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool DoesIntegrationSettingExistResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class CreateIntegrationSettingAsTextRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CreateIntegrationSettingAsText", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.CreateIntegrationSettingAsTextRequestBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class CreateIntegrationSettingAsTextRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sectionName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string settingName;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class CreateIntegrationSettingAsTextResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CreateIntegrationSettingAsTextResponse", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.CreateIntegrationSettingAsTextResponseBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class CreateIntegrationSettingAsTextResponseBody {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class CreateIntegrationSettingAsPasswordRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CreateIntegrationSettingAsPassword", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.CreateIntegrationSettingAsPasswordRequestBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class CreateIntegrationSettingAsPasswordRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sectionName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string settingName;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class CreateIntegrationSettingAsPasswordResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CreateIntegrationSettingAsPasswordResponse", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.CreateIntegrationSettingAsPasswordResponseBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class CreateIntegrationSettingAsPasswordResponseBody {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class GetIntegrationSettingValueRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetIntegrationSettingValue", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.GetIntegrationSettingValueRequestBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class GetIntegrationSettingValueRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sectionName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string settingName;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class GetIntegrationSettingValueResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetIntegrationSettingValueResponse", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.GetIntegrationSettingValueResponseBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class GetIntegrationSettingValueResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetIntegrationSettingValueResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class SetIntegrationSettingValueRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetIntegrationSettingValue", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.SetIntegrationSettingValueRequestBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class SetIntegrationSettingValueRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sectionName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string settingName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string value;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class SetIntegrationSettingValueResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetIntegrationSettingValueResponse", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.SetIntegrationSettingValueResponseBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class SetIntegrationSettingValueResponseBody {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class GetIntegrationSettingValueForClientRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetIntegrationSettingValueForClient", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.GetIntegrationSettingValueForClientRequestBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class GetIntegrationSettingValueForClientRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int clientId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sectionName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string settingName;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class GetIntegrationSettingValueForClientResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetIntegrationSettingValueForClientResponse", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.GetIntegrationSettingValueForClientResponseBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class GetIntegrationSettingValueForClientResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetIntegrationSettingValueForClientResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class SetIntegrationSettingValueForClientRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetIntegrationSettingValueForClient", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.SetIntegrationSettingValueForClientRequestBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class SetIntegrationSettingValueForClientRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int clientId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sectionName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string settingName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string value;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class SetIntegrationSettingValueForClientResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetIntegrationSettingValueForClientResponse", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.SetIntegrationSettingValueForClientResponseBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class SetIntegrationSettingValueForClientResponseBody {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class SetIntegrationSettingValueForClientToDefaultRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetIntegrationSettingValueForClientToDefault", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.SetIntegrationSettingValueForClientToDefaultRequestBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class SetIntegrationSettingValueForClientToDefaultRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int clientId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sectionName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string settingName;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class SetIntegrationSettingValueForClientToDefaultResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetIntegrationSettingValueForClientToDefaultResponse", Namespace="http://directa.melravik.com/DirectaApi/", Order=0)]
        public Melravik.Directa.Sdk.V1.Services.SetIntegrationSettingValueForClientToDefaultResponseBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://directa.melravik.com/DirectaApi/")]
    internal class SetIntegrationSettingValueForClientToDefaultResponseBody {
    }
}
namespace Melravik.Directa.Sdk.V1.Services  {
    using System;
    
    
    /// <summary>
    /// Provides an IDirectaApiProvider using anonymous HTTP security.
    /// </summary>
    public class DirectaApiProviderFactoryAnonymousAuthentication : Melravik.Directa.Sdk.V1.Services.DirectaApiProviderFactoryBaseHttpBinding {
        
        protected override void ConfigureBinding(System.ServiceModel.BasicHttpBinding basicHttpBinding, System.ServiceModel.EndpointAddress endpointAddress) {
            if (endpointAddress.Uri.Scheme == System.Uri.UriSchemeHttps) {
                basicHttpBinding.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
            }
        }
        
        protected override Melravik.Directa.Sdk.V1.Services.IDirectaApiProvider CreateDirectaApiProvider(System.ServiceModel.BasicHttpBinding basicHttpBinding, System.ServiceModel.EndpointAddress endpointAddress) {
            Melravik.Directa.Sdk.V1.Services.DirectaApiSoapClient directaWS = new Melravik.Directa.Sdk.V1.Services.DirectaApiSoapClient(basicHttpBinding, endpointAddress);
            return new Melravik.Directa.Sdk.V1.Services.DefaultDirectaApiWebServiceProvider(directaWS);
        }
    }
    /// <summary>
    /// Provides an IDirectaApiProvider using basic HTTP security.
    /// </summary>
    public class DirectaApiProviderFactoryBasicAuthentication : Melravik.Directa.Sdk.V1.Services.DirectaApiProviderFactoryBaseHttpBinding {
        
        public string Username { get; set; }
        
        public string Password { get; set; }
        
        protected override void ConfigureBinding(System.ServiceModel.BasicHttpBinding basicHttpBinding, System.ServiceModel.EndpointAddress endpointAddress) {
            basicHttpBinding.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.TransportCredentialOnly;
            basicHttpBinding.Security.Transport.ClientCredentialType = System.ServiceModel.HttpClientCredentialType.Basic;
            if (endpointAddress.Uri.Scheme == System.Uri.UriSchemeHttps) {
                basicHttpBinding.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
            }
        }
        
        protected override Melravik.Directa.Sdk.V1.Services.IDirectaApiProvider CreateDirectaApiProvider(System.ServiceModel.BasicHttpBinding basicHttpBinding, System.ServiceModel.EndpointAddress endpointAddress) {
            Melravik.Directa.Sdk.V1.Services.DirectaApiSoapClient directaWS = new Melravik.Directa.Sdk.V1.Services.DirectaApiSoapClient(basicHttpBinding, endpointAddress);
            directaWS.ClientCredentials.UserName.UserName = Username;
            directaWS.ClientCredentials.UserName.Password = Password;
            return new Melravik.Directa.Sdk.V1.Services.DefaultDirectaApiWebServiceProvider(directaWS);
        }
    }
    /// <summary>
    /// Provides an IDirectaApiProvider using certificate security.
    /// </summary>
    public class DirectaApiProviderFactoryCertificateSecurity : Melravik.Directa.Sdk.V1.Services.IDirectaApiProviderFactory {
        
        public Melravik.Directa.Sdk.V1.Services.WSSecurityMode WSSecurityMode { get; set; }
        
        public string Base64MySubjectKeyIdentifier { get; set; }
        
        public string Base64DirectaSubjectKeyIdentifier { get; set; }
        
        public long MaxReceivedMessageSize { get; set; }
        
        public int ReaderQuotasMaxStringContentLength { get; set; }
        
        public int ReaderQuotasMaxArrayLength { get; set; }
        
        public System.TimeSpan Timeout { get; set; }
        
        public DirectaApiProviderFactoryCertificateSecurity() {
            WSSecurityMode = Melravik.Directa.Sdk.V1.Services.WSSecurityMode.WSE3;
            this.MaxReceivedMessageSize = 104857600;
            this.ReaderQuotasMaxStringContentLength = 2147483647;
            this.ReaderQuotasMaxArrayLength = 2147483647;
            this.Timeout = System.TimeSpan.FromSeconds(300);
        }
        
        public Melravik.Directa.Sdk.V1.Services.IDirectaApiProvider Create(string url) {
            System.Security.Cryptography.X509Certificates.X509Certificate2 directaCertificate = Melravik.Directa.Sdk.V1.Services.X509CertificateTools.FindCertificate(System.Security.Cryptography.X509Certificates.StoreLocation.LocalMachine, System.Security.Cryptography.X509Certificates.StoreName.TrustedPeople, this.Base64DirectaSubjectKeyIdentifier);
            System.ServiceModel.EndpointIdentity identity = System.ServiceModel.EndpointIdentity.CreateDnsIdentity(directaCertificate.GetNameInfo(System.Security.Cryptography.X509Certificates.X509NameType.DnsName, false));
            System.ServiceModel.EndpointAddress endpointAddress = new System.ServiceModel.EndpointAddress(new System.Uri(url), identity);
            Melravik.Directa.Sdk.V1.Services.WseInterop.WseHttpBinding basicHttpBinding = new Melravik.Directa.Sdk.V1.Services.WseInterop.WseHttpBinding(Melravik.Directa.Sdk.V1.Services.WseInterop.WseSecurityAssertion.MutualCertificate10);
            if ((this.WSSecurityMode == WSSecurityMode.WSE3)) {
                basicHttpBinding.DefaultAlgorithmSuite = System.ServiceModel.Security.SecurityAlgorithmSuite.Basic256Rsa15;
            }
            if (endpointAddress.Uri.Scheme == System.Uri.UriSchemeHttps) {
                basicHttpBinding.UseSsl = true;
            }
            Melravik.Directa.Sdk.V1.Services.WseInterop.WseHttpBinding directaWSBinding = basicHttpBinding;
            directaWSBinding.MaxReceivedMessageSize = this.MaxReceivedMessageSize;
            directaWSBinding.ReaderQuotas.MaxStringContentLength = this.ReaderQuotasMaxStringContentLength;
            directaWSBinding.ReaderQuotas.MaxArrayLength = this.ReaderQuotasMaxArrayLength;
            directaWSBinding.SendTimeout = this.Timeout;
            Melravik.Directa.Sdk.V1.Services.DirectaApiSoapClient directaWS = new Melravik.Directa.Sdk.V1.Services.DirectaApiSoapClient(directaWSBinding, endpointAddress);
            directaWS.ClientCredentials.ServiceCertificate.DefaultCertificate = directaCertificate;
            directaWS.ClientCredentials.ServiceCertificate.Authentication.RevocationMode = System.Security.Cryptography.X509Certificates.X509RevocationMode.NoCheck;
            directaWS.ClientCredentials.ClientCertificate.Certificate = Melravik.Directa.Sdk.V1.Services.X509CertificateTools.FindCertificate(System.Security.Cryptography.X509Certificates.StoreLocation.LocalMachine, System.Security.Cryptography.X509Certificates.StoreName.My, this.Base64MySubjectKeyIdentifier);
            return new Melravik.Directa.Sdk.V1.Services.DefaultDirectaApiWebServiceProvider(directaWS);
        }
    }
    /// <summary>
    /// Provides an IDirectaApiProvider using Windows authentication.
    /// </summary>
    public class DirectaApiProviderFactoryWindowsAuthentication : Melravik.Directa.Sdk.V1.Services.DirectaApiProviderFactoryBaseHttpBinding {
        
        public System.Net.NetworkCredential NetworkCredential { get; set; }
        
        protected override void ConfigureBinding(System.ServiceModel.BasicHttpBinding basicHttpBinding, System.ServiceModel.EndpointAddress endpointAddress) {
            basicHttpBinding.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.TransportCredentialOnly;
            basicHttpBinding.Security.Transport.ClientCredentialType = System.ServiceModel.HttpClientCredentialType.Windows;
            if (endpointAddress.Uri.Scheme == System.Uri.UriSchemeHttps) {
                basicHttpBinding.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
            }
        }
        
        protected override Melravik.Directa.Sdk.V1.Services.IDirectaApiProvider CreateDirectaApiProvider(System.ServiceModel.BasicHttpBinding basicHttpBinding, System.ServiceModel.EndpointAddress endpointAddress) {
            Melravik.Directa.Sdk.V1.Services.DirectaApiSoapClient directaWS = new Melravik.Directa.Sdk.V1.Services.DirectaApiSoapClient(basicHttpBinding, endpointAddress);
            directaWS.ClientCredentials.Windows.AllowedImpersonationLevel = System.Security.Principal.TokenImpersonationLevel.Impersonation;
            if ((this.NetworkCredential == null)) {
                directaWS.ClientCredentials.Windows.ClientCredential = System.Net.CredentialCache.DefaultNetworkCredentials;
            }
            else {
                directaWS.ClientCredentials.Windows.ClientCredential = this.NetworkCredential;
            }
            return new Melravik.Directa.Sdk.V1.Services.DefaultDirectaApiWebServiceProvider(directaWS);
        }
    }
}
namespace Melravik.Directa.Sdk.V1.Services {
    internal class DefaultDirectaApiWebServiceProvider : IDirectaApiProvider, IDisposable {
        
        private DirectaApiSoapClient directaWS;
        
        public DefaultDirectaApiWebServiceProvider(DirectaApiSoapClient directaWS) {
            this.directaWS = directaWS;
        }
        
        public string GetAttachmentName(int attachmentId) {
            return directaWS.GetAttachmentName(attachmentId);
        }
        
        public string GetAttachmentComments(int attachmentId) {
            return directaWS.GetAttachmentComments(attachmentId);
        }
        
        public int GetAttachmentSize(int attachmentId) {
            return directaWS.GetAttachmentSize(attachmentId);
        }
        
        public byte[] GetAttachmentData(int attachmentId) {
            return directaWS.GetAttachmentData(attachmentId);
        }
        
        public byte[] GetAttachmentDataChunk(int attachmentId, int chunkStartPosition, int maxChunkSize) {
            return directaWS.GetAttachmentDataChunk(attachmentId, chunkStartPosition, maxChunkSize);
        }
        
        public void SetRequestHeaderFieldValue(int requestId, string fieldCode, string fieldValue) {
            directaWS.SetRequestHeaderFieldValue(requestId, fieldCode, fieldValue);
        }
        
        public string GetRequestHeaderFieldValue(int requestId, string fieldCode) {
            return directaWS.GetRequestHeaderFieldValue(requestId, fieldCode);
        }
        
        public void SetRequestSupplierFieldValue(int requestId, string supplierCode, string fieldCode, string fieldValue) {
            directaWS.SetRequestSupplierFieldValue(requestId, supplierCode, fieldCode, fieldValue);
        }
        
        public string GetRequestSupplierFieldValue(int requestId, string supplierCode, string fieldCode) {
            return directaWS.GetRequestSupplierFieldValue(requestId, supplierCode, fieldCode);
        }
        
        public void SetRequestItemFieldValue(int requestId, int lineNumber, string fieldCode, string fieldValue) {
            directaWS.SetRequestItemFieldValue(requestId, lineNumber, fieldCode, fieldValue);
        }
        
        public string GetRequestItemFieldValue(int requestId, int lineNumber, string fieldCode) {
            return directaWS.GetRequestItemFieldValue(requestId, lineNumber, fieldCode);
        }
        
        public string GetRequestXmlAsString(int requestId, int schemaVersion) {
            return directaWS.GetRequestXmlAsString(requestId, schemaVersion);
        }
        
        public RequestState GetRequestStatus(int requestId) {
            return directaWS.GetRequestStatus(requestId);
        }
        
        public bool IsRequestForAClient(int requestId) {
            return directaWS.IsRequestForAClient(requestId);
        }
        
        public int? GetRequestClientId(int requestId) {
            return directaWS.GetRequestClientId(requestId);
        }
        
        public void UpdateRequestFieldValues(int requestId, string updateRequestXml, bool throwIfFieldNotfound) {
            directaWS.UpdateRequestFieldValues(requestId, updateRequestXml, throwIfFieldNotfound);
        }
        
        public void SetRequestStatusDescription(int requestId, string statusDescription) {
            directaWS.SetRequestStatusDescription(requestId, statusDescription);
        }
        
        public void SetRequestStatusExpectedCompletionDate(int requestId, DateTime expectedCompletionDate) {
            directaWS.SetRequestStatusExpectedCompletionDate(requestId, expectedCompletionDate);
        }
        
        public void ClearRequestStatusExpectedCompletionDate(int requestId) {
            directaWS.ClearRequestStatusExpectedCompletionDate(requestId);
        }
        
        public void AppendRequestStatusComment(int requestId, string userName, string comment) {
            directaWS.AppendRequestStatusComment(requestId, userName, comment);
        }
        
        public void CompleteRequest(int requestId) {
            directaWS.CompleteRequest(requestId);
        }
        
        public void AddAuditForRequest(int requestId, string auditText) {
            directaWS.AddAuditForRequest(requestId, auditText);
        }
        
        public void CompleteRequestFulfilmentActivity(int requestId, int activityInstanceId) {
            directaWS.CompleteRequestFulfilmentActivity(requestId, activityInstanceId);
        }
        
        public SLAOpenResult OpenSLA(int requestId, string name) {
            return directaWS.OpenSLA(requestId, name);
        }
        
        public SLACloseResult CloseSLA(int requestId, string name) {
            return directaWS.CloseSLA(requestId, name);
        }
        
        public int AddPart(int requestId, string supplierCode, string partNumber, int quantity) {
            return directaWS.AddPart(requestId, supplierCode, partNumber, quantity);
        }
        
        public int AddOffCataloguePart(int requestId, string supplierCode, string partNumber, string partDescription, int quantity, decimal price) {
            return directaWS.AddOffCataloguePart(requestId, supplierCode, partNumber, partDescription, quantity, price);
        }
        
        public void Approve(int requestId, int approvalMemberId, string comment) {
            directaWS.Approve(requestId, approvalMemberId, comment);
        }
        
        public void Decline(int requestId, int approvalMemberId, string comment) {
            directaWS.Decline(requestId, approvalMemberId, comment);
        }
        
        public bool DoesIntegrationSettingExist(string sectionName, string settingName) {
            return directaWS.DoesIntegrationSettingExist(sectionName, settingName);
        }
        
        public void CreateIntegrationSettingAsText(string sectionName, string settingName) {
            directaWS.CreateIntegrationSettingAsText(sectionName, settingName);
        }
        
        public void CreateIntegrationSettingAsPassword(string sectionName, string settingName) {
            directaWS.CreateIntegrationSettingAsPassword(sectionName, settingName);
        }
        
        public string GetIntegrationSettingValue(string sectionName, string settingName) {
            return directaWS.GetIntegrationSettingValue(sectionName, settingName);
        }
        
        public void SetIntegrationSettingValue(string sectionName, string settingName, string value) {
            directaWS.SetIntegrationSettingValue(sectionName, settingName, value);
        }
        
        public string GetIntegrationSettingValueForClient(int clientId, string sectionName, string settingName) {
            return directaWS.GetIntegrationSettingValueForClient(clientId, sectionName, settingName);
        }
        
        public void SetIntegrationSettingValueForClient(int clientId, string sectionName, string settingName, string value) {
            directaWS.SetIntegrationSettingValueForClient(clientId, sectionName, settingName, value);
        }
        
        public void SetIntegrationSettingValueForClientToDefault(int clientId, string sectionName, string settingName) {
            directaWS.SetIntegrationSettingValueForClientToDefault(clientId, sectionName, settingName);
        }
        
        public void Dispose() {
            if ((this.directaWS != null)) {
                directaWS.Close();
            }
        }
    }
}
namespace Melravik.Directa.Sdk.V1.Services {
    using System;
    
    
    /// <summary>
    /// Provides a IDirectaApiProvider to an existing service running at a specific url.
    /// </summary>
    /// <remarks>
    /// Subclasses override ConfigureBinding and CreateDirectaApiProvider to control the HTTP
    /// binding used to access the Directa Web Services.
    /// </remarks>
    public abstract class DirectaApiProviderFactoryBaseHttpBinding : Melravik.Directa.Sdk.V1.Services.IDirectaApiProviderFactory {
        
        public long MaxReceivedMessageSize { get; set; }
        
        public int ReaderQuotasMaxStringContentLength { get; set; }
        
        public int ReaderQuotasMaxArrayLength { get; set; }
        
        public System.TimeSpan Timeout { get; set; }
        
        public DirectaApiProviderFactoryBaseHttpBinding() {
            this.MaxReceivedMessageSize = 104857600L;
            this.ReaderQuotasMaxStringContentLength = 2147483647;
            this.ReaderQuotasMaxArrayLength = 2147483647;
            this.Timeout = System.TimeSpan.FromSeconds(300);
        }
        
        protected abstract void ConfigureBinding(System.ServiceModel.BasicHttpBinding basicHttpBinding, System.ServiceModel.EndpointAddress endpointAddress);
        
        protected abstract Melravik.Directa.Sdk.V1.Services.IDirectaApiProvider CreateDirectaApiProvider(System.ServiceModel.BasicHttpBinding basicHttpBinding, System.ServiceModel.EndpointAddress endpointAddress);
        
        Melravik.Directa.Sdk.V1.Services.IDirectaApiProvider Melravik.Directa.Sdk.V1.Services.IDirectaApiProviderFactory.Create(string url) {
            System.ServiceModel.EndpointAddress endpointAddress = this.CreateEndpointAddress(url);
            System.ServiceModel.BasicHttpBinding basicHttpBinding = this.CreateBasicHttpBinding(endpointAddress);
            
            this.SetDefaultBindingValues(basicHttpBinding);
            
            this.ConfigureBinding(basicHttpBinding, endpointAddress);
            return this.CreateDirectaApiProvider(basicHttpBinding, endpointAddress);
        }
        
        /// <summary>
        /// Allows subclasses to provide their own BasicHttpBinding
        /// </summary>
        /// <remarks>By default this method returns a new not-configured BasicHttpBinding</remarks>
        protected virtual System.ServiceModel.BasicHttpBinding CreateBasicHttpBinding(System.ServiceModel.EndpointAddress endpointAddress) {
            return new System.ServiceModel.BasicHttpBinding();
        }
        
        /// <summary>
        /// Allows subclasses to provide their own EndpointAddress
        /// </summary>
        /// <remarks>By default this method returns a new EndpointAddress for the given url</remarks>
        protected virtual System.ServiceModel.EndpointAddress CreateEndpointAddress(string url) {
            return new System.ServiceModel.EndpointAddress(url);
        }
        
        protected virtual void SetDefaultBindingValues(System.ServiceModel.BasicHttpBinding basicHttpBinding) {
            basicHttpBinding.MaxReceivedMessageSize = this.MaxReceivedMessageSize;
            basicHttpBinding.ReaderQuotas.MaxStringContentLength = this.ReaderQuotasMaxStringContentLength;
            basicHttpBinding.ReaderQuotas.MaxArrayLength = this.ReaderQuotasMaxArrayLength;
            basicHttpBinding.SendTimeout = this.Timeout;
        }
    }
}
#pragma warning restore 1591

using System;
using System.Security;

using System.ServiceModel;
using System.ServiceModel.Description;

using System.Xml.Serialization;

namespace Melravik.Directa.Sdk.V1.WebServices.Request
{
    [ServiceContract(Namespace = "http://directa.example/ExternalSystemWS/")]
    public interface IWebServiceRequestExportHook_V71
    {
        /// <summary>
        /// One-way in effect: it returns nothing, so the implementation should fetch the request
        /// through the given API URL instead of expecting data in the call.
        /// </summary>
        [OperationContract(Action = "http://directa.example/ExternalSystemWS/RequestExport", ReplyAction = "http://directa.example/ExternalSystemWS/RequestExport")]
        /// <summary>
        /// Triger end-user to start export
        /// </summary>
        /// <param name="requestId">The id for this request</param>
        /// <param name="clientIdentifier">the api identifier supplied by the client system when the web service was called</param>
        /// <param name="directaAPIUrl">url to access service methods on DIRECTA server</param>
        void RequestExport(int requestId, string clientIdentifier, string directaAPIUrl);
    }
} 

using System;
using System.Security;

using System.ServiceModel;
using System.ServiceModel.Description;

using System.Xml.Serialization;

namespace Melravik.Directa.Sdk.V1.WebServices.Request
{
    [ServiceContract(Namespace = "http://directa.example/ExternalSystemWS/")]
    public interface IWebServiceRequestUpdateHook_V71
    {
        /// <summary>
        /// Only the request id is sent, not the changed data, so the implementation must read the
        /// current state back through the given API URL.
        /// </summary>
        [OperationContract(Action = "http://directa.example/ExternalSystemWS/UpdateHook", ReplyAction = "http://directa.example/ExternalSystemWS/UpdateHook")]
        /// <summary>
        /// Notification sent once a request has been updated typically due to provider actions
        /// </summary>
        /// <param name="requestId">The id for this request</param>
        /// <param name="clientIdentifier">the api identifier supplied by the client system when the web service was called</param>
        /// <param name="directaAPIUrl">url to access service methods on DIRECTA server</param>
        void UpdateHook(int requestId, string clientIdentifier, string directaAPIUrl);
    }
} 

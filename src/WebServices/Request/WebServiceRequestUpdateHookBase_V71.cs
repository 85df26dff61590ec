using System.ServiceModel;
using System.ServiceModel.Activation;

namespace Melravik.Directa.Sdk.V1.WebServices.Request
{
    /// <summary>
    /// Use this class to implement IWebServiceRequestUpdateHook. This will allow DIRECTA to call your application
    /// whenever a request is updated.
    /// </summary>
    /// <remarks>Available from DIRECTA version 5.48 and onward</remarks>
    [ServiceBehavior(Namespace = @"http://directa.melravik.com/ExternalSystemWS/")]
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    [XmlSerializerFormat(Use = OperationFormatUse.Literal, Style = OperationFormatStyle.Document)]
    public abstract class WebServiceRequestUpdateHookBase_V71 : IWebServiceRequestUpdateHook_V71
    {
        /// <summary>
        /// Called by DIRECTA when a request is updated.
        /// </summary>
        /// <param name="requestId">Id of the request that was updated</param>
        /// <param name="clientIdentifier">Client identifier from DIRECTA</param>
        /// <param name="directaAPIUrl">URL used to call the DIRECTA API</param>
        public void UpdateHook(int requestId, string clientIdentifier, string directaAPIUrl)
        {
            // Has no return value, so this signature gives no way to send a result back to the
            // caller.
            this.ProcessUpdateHook(requestId, clientIdentifier, directaAPIUrl);
        }

        /// <summary>
        /// Called by DIRECTA when a request is updated.
        /// </summary>
        /// <param name="requestId">Id of the request that was updated</param>
        /// <param name="clientIdentifier">Client identifier from DIRECTA</param>
        /// <param name="directaAPIUrl">URL used to call the DIRECTA API</param>
        protected abstract void ProcessUpdateHook(int requestId, string clientIdentifier, string directaAPIUrl);
    }
}

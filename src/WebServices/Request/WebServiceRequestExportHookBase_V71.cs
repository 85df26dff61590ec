namespace Melravik.Directa.Sdk.V1.WebServices.Request
{
    using System.ServiceModel;
    using System.ServiceModel.Activation;

    /// <summary>
    /// Use this class to implement IWebServiceRequestExportHook. This will give you the chance to
    /// execute custom code whenever a request is exported from DIRECTA.
    /// </summary>
    [ServiceBehavior(Namespace = @"http://directa.melravik.com/ExternalSystemWS/")]
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    [XmlSerializerFormat(Use = OperationFormatUse.Literal, Style = OperationFormatStyle.Document)]
    public abstract class WebServiceRequestExportHookBase_V71 : IWebServiceRequestExportHook_V71
    {
        /// <summary>
        /// Called by DIRECTA when a request us exported.
        /// </summary>
        /// <param name="requestId">Id of the request that was exported</param>
        /// <param name="clientIdentifier">Client identifier from DIRECTA</param>
        /// <param name="directaAPIUrl">URL used to call the DIRECTA API</param>
        public void RequestExport(int requestId, string clientIdentifier, string directaAPIUrl)
        {
            // Like the update hook, it only forwards the arguments and returns nothing to the
            // caller.
            this.ProcessRequestExport(requestId, clientIdentifier, directaAPIUrl);
        }

        /// <summary>
        /// Called by DIRECTA when a request is exported.
        /// </summary>
        /// <param name="requestId">Id of the request that was exported</param>
        /// <param name="clientIdentifier">Client identifier from DIRECTA</param>
        /// <param name="directaAPIUrl">URL used to call the DIRECTA API</param>
        protected abstract void ProcessRequestExport(int requestId, string clientIdentifier, string directaAPIUrl);
    }
}

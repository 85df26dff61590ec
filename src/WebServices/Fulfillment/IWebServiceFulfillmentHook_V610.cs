using System;
using System.Security;

using System.ServiceModel;
using System.ServiceModel.Description;

using System.Xml.Serialization;

namespace Melravik.Directa.Sdk.V1.WebServices.Fulfillment
{
    /// <summary>
    /// This namespace differs from the ExternalSystemWS contracts, so a fulfilment endpoint is
    /// addressed separately.
    /// </summary>
    [ServiceContract(Namespace = "http://www.directa.example/RequestFulfillment/")]
    public interface IWebServiceFulfillmentHook_V610
    {
        /// <summary>
        /// Returning only starts the sequence; completion is reported later by the provider calling
        /// back to the given URL, so the returned string does not mean the work is done.
        /// </summary>
        [OperationContract(Action = "http://www.directa.example/RequestFulfillment/Execute", ReplyAction = "http://www.directa.example/RequestFulfillment/Execute")]
        /// <summary>
        /// Initiates a execution sequence in the web service provider - until the sequence ends with a call to the Directa RequestFulfillment web service
        /// </summary>
        /// <param name="activeTaskId">Directa activeTaskId</param>
        /// <param name="directaRequestId">Directa requestId</param>
        /// <param name="directaUrl">Directa URL</param>
        /// <param name="connectaUrl">Connecta URL</param>
        /// <param name="requestXml">Directa request document</param>
        /// <returns>A message indicating if the execution was successful</returns>
        string Execute(int activeTaskId, int directaRequestId, string directaUrl, string connectaUrl, string requestXml);
    }
} 

namespace Melravik.Directa.Sdk.V1.WebServices.Fulfillment
{
    using System.ServiceModel;
    using System.ServiceModel.Activation;

    /// <summary>
    /// This web service is only made available if Directa is installed on a Melravik cloud instance.
    /// </summary>
    [ServiceBehavior(Namespace = @"http://directa.melravik.com/ExternalSystemWS/")]
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    [XmlSerializerFormat(Use = OperationFormatUse.Literal, Style = OperationFormatStyle.Document)]
    public abstract class WebServiceFulfillmentHookBase_V610 : IWebServiceFulfillmentHook_V610 
    {
        /// <summary>
        /// Executes the Request Handling Script fulfillment hook
        /// </summary>
        /// <param name="activeTaskId">Id of the active task that caused this Request Handling Script to run.</param>
        /// <param name="directaRequestId">Id of the related request.</param>
        /// <param name="directaUrl">URL pointing to the Directa instance, if the integrated system need to read or update any DIRECTA data.</param>
        /// <param name="connectaUrl">URL pointing to the connecta server. Required to export the request.</param>
        /// <returns>
        /// null or empty: Continue the task.
        /// Any other value indicates an error message that will be written in the active tasks error message.
        /// </returns>
        public string Execute(int activeTaskId, int directaRequestId, string directaUrl, string connectaUrl, string requestXml)
        {
            // The returned string is passed back unchanged: null or empty lets the task continue,
            // and any other text is written to the task's error message.
            return this.ProcessFulfillment(activeTaskId, directaRequestId, directaUrl, connectaUrl, requestXml);
        }

        /// <summary>
        /// Executes the Request Handling Script fulfillment hook
        /// </summary>
        /// <param name="activeTaskId">Id of the active task that caused this Request Handling Script to run.</param>
        /// <param name="directaRequestId">Id of the related request.</param>
        /// <param name="directaUrl">URL pointing to the Directa instance, if the integrated system need to read or update any DIRECTA data.</param>
        /// <param name="connectaUrl">URL pointing to the connecta server. Required to export the request.</param>
        /// <returns>
        /// null or empty: Continue the task.
        /// Any other value indicates an error message. This message will be written into the related task error message.
        /// </returns>
        protected abstract string ProcessFulfillment(int activeTaskId, int directaRequestId, string directaUrl, string connectaUrl, string requestXml);
    }
}

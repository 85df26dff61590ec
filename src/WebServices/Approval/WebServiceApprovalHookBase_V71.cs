/*
 * Base class for a SOAP approval-hook service in which ApprovalHook passes its four arguments
 * unchanged to ProcessApprovalHook, implemented by derived classes. The attributes set the service
 * namespace, select document/literal XmlSerializer formatting, and allow ASP.NET compatibility
 * mode.
 */
using System.ServiceModel;
using System.ServiceModel.Activation;


namespace Melravik.Directa.Sdk.V1.WebServices.Approval
{
    [ServiceBehavior(Namespace = "http://directa.melravik.com/ExternalSystemWS/")]
    [XmlSerializerFormat(Style = OperationFormatStyle.Document, Use = OperationFormatUse.Literal)]
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    public abstract class WebServiceApprovalHookBase_V71 : IWebServiceApprovalHook_V71
    {
        protected abstract void ProcessApprovalHook(int requestId, string clientIdentifier, string directaAPIUrl, int approvalMemberId);

        public void ApprovalHook(int requestId, string clientIdentifier, string directaAPIUrl, int approvalMemberId)
        {
            ProcessApprovalHook(requestId, clientIdentifier, directaAPIUrl, approvalMemberId);
        }
    }
}

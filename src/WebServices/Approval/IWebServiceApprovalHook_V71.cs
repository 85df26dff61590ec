/*
 * Declares a WCF service contract with one ApprovalHook operation. The operation's Action and
 * ReplyAction share one URI. It takes a request id, a client identifier, a Directa API URL and an
 * approval member id, and returns nothing.
 */
using System.ServiceModel;

using Melravik.Directa.Sdk.V1;
using Melravik.Directa.Sdk.V1.WebServices;

namespace Melravik.Directa.Sdk.V1.WebServices.Approval
{
    [ServiceContract(Namespace = "http://directa.melravik.com/ExternalSystemWS/")]
    public interface IWebServiceApprovalHook_V71
    {
        [OperationContract(Action = "http://directa.melravik.com/ExternalSystemWS/ApprovalHook",
            ReplyAction = "http://directa.melravik.com/ExternalSystemWS/ApprovalHook")]
        void ApprovalHook(int requestId, string clientIdentifier, string directaAPIUrl, int approvalMemberId);
    }
}

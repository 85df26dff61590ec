/*
 * Declares a WCF service contract with a single GetListPage operation. It receives user, external
 * system and client identifiers, a page size and number, a string filter, two list filters, a
 * first-request flag and an ISO language code. It returns an XmlElement and hands back an int
 * through the out parameter totalRecords.
 */
using System.ServiceModel;
using System.Xml;

using Melravik.Directa.Sdk.V1;
using Melravik.Directa.Sdk.V1.WebServices;

namespace Melravik.Directa.Sdk.V1.WebServices.Assets
{
    [ServiceContract(Namespace = "http://directa.melravik.com/ExternalSystemWS/")]
    public interface IWebServiceAssets_V51
    {
	    [OperationContract(Action = "http://directa.melravik.com/ExternalSystemWS/GetListPage",
			    ReplyAction = "http://directa.melravik.com/ExternalSystemWS/GetListPage")]
	    XmlElement GetListPage(
		    string userID,
		    string userEmailAddress,
		    string externalSystemID,
		    string clientID,
		    int pageSize,
		    int pageNo,
		    string stringFilterValue,
		    string listFilterValue1,
		    string listFilterValue2,
		    bool isFirstRequest,
		    string isoLanguageCode,
		    out int totalRecords);
    }
}

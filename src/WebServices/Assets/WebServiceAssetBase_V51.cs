/*
 * Abstract WCF service base that answers an asset list page request with a bXML document, using
 * document/literal XmlSerializer formatting. GetListPage gets its text from GetAssetListXml, which
 * turns the result of GetAssetList into XML. A subclass overrides GetAssetList, or overrides
 * GetAssetListXml to supply the text directly.
 */
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.Xml;

namespace Melravik.Directa.Sdk.V1.WebServices.Assets
{
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    [XmlSerializerFormat(Style = OperationFormatStyle.Document, Use = OperationFormatUse.Literal)]
    [ServiceBehavior(Namespace = "http://directa.example/ExternalSystemWS/")]
    public abstract class WebServiceAssetBase_V51 : IWebServiceAssets_V51
    {
        protected WebServiceAssetBase_V51()
        {
        }

        /// <summary>
        /// Loads the string into an XmlDocument and returns its root element; LoadXml throws
        /// XmlException if an override of GetAssetListXml returns malformed text.
        /// </summary>
        public XmlElement GetListPage(string userID, string userEmailAddress, string externalSystemID, string clientID, int pageSize, int pageNo, string stringFilterValue, string listFilterValue1, string listFilterValue2, bool isFirstRequest, string isoLanguageCode, out int totalRecords)
        {
            string documentXml = GetAssetListXml(userID, userEmailAddress, externalSystemID, clientID, pageSize, pageNo, stringFilterValue, listFilterValue1, listFilterValue2, isFirstRequest, isoLanguageCode, out totalRecords);
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.LoadXml(documentXml);
            return xmlDocument.DocumentElement;
        }

        public virtual string GetAssetListXml(string userID, string userEmailAddress, string externalSystemID, string clientID, int pageSize, int pageNo, string stringFilterValue, string listFilterValue1, string listFilterValue2, bool isFirstRequest, string isoLanguageCode, out int totalRecords)
        {
            var assetList = GetAssetList(userID, userEmailAddress, externalSystemID, clientID, pageSize, pageNo, stringFilterValue, listFilterValue1, listFilterValue2, isFirstRequest, isoLanguageCode, out totalRecords);
            // A null list is replaced by an empty one, so the default GetAssetList still yields a
            // bXML document with a MessageInfo header and an empty Assets element.
            if (assetList == null)
            {
                assetList = new AssetList();
            }
            return assetList.ToXml();
        }

        /// <summary>
        /// The default implementation reports zero records and returns no list.
        /// </summary>
        public virtual AssetList GetAssetList(string userID, string userEmailAddress, string externalSystemID, string clientID, int pageSize, int pageNo, string stringFilterValue, string listFilterValue1, string listFilterValue2, bool isFirstRequest, string isoLanguageCode, out int totalRecords)
        {
            totalRecords = 0;
            return null;
        }
    }
}

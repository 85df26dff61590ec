/*
 * Provides the GetCatalog operation as an overridable pipeline. GetCatalog calls CreateCatalogXml,
 * which calls CreateCatalog and serializes the result with CatalogData.ToXml. The attributes
 * select XmlSerializer document/literal formatting and allow ASP.NET compatibility mode.
 */
using System.ServiceModel;
using System.ServiceModel.Activation;
using Melravik.Directa.Sdk.V1.WebServices.Catalog;

namespace Melravik.Directa.Sdk.V1.WebServices.Catalog
{
    [XmlSerializerFormat(Style=OperationFormatStyle.Document, Use=OperationFormatUse.Literal)]
    [ServiceBehavior(Namespace="http://directa.melravik.com/ExternalSystemWS/")]
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    public abstract class WebServiceCatalogImportBase_V1 : IWebServiceCatalogImport_V1 {

        public string GetCatalog(string parameters, ref bool theresMore, ref string optionalState) {
            return this.CreateCatalogXml(parameters, ref theresMore, ref optionalState);
        }

        /// <summary>
        /// A null from CreateCatalog becomes an empty CatalogData, so the response is a bare
        /// Catalog element. theresMore and optionalState pass through untouched here, for
        /// subclasses to set.
        /// </summary>
        protected virtual string CreateCatalogXml(string parameters, ref bool theresMore, ref string optionalState) {
            CatalogData catalogData = this.CreateCatalog(parameters, ref theresMore, ref optionalState);
            if(catalogData == null) {
                catalogData = new CatalogData();
            }

            return catalogData.ToXml();
        }

        protected virtual CatalogData CreateCatalog(string parameters, ref bool theresMore, ref string optionalState) {
            return null;
        }
    }
}

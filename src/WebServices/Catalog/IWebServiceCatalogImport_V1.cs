using System;
using System.Linq;
using System.Security;

using System.ServiceModel;
using System.ServiceModel.Description;

using System.Xml.Serialization;

namespace Melravik.Directa.Sdk.V1.WebServices.Catalog
{
    /// <summary>
    /// The namespace is part of the wire contract, so changing it breaks existing callers even when
    /// the interface is unchanged.
    /// </summary>
    [ServiceContract(Namespace = "http://directa.example/ExternalSystemWS/")]
    public interface IWebServiceCatalogImport_V1
    {
        /// <summary>
        /// Action and ReplyAction are the same URI, and callers match on that exact string, so
        /// renaming the method does not change what goes over the wire.
        /// </summary>
        [OperationContract(Action = "http://directa.example/ExternalSystemWS/GetCatalog", ReplyAction = "http://directa.example/ExternalSystemWS/GetCatalog")]
        /// <summary>
        /// Old Web Service (WS) Import of product catalog. Endpoint must also implement other methods (from IWebServiceImport_26, especially for search).
        /// Should only be used when Susie is the calling client (via Connecta), calling WebServiceType LookupTaskType.Import and paging is not needed.
        /// </summary>
        /// <param name="parameters">A string of XML data (as encoded XmlDocument) serialized into a string. Should be deserialized into XmlDocument object. May be null in which case the service should return a default catalog or nothing. Contains an XML element beeing serialized IWebServiceCatalogImportParameters_V1. </param>
        /// <param name="theresMore">If the entire catalog doesn't fit in the return value, set this output parameter to "true" and return an empty catalog list. Susie will then call GetCatalog() again, passing the argument value from optionalState along.</param>
        /// <param name="optionalState">This output parameter may be populated on the client to retain state information for GetCatalog() and the state will be passed as an argument (as it was returned) so the catalog may return more results.</param>
        /// <returns>A string of XML data being a serialized XmlDocument object being deserialized to IWebServiceCatalogResult_V1. The calling client should check and validate the returned status documents before using the results. </returns>
        string GetCatalog(string parameters, ref bool theresMore, ref string optionalState);
    }

    // Used as XML in IWebServiceCatalogImportParameters_V1
    public enum PriceEditableType
    {
        /// <summary>
        /// These enums travel as XML, so the numeric values and member names must stay stable for
        /// existing parameter documents to keep deserializing.
        /// </summary>
        Never = 0,
        Always = 1,
        OnlyWithRole = 2
    }

    // Used as XML in IWebServiceCatalogImportParameters_V1
    public enum SeparateBasketEntriesType
    {
        /// <summary>
        /// The member names and values are serialized in the parameters document, so renaming or
        /// renumbering one breaks documents already produced.
        /// </summary>
        Never = 0,
        Always = 1,
        YesButCanEditQty = 2
    }
} 

using System;
using System.Security;

using System.ServiceModel;
using System.ServiceModel.Description;

using System.Xml.Serialization;

namespace Melravik.Directa.Sdk.V1.WebServices.FlexiField
{
    /// <summary>
    /// Values cross the service boundary, so existing numbers must not be reassigned; new kinds
    /// should take new numbers.
    /// </summary>
    public enum FlexiFieldColumnType
    {
        String = 0,
        Image = 1
    }

    /// <summary>
    /// The order runs from the whole document down to bundle items; keep the numbers fixed, because
    /// both sides exchange them.
    /// </summary>
    public enum FlexiFieldContainerLevel
    {
        Header = 0,
        Supplier = 1,
        Item = 2,
        BundleItem = 3
    }

    /// <summary>
    /// This shares its namespace with the catalog and request hooks, so one endpoint can implement
    /// several of these contracts.
    /// </summary>
    [ServiceContract(Namespace = "http://directa.example/ExternalSystemWS/")]
    public interface IWebServiceFlexiField_V71
    {
        /// <summary>
        /// The returned configuration document is what the caller later passes back to
        /// GetFlexiFieldUserFilters, so its shape must stay compatible with that call.
        /// </summary>
        [OperationContract(Action = "http://directa.example/ExternalSystemWS/GetFlexiFieldConfiguration", ReplyAction = "http://directa.example/ExternalSystemWS/GetFlexiFieldConfiguration")]
        /// <summary>
        /// Retrieves the flexifield configuration for a given instance of the flexifield (written as a string)
        /// </summary>
        /// <param name="xml">The flexifield instance, written as a string</param>
        /// <returns>XML configuration document (output structure defined by IWebServiceFlexiField_V71_GetFlexiFieldConfiguration_Output)</returns>
        string GetFlexiFieldConfiguration(string xml);

        /// <summary>
        /// The input here is the output of GetFlexiFieldConfiguration rather than a flexifield
        /// instance, so it is called after that method.
        /// </summary>
        [OperationContract(Action = "http://directa.example/ExternalSystemWS/GetFlexiFieldUserFilters", ReplyAction = "http://directa.example/ExternalSystemWS/GetFlexiFieldUserFilters")]
        /// <summary>
        /// Retrieves the user filters applicable for typeahead fields in flexifield
        /// </summary>
        /// <param name="xml">The configuration document received by GetFlexiFieldConfiguration, written as a string</param>
        /// <returns>XML configuration document (output structure defined by IWebServiceFlexiField_V71_GetFlexiFieldUserFilters_Output)</returns>
        string GetFlexiFieldUserFilters(string xml);

        /// <summary>
        /// The input is the same instance string that GetFlexiFieldConfiguration receives, not the
        /// configuration document.
        /// </summary>
        [OperationContract(Action = "http://directa.example/ExternalSystemWS/GetFlexiFieldData", ReplyAction = "http://directa.example/ExternalSystemWS/GetFlexiFieldData")]
        /// <summary>
        /// Retrieves the data for a given instance of the flexifield
        /// </summary>
        /// <param name="xml">The flexifield instance, written as a string</param>
        /// <returns>XML document (output structure defined by IWebServiceFlexiField_V71_GetFlexiFieldData_Output)</returns>
        string GetFlexiFieldData(string xml);
    }
} 

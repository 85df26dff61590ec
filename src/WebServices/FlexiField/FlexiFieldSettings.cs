/*
 * Parses an XML request into the settings that the flexi field web service base passes to its
 * overridable methods. CreateFromXml returns null for input that IsTrimmedNullOrEmpty rejects.
 * Otherwise it parses the document, finds the bXML element and then its Parameters element, and
 * reads every property from a child of Parameters. Each read passes a fallback value: empty string
 * for text, null for the numbers, the container level and paging, and an empty list for the
 * filters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Melravik.Directa.Sdk.V1.Request;
using Melravik.Directa.Sdk.V1.Xml;

namespace Melravik.Directa.Sdk.V1.WebServices.FlexiField
{
    [Serializable]
    public class FlexiFieldSettings
    {
        public FlexiFieldSettings()
        {
            // Only UserFilters gets a list here; Paging and the nullable numbers stay null until
            // set or parsed.
            UserFilters = new List<FlexiFieldSettingFilter>();
        }

        public string DirectaApiUri
        {
            get;
            set;
        }

        public string ClientId
        {
            get;
            set;
        }

        /// <summary>
        /// Filled from the ParameterString element, not from an element called Parameters.
        /// </summary>
        public string Parameters
        {
            get;
            set;
        }

        public string CultureCode
        {
            get;
            set;
        }

        public User CurrentUser
        {
            get;
            set;
        }

        public User RequestedForUser
        {
            get;
            set;
        }

        public string FieldCode
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, so a request without RequestId can keep it null instead of 0.
        /// </summary>
        public int? RequestId
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, so an unset level is null rather than the enum's first member.
        /// </summary>
        public FlexiFieldContainerLevel? FieldContainerLevel
        {
            get;
            set;
        }

        public string SupplierCode
        {
            get;
            set;
        }

        public string PartNumber
        {
            get;
            set;
        }

        public string LineNumber
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable like RequestId, with null as the fallback passed when parsing.
        /// </summary>
        public int? BundleId
        {
            get;
            set;
        }

        public string SearchString
        {
            get;
            set;
        }

        public List<FlexiFieldSettingFilter> UserFilters
        {
            get;
            set;
        }

        public FlexiFieldPaging Paging
        {
            get;
            set;
        }

        public static FlexiFieldSettings CreateFromXml(string xml)
        {
            // Null, empty and blank input yield null settings rather than an exception.
            if (xml.IsTrimmedNullOrEmpty())
            {
                return null;
            }

            XBXmlDocument document = XBXmlDocument.Create(xml);

            XElement bXml = document.BXmlElement("bXML");

            // Every value below is read from this Parameters element.
            XElement requestElement = bXml.BXmlElement("Parameters");

            // FieldContainerLevel uses Enum.Parse on the element text, which is case sensitive and
            // throws unless the text names an enum member or is a number.
            return new FlexiFieldSettings
            {
                DirectaApiUri = requestElement.BXmlElementValue("DirectaApiUri", string.Empty),

                ClientId = requestElement.BXmlElementValue("ClientId", string.Empty),

                Parameters = requestElement.BXmlElementValue("ParameterString", string.Empty),

                CultureCode = requestElement.BXmlElementValue("CultureCode", string.Empty),

                CurrentUser = RequestXmlDeserializeHelper.CreateUser(requestElement.BXmlElement("CurrentUser")),
                RequestedForUser = RequestXmlDeserializeHelper.CreateUser(requestElement.BXmlElement("RequestedForUser")),

                FieldCode = requestElement.BXmlElementValue("FieldCode", string.Empty),

                RequestId = requestElement.BXmlElementValue("RequestId", default(int?)),

                FieldContainerLevel = requestElement.BXmlElementValue<FlexiFieldContainerLevel?>("FieldContainerLevel", null, e => (FlexiFieldContainerLevel?)Enum.Parse(typeof(FlexiFieldContainerLevel), (string)e)),

                SupplierCode = requestElement.BXmlElementValue("SupplierCode", string.Empty),

                PartNumber = requestElement.BXmlElementValue("PartNumber", string.Empty),

                LineNumber = requestElement.BXmlElementValue("LineNumber", string.Empty),

                BundleId = requestElement.BXmlElementValue("BundleId", default(int?)),

                SearchString = requestElement.BXmlElementValue("SearchString", string.Empty),

                UserFilters = requestElement.BXmlElementValue(
                "UserFilters",
                new List<FlexiFieldSettingFilter>(),
                e =>
                {
                    // Builds a new list for each request from the Filter children of UserFilters.
                    var userFilters = new List<FlexiFieldSettingFilter>();

                    userFilters.AddRange(
                        from filter in e.BXmlElements("Filter")
                        select new FlexiFieldSettingFilter
                        {
                            // Each Filter needs an id attribute, since Attribute returns null when
                            // it is absent and reading Value from null throws.
                            Id = filter.Attribute("id").Value,
                            Value = (string)filter
                        });

                    // The Paging reader below casts PageRequired and RecordsPerPage to int, so
                    // both elements need integer text.
                    return userFilters;
                }),

                Paging = requestElement.BXmlElementValue<FlexiFieldPaging>("Paging", null, e =>
                            new FlexiFieldPaging() { PageRequired = (int)e.BXmlElement("PageRequired"), RecordsPerPage = (int)e.BXmlElement("RecordsPerPage") })
            };
        }
    }
}

/*
 * A list of user filters that serializes itself into a bXML message with the same fixed header
 * values as FlexiFieldData. The Add overloads return the list for chaining. ToXml writes one
 * Filter element per filter, each holding one Option element per option.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Melravik.Directa.Sdk.V1.WebServices.FlexiField
{
    using System.Diagnostics.CodeAnalysis;

    using Melravik.Directa.Sdk.V1.Xml;

    [Serializable]
    public class FlexiFieldUserFilters : List<FlexiFieldUserFilter>
    {
         /// <summary>
         /// This hides List.Add with a chaining version, but a call made through a
         /// List&lt;FlexiFieldUserFilter&gt; reference still reaches the base Add, which returns
         /// nothing.
         /// </summary>
         public FlexiFieldUserFilters Add(FlexiFieldUserFilter flexiFieldUserFilter)
        {
            base.Add(flexiFieldUserFilter);

            return this;
        }

        public FlexiFieldUserFilters Add(IEnumerable<FlexiFieldUserFilter> flexiFieldUserFilters)
        {
            this.AddRange(flexiFieldUserFilters);

            return this;
        }

        public string ToXml()
        {
            XBXmlDocument xmlDocument = new XBXmlDocument(new BXmlMessageHeader()
                {
                    DocumentType = "ExternalListboxInbound",
                    Version = "7.1",
                    ToDomain = "Domain1",
                    ToIdentity = "Directa",
                    ToPassword = "password",
                    FromDomain = "Test",
                    FromIdentity = "Test",
                    FromPassword = "password",
                    SenderDomain = "Test",
                    SenderIdentity = "Test",
                    SenderPassword = "password",
                    SequenceNumber = "1"
                });

            // XAttribute throws ArgumentNullException for a null value, so each filter needs a
            // non-null Id and Label, and each option a non-null DisplayName.
            xmlDocument.AddBXmlBody(
                new XBXmlElement("UserFilters",
                    from f in this
                    select new XBXmlElement("Filter", new XAttribute("id", f.Id), new XAttribute("label", f.Label), this.CreateDefaultValueAttribute(f),
                        from o in f.Options
                        select new XBXmlElement("Option", new XAttribute("displayName", o.DisplayName), o.Value))));

            return xmlDocument.ToString();
        }

        /// <summary>
        /// Returns null for a blank default, so that no defaultValue attribute is built for that
        /// filter.
        /// </summary>
        private XAttribute CreateDefaultValueAttribute(FlexiFieldUserFilter f)
        {
            if (f.DefaultValue.IsTrimmedNullOrEmpty())
            {
                return null;
            }

            return new XAttribute("defaultValue", f.DefaultValue);
        }
    }
}

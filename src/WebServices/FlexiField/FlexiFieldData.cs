/*
 * Holds rows of column name and value pairs and turns them into a bXML message string. Add
 * recreates Rows if a caller set it to null, and returns the same instance so calls chain. ToXml
 * builds a header from fixed literal values and writes one Rows element with a TotalRows
 * attribute. Inside it goes one Row element per row, holding one element per column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Melravik.Directa.Sdk.V1.WebServices.FlexiField
{
    using Melravik.Directa.Sdk.V1.Xml;

    [Serializable]
    public class FlexiFieldData
    {
        public FlexiFieldData()
        {
            // Rows starts empty, so a new instance can be filled with Add or serialized with no
            // rows.
            Rows = new List<FlexiFieldRow>();
        }

        public List<FlexiFieldRow> Rows
        {
            get;
            set;
        }

        /// <remarks>
        /// Optional. Will be used to optimize paging. If not set, will equal Rows count.
        /// </remarks>
        public int? TotalRows
        {
            get;
            set;
        }

        /// <summary>
        /// Adds one row, recreating the list first if Rows was set to null; returns this, so
        /// data.Add(a).Add(b) adds two rows.
        /// </summary>
        public FlexiFieldData Add(FlexiFieldRow row)
        {
            if (this.Rows == null)
            {
                this.Rows = new List<FlexiFieldRow>();
            }

            this.Rows.Add(row);

            return this;
        }

        public FlexiFieldData Add(IEnumerable<FlexiFieldRow> rows)
        {
            if (this.Rows == null)
            {
                this.Rows = new List<FlexiFieldRow>();
            }

            // List.AddRange throws ArgumentNullException when rows is null, so a null sequence is
            // not treated as empty.
            this.Rows.AddRange(rows);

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

            // The fallback lets paging report more rows than are sent: with 3 rows and TotalRows
            // unset the attribute is 3, and with TotalRows set to 50 it is 50.
            int totalRows = this.TotalRows ?? this.Rows.Count;

            // Each column's Name becomes the element name and its Value the text, in the order the
            // rows and columns are stored.
            xmlDocument.AddBXmlBody(
                new XBXmlElement("Rows",
                                 new XAttribute("TotalRows", totalRows),
                                 from r in this.Rows
                                 select new XBXmlElement("Row",
                                                         from c in r.Columns
                                                         select new XBXmlElement(c.Name, c.Value))));

            return xmlDocument.ToString();
        }
    }
}

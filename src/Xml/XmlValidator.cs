/*
 * Checks XML text against a schema embedded as a resource by reading it through a validating
 * reader; there is no return value, and success means no exception escaped.
 */
using System.IO;
using System.Xml;
using System.Xml.Schema;
using Melravik.Directa.Sdk.V1.WebServices;

namespace Melravik.Directa.Sdk.V1.Xml
{
    internal static class XmlValidator
    {
        // Validate the XML.
        public static void ValidateXml(XmlDocument xDoc, string xsdPath)
        {
            // The DOM is serialized to its outer XML and validated as text.
            ValidateXml(xDoc.OuterXml, xsdPath);
        }

        // Validate the XML.
        public static void ValidateXml(string xDoc, string xsdPath)
        {
            var xrs = new XmlReaderSettings();
            xrs.ValidationType = ValidationType.Schema;
            xrs.ValidationFlags = System.Xml.Schema.XmlSchemaValidationFlags.ReportValidationWarnings |
                                  System.Xml.Schema.XmlSchemaValidationFlags.ProcessIdentityConstraints |
                                  System.Xml.Schema.XmlSchemaValidationFlags.AllowXmlAttributes;

            // Lets schemas that reference other schema files resolve them from embedded resources.
            xrs.Schemas.XmlResolver = new XmlAssemblyResolver();
            xrs.Schemas.Add(XmlAssemblyResolver.GetSchema(xsdPath));

            // Load the file and validate it against the schema.
            var tr = new StringReader(xDoc);
            var xtr = new XmlTextReader(tr);
            // Stops the document being validated from fetching external resources of its own.
            xtr.XmlResolver = null;
            using (XmlReader validator = XmlReader.Create(xtr, xrs))
            {
                // The empty loop drives validation; with no event handler set, schema errors
                // surface as exceptions from Read.
                while (validator.Read())
                {
                }
            }
        }
    }
}

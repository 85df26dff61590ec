/*
 * Serves XML schema files from resources embedded in the executing assembly, so validation needs
 * no schema files on disk. A file name maps to a resource by prefixing a fixed dotted path.
 * GetSchema loads a top-level schema by that name. GetEntity redirects file URIs, such as schemas
 * referenced from another schema, to the same resources, and falls back to normal URL resolution
 * when no resource matches.
 */
using System;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Schema;

using Melravik.Directa.Sdk.V1;
using Melravik.Directa.Sdk.V1.WebServices;

namespace Melravik.Directa.Sdk.V1.Xml
{
    internal class XmlAssemblyResolver : XmlUrlResolver
    {
        private static readonly Assembly ResourceAssembly = Assembly.GetExecutingAssembly();

        /// <summary>
        /// Example: "Request.xsd" becomes "Melravik.FrontOffice.Xml.Schemas.Request.xsd".
        /// </summary>
        private static String GetResourceName(string fileName)
        {
            return string.Format("Melravik.FrontOffice.Xml.Schemas.{0}", fileName);
        }

        public static XmlSchema GetSchema(string fileName)
        {
            using (var stream = ResourceAssembly.GetManifestResourceStream(GetResourceName(fileName)))
            {
                // A missing resource yields a null stream, reported here as an ArgumentException
                // naming the requested file.
                if (stream == null)
                {
                    throw new ArgumentException(
                        string.Format("Embedded schema document resource '{0}', does not exist", fileName));
                }
                var schema = XmlSchema.Read(stream, null);
                // Registers the b prefix for the bXML namespace in the schema's own namespace
                // list, used when the schema object is written out.
                schema.Namespaces.Add("b", "http://www.melravik.com/Schemas");
                return schema;
            }
        }

        public override object GetEntity(Uri absoluteUri, string role, Type ofObjectToReturn)
        {
            if (absoluteUri.IsFile)
            {
                // Only the file name is kept, so a file URI ending in /schemas/Request.xsd looks
                // up the resource Melravik.FrontOffice.Xml.Schemas.Request.xsd.
                string fileName = Path.GetFileName(absoluteUri.AbsolutePath);
                var stream = ResourceAssembly.GetManifestResourceStream(GetResourceName(fileName));
                if (stream != null)
                {
                    return stream;
                }
            }
            return base.GetEntity(absoluteUri, role, ofObjectToReturn);
        }
    }
}

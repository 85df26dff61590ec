/*
 * Wraps LINQ to XML lookups so callers pass only a local name. The BXml methods prefix that name
 * with XBXmlDocument.DefXmlns, while ElementValue and IfElement look up the bare name and so match
 * only elements in no namespace. Single-element lookups return the first matching direct child,
 * and the default-value overloads return the caller's default when it is absent instead of
 * throwing. The reader helpers stream matching elements out of an XmlReader one at a time.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using System.Xml;
using System.Xml.Linq;
using System.Collections;
using Melravik.Directa.Sdk.V1.Xml;

namespace Melravik.Directa.Sdk.V1.Request
{
    public static class XmlExtensions
    {
        [Pure]
        public static IEnumerable<XElement> BXmlElements(this XContainer container, string name)
        {
            return container.Elements(XBXmlDocument.DefXmlns + name);
        }
        [Pure]
        public static IEnumerable<XElement> BXmlDescendants(this XContainer container, string name)
        {
            return container.Descendants(XBXmlDocument.DefXmlns + name);
        }
        public static XElement BXmlElement(this XContainer container, string name)
        {
            return container.Element(XBXmlDocument.DefXmlns + name);
        }
        public static void BXmlElementIfExists(this XContainer container, string name, Action<XElement> exists)
        {
            var element = container.Element(XBXmlDocument.DefXmlns + name);
            if (element != null) exists(element);
        }
        /// <summary>
        /// Walks one child per name. After a step finds nothing, current stays null and the rest
        /// are skipped, so ("A", "B") on a root holding an empty A returns null. With no names the
        /// container itself is returned, or null if it is a document.
        /// </summary>
        public static XElement BXmlElement(this XContainer container, params string[] names)
        {
            XContainer current = container;
            foreach (var name in names)
            {
                if (current != null)
                    current = current.Element(XBXmlDocument.DefXmlns + name);
            }
            return current as XElement;
        }
        [Pure]
        public static string ElementValue(this XContainer container, string name, string defaultValue)
        {
            var element = container.Element(name);
            if (element != null) return (string)element;
            return defaultValue;
        }
        public static T IfElement<T>(this XContainer container, string name, Func<XElement, T> getValue)
        {
            // Returns default(T) when the element is missing, which is null for reference types
            // and 0 for int.
            var element = container.Element(name);
            if (element != null) return getValue(element);
            return default(T);
        }
        public static void IfElement(this XContainer container, string name, Action<XElement> element)
        {
            var e = container.Element(name);
            if (e != null) element(e);
        }
        [Pure]
        public static string BXmlElementValue(this XContainer container, string name, string defaultValue)
        {
            XElement element = container.Element(XBXmlDocument.DefXmlns + name);
            if (element != null) return (string)element;
            return defaultValue;
        }
        [Pure]
        public static DateTime? BXmlElementValue(this XContainer container, string name, DateTime? defaultValue)
        {
            XElement element = container.Element(XBXmlDocument.DefXmlns + name);
            // The cast parses the text as an XML date-time and throws FormatException on other
            // text; only absence gives the default.
            if (element != null) return (DateTime?)element;
            return defaultValue;
        }
        [Pure]
        public static int? BXmlElementValue(this XContainer container, string name, int? defaultValue)
        {
            XElement element = container.Element(XBXmlDocument.DefXmlns + name);
            if (element != null) return (int?)element;

            return defaultValue;
        }
        public static string BXmlElementValue(this XContainer container, string name)
        {
            // The element must exist, as Value is read without a null check; Value joins all
            // descendant text.
            XElement element = container.Element(XBXmlDocument.DefXmlns + name);
            return element.Value;
        }
        [Pure]
        public static string BXmlElementValue(this XContainer container, string name, string defaultValue, Func<XElement, string> elementExists)
        {
            var element = container.Element(XBXmlDocument.DefXmlns + name);
            if (element != null) return elementExists(element);
            return defaultValue;
        }
        [Pure]
        public static T BXmlElementValue<T>(this XContainer container, string name, T defaultValue, Converter<XElement, T> converter)
        {
            XElement element = container.Element(XBXmlDocument.DefXmlns + name);
            if (element == null) return defaultValue;
            return converter(element);
        }
        public static string ToXmlString(this bool value)
        {
            // bool.ToString gives "True" or "False", and lowercasing produces the "true" and
            // "false" forms that XML Schema booleans use.
            return value.ToString().ToLower();
        }
        /// <summary>
        /// Writes an XML element containing CData
        /// </summary>
        public static void WriteCDataElement(this XmlWriter writer, string elemntName, string value)
        {
            writer.WriteStartElement(elemntName);
            writer.WriteCData(value);
            writer.WriteEndElement(); // </>
        }

        public static IEnumerable<XElement> GetBXmlXElements(this XmlReader reader, string elementName)
        {
            return GetXElements(reader, XBXmlDocument.DefXmlns + elementName);
        }

        public static IEnumerable<XElement> GetXElements(this XmlReader reader, XName elementName)
        {
            // Checks the current node first, so an element the reader is already positioned on is
            // yielded; the loop below would otherwise Read past it.
            if (reader.NodeType == XmlNodeType.Element &&
                reader.Name == elementName.LocalName &&
                reader.NamespaceURI == elementName.NamespaceName)
            {
                // ReadSubtree scopes reading to this element and the first Read moves onto it.
                // ReadFrom then consumes the whole element, which also advances the outer reader,
                // so matching elements nested inside it are not yielded separately.
                var subReader = reader.ReadSubtree();
                subReader.Read();
                yield return (XElement)XNode.ReadFrom(subReader);
            }

            // The iterator is lazy: the reader advances only as the caller enumerates, and a
            // second enumeration continues from the current position instead of restarting.
            while (!reader.EOF && reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element &&
                    reader.Name == elementName.LocalName &&
                    reader.NamespaceURI == elementName.NamespaceName)
                {
                    var subReader = reader.ReadSubtree();
                    subReader.Read();
                    yield return (XElement)XNode.ReadFrom(subReader);
                }
            }
        }
    }
}

/*
 * Builds LINQ to XML elements whose names are placed in the bXML namespace DefXmlns, so callers
 * pass bare local names. The static CreateIf and CreateIfNotNull helpers return null instead of an
 * element when a test fails or a value is empty. This relies on LINQ to XML ignoring null content,
 * so optional children simply vanish from the tree being built.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Linq;

namespace Melravik.Directa.Sdk.V1.Xml
{
    internal class XBXmlElement : XElement
    {
        /// <summary>
        /// Deep-copies the other element, keeping its existing name.
        /// </summary>
        public XBXmlElement(XBXmlElement other)
            : base((XElement) other)
        {
        }

        public XBXmlElement(string name) :
            base(XBXmlDocument.DefXmlns + name)
        {
        }

        public XBXmlElement(string name, object content)
            : base(XBXmlDocument.DefXmlns + name, content)
        {
        }

        public XBXmlElement(string name, params object[] content)
            : base(XBXmlDocument.DefXmlns + name, content)
        {
        }

        public XBXmlElement(string name, XBXmlElement content) :
            base(XBXmlDocument.DefXmlns + name, content)
        {
        }

        public XBXmlElement(string name, params XBXmlElement[] content) :
            base(XBXmlDocument.DefXmlns + name, content)
        {
        }

        public static XElement Create<T>(string name, Func<T> getValue)
        {
            return new XBXmlElement(name, getValue());
        }

        /// <summary>
        /// getValue runs only when test is true, so expressions valid only in that case are never
        /// evaluated otherwise.
        /// </summary>
        public static XElement CreateIf<T>(string name, bool test, Func<T> getValue)
        {
            if (!test) return null;
            return new XBXmlElement(name, getValue());
        }

        public static T CreateIf<T>(bool test, Func<T> getValue) where T : class
        {
            if (!test) return null;
            return getValue();
        }

        /// <summary>
        /// A null sequence returned here is skipped when passed as element content.
        /// </summary>
        public static IEnumerable<XElement> CreateIf<T>(bool test, T obj, Func<T, IEnumerable<XElement>> notNull)
        {
            if (!test) return null;
            return notNull(obj);
        }

        public static XElement CreateIf(bool test, Func<XElement> notNull)
        {
            if (!test) return null;
            return notNull();
        }

        public static XElement CreateIf<T>(bool test, T obj, Func<T, XElement> notNull)
        {
            if (!test) return null;
            return notNull(obj);
        }

        public static XElement CreateIfNotNull<T>(string name, Func<T> createElementFunc)
        {
            var item = createElementFunc();
            return CreateIfNotNull(name, item);
        }

        /// <summary>
        /// Example: CreateIfNotNull("SequenceNo", "") returns null, while "7" gives a SequenceNo
        /// element holding 7. Null, empty strings, zero-count collections and sequences whose first
        /// MoveNext fails all yield null.
        /// </summary>
        public static XElement CreateIfNotNull<T>(string name, T item)
        {
            if (item == null)
            {
                return null;
            }
            // Strings are tested first so they are never enumerated character by character as an
            // IEnumerable.
            if (item is string)
            {
                if (string.IsNullOrEmpty(item as string)) return null;
            }
            else
            {
                if (item is IEnumerable)
                {
                    if (item is ICollection)
                    {
                        // Collections with Count zero are rejected without enumerating; non-empty
                        // ones still fall through to the probe below.
                        if (((ICollection)item).Count == 0)
                            return null;
                    }

                    // A sequence that is not a collection gets enumerated once here and again when
                    // the element consumes it, so a lazy query runs twice.
                    IEnumerator enumerator = ((IEnumerable)item).GetEnumerator();
                    if (!enumerator.MoveNext())
                        return null;
                }
            }

            return new XBXmlElement(name, item);
        }

    }
}

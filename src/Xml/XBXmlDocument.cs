/*
 * Builds and reads bXML messages as LINQ to XML documents. Built from a BXmlMessageInfo or
 * BXmlMessageHeader, it writes a UTF-8 declaration and a bXML root in the schemas namespace,
 * headed by an element generated from that info; body elements are then appended with AddBXmlBody.
 * Create parses existing text, and LoadHeader rebuilds MessageHeader and MessageInfo from a Header
 * element or a bare MessageInfo element. The string-based Element, Elements and Descendants
 * overloads delegate to the BXml lookup helpers, and ConvertToXmlDocument copies the tree into an
 * XmlDocument for code needing the older DOM.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;
using Melravik.Directa.Sdk.V1.Request;

namespace Melravik.Directa.Sdk.V1.Xml
{
    internal class XBXmlDocument : XDocument
    {
        /// <summary>
        /// Namespace of every element made through XBXmlElement's name constructors; the root's
        /// plain xmlns attribute declares the same URI.
        /// </summary>
        public static readonly XNamespace DefXmlns = (XNamespace) "http://www.melravik.com/Schemas";
        public static readonly XNamespace xsi = (XNamespace) "http://www.w3.org/2001/XMLSchema-instance";
        /// <summary>
        /// Root bXML element, set only when construction passes through the BXmlMessageInfo
        /// constructor (the parameterless one included); the XDocument and params constructors
        /// leave it null, so AddBXmlBody needs a document built the former way.
        /// </summary>
        private XBXmlElement bxmlElement;

        /// <summary>
        /// Chains with a null header, giving a declaration and a bXML root with no header child,
        /// because CreateHeader returns null and LINQ to XML skips null content.
        /// </summary>
        public XBXmlDocument()
            : this((BXmlMessageHeader)null)
        {
        }

        /// <summary>
        /// Copies the given document's nodes and declaration; MessageInfo and MessageHeader stay
        /// null until LoadHeader runs.
        /// </summary>
        public XBXmlDocument(XDocument document)
            : base(document)
        {
        }

        public XBXmlDocument(params object[] content)
            : base(content)
        {
            // Content-based documents carry no message info and no tracked bXML root.
            this.MessageInfo = null;
            this.Declaration = new XDeclaration("1.0", "utf-8", "yes");
        }

        public XBXmlDocument(BXmlMessageHeader messageHeader)
            : this((BXmlMessageInfo)messageHeader)
        {
            this.MessageHeader = messageHeader;
        }

        public XBXmlDocument(BXmlMessageInfo messageHeader)
        {
            // Must come before the root is built below, since CreateHeader reads MessageInfo to
            // decide which header to emit.
            this.MessageInfo = messageHeader;

            Declaration = new XDeclaration("1.0", "utf-8", "yes");
            // The explicit xmlns attribute matches the DefXmlns namespace that XBXmlElement names
            // are placed in, so the root and its children serialize under one default namespace
            // without prefixes; the xsi prefix is declared on the root as well.
            bxmlElement = new XBXmlElement("bXML",
                                           new XAttribute("xmlns", "http://www.melravik.com/Schemas"),
                                           new XAttribute(XNamespace.Xmlns + "xsi", @"http://www.w3.org/2001/XMLSchema-instance"),
                                           this.CreateHeader());
            this.Add(bxmlElement);

        }

        /// <summary>
        /// Same default-namespace declaration the constructor puts on the bXML root.
        /// </summary>
        public static XAttribute XmlnsMelravikAttribute()
        {
            return new XAttribute("xmlns", "http://www.melravik.com/Schemas");
        }

        public static XAttribute XmlnsXsiXmlSchemaAttribute()
        {
            return new XAttribute(XNamespace.Xmlns + "xsi", @"http://www.w3.org/2001/XMLSchema-instance");
        }

        /// <summary>
        /// Malformed text throws from XDocument.Parse; the parsed document has no tracked root, so
        /// body content cannot be added through AddBXmlBody.
        /// </summary>
        public static XBXmlDocument Create(string xml)
        {
            var document = new XBXmlDocument(XDocument.Parse(xml));
            document.LoadHeader();
            return document;
        }

        public BXmlMessageHeader MessageHeader { get; private set; }

        /// <summary>
        /// When a full header exists this is the same object as MessageHeader; a bare MessageInfo
        /// element sets only this property.
        /// </summary>
        public BXmlMessageInfo MessageInfo { get; private set; }

        public void AddBXmlBody(XBXmlElement element)
        {
            bxmlElement.Add(element);
        }

        /// <summary>
        /// Entries are added as children in array order; null entries are skipped by LINQ to XML.
        /// </summary>
        public void AddBXmlBody(params XBXmlElement[] element)
        {
            bxmlElement.Add(element);
        }

        /// <summary>
        /// Because these take a string, C# overload resolution prefers them over the base XName
        /// overloads for calls made through an XBXmlDocument reference; calls through an XDocument
        /// reference still use the base lookup.
        /// </summary>
        public IEnumerable<XElement> Elements(string name)
        {
            return this.BXmlElements(name);
        }

        public IEnumerable<XElement> Descendants(string name)
        {
            return this.BXmlDescendants(name);
        }

        public XElement Element(string name)
        {
            return this.BXmlElement(name);
        }

        public XElement Element(params string[] names)
        {
            return this.BXmlElement(names);
        }

        public void LoadHeader()
        {
            XElement otherElement = null;
            XElement headerElement = this.BXmlElement("bXML", "Header");
            if (headerElement != null)
            {
                var messageHeader = new BXmlMessageHeader();
                // Domain attributes and Identity values are read without null checks, so each of
                // To, From and Sender must carry them or this throws; Password falls back to an
                // empty string.
                messageHeader.ToDomain = headerElement.BXmlElement("To", "Credentials").Attribute("Domain").Value;
                messageHeader.ToIdentity = headerElement.BXmlElement("To", "Credentials", "Identity").Value;
                messageHeader.ToPassword = headerElement.BXmlElement("To", "Credentials")
                    .BXmlElementValue("Password", string.Empty);
                messageHeader.FromDomain = headerElement.BXmlElement("From", "Credentials").Attribute("Domain").Value;
                messageHeader.FromIdentity = headerElement.BXmlElement("From", "Credentials", "Identity").Value;
                messageHeader.FromPassword = headerElement.BXmlElement("From", "Credentials")
                    .BXmlElementValue("Password", string.Empty);
                messageHeader.SenderDomain = headerElement.BXmlElement("Sender", "Credentials").Attribute("Domain").Value;
                messageHeader.SenderIdentity = headerElement.BXmlElement("Sender", "Credentials", "Identity").Value;
                messageHeader.SenderPassword = headerElement.BXmlElement("Sender", "Credentials")
                    .BXmlElementValue("Password", string.Empty);

                // The MessageInfo block inside Header is optional; without it DocumentType,
                // SequenceNumber, CreatedDateTime and Version are left unset.
                otherElement = headerElement.BXmlElement("MessageInfo");
                if (otherElement != null)
                {
                    messageHeader.DocumentType = otherElement.BXmlElementValue("DocumentType", string.Empty);
                    messageHeader.SequenceNumber = otherElement.BXmlElementValue("SequenceNo", string.Empty);
                    // A missing or empty CreatedDateTime defaults to a null DateTime?.
                    messageHeader.CreatedDateTime = otherElement.BXmlElementValue("CreatedDateTime", default(DateTime?));
                    messageHeader.Version = otherElement.BXmlElementValue("Version", string.Empty);
                }
                this.MessageHeader = messageHeader;
                // A full header also serves as the message info, so both properties point at one
                // object.
                this.MessageInfo = this.MessageHeader;
            }
            else
            {
                // With no Header, a MessageInfo directly under bXML is used; with neither, both
                // properties keep their current values.
                otherElement = this.BXmlElement("bXML", "MessageInfo");
                if (otherElement != null)
                {
                    var messageHeader = new BXmlMessageInfo();
                    messageHeader.DocumentType = otherElement.BXmlElementValue("DocumentType", string.Empty);
                    messageHeader.SequenceNumber = otherElement.BXmlElementValue("SequenceNo", string.Empty);
                    messageHeader.CreatedDateTime = otherElement.BXmlElementValue("CreatedDateTime", default(DateTime?));
                    messageHeader.Version = otherElement.BXmlElementValue("Version", string.Empty);
                    this.MessageInfo = messageHeader;
                }
            }

        }


        /// <summary>
        /// The returned XmlDocument is a separate copy built by streaming the LINQ tree, so later
        /// edits to either are not reflected in the other.
        /// </summary>
        public XmlDocument ConvertToXmlDocument()
        {
            var xmlDoc = new XmlDocument();
            using (XmlReader xmlReader = CreateReader())
            {
                xmlDoc.Load(xmlReader);
            }
            return xmlDoc;
        }

        private XElement CreateHeader()
        {
            // A null result adds nothing to the root, since LINQ to XML ignores null content.
            if (this.MessageInfo == null)
            {
                return null;
            }

            // Also records MessageHeader as a side effect.
            if (MessageInfo is BXmlMessageHeader)
            {
                this.MessageHeader = MessageInfo as BXmlMessageHeader;
                // Each Domain goes into an XAttribute, which rejects null, so every domain must be
                // set. Empty passwords are dropped via the null conditional. CreatedDateTime is
                // stamped with DateTime.UtcNow at build time rather than taken from the info
                // object. SequenceNo is omitted when null or empty.
                return new XBXmlElement
                        ("Header",
                            new XBXmlElement("To",
                                new XBXmlElement("Credentials",
                                    new XAttribute("Domain", this.MessageHeader.ToDomain),
                                    new XBXmlElement("Identity", this.MessageHeader.ToIdentity),
                                    string.IsNullOrEmpty(this.MessageHeader.ToPassword) ? null : new XBXmlElement("Password", this.MessageHeader.ToPassword)
                                )
                            ),
                            new XBXmlElement("From",
                                new XBXmlElement("Credentials",
                                    new XAttribute("Domain", this.MessageHeader.FromDomain),
                                    new XBXmlElement("Identity", this.MessageHeader.FromIdentity),
                                    string.IsNullOrEmpty(this.MessageHeader.FromPassword) ? null : new XBXmlElement("Password", this.MessageHeader.FromPassword)
                                )
                            ),
                            new XBXmlElement("Sender",
                                new XBXmlElement("Credentials",
                                    new XAttribute("Domain", this.MessageHeader.SenderDomain),
                                    new XBXmlElement("Identity", this.MessageHeader.SenderIdentity),
                                    string.IsNullOrEmpty(this.MessageHeader.SenderPassword) ? null : new XBXmlElement("Password", this.MessageHeader.SenderPassword)
                                )
                            ),
                            new XBXmlElement("MessageInfo",
                                new XBXmlElement("Version", this.MessageHeader.Version),
                                new XBXmlElement("CreatedDateTime", DateTime.UtcNow),
                                XBXmlElement.CreateIfNotNull("SequenceNo", this.MessageHeader.SequenceNumber),
                                new XBXmlElement("DocumentType", this.MessageHeader.DocumentType)
                            )
                        );
            }
            if (this.MessageInfo != null)
            {
                // Plain message info gets only the four message fields, with no credentials.
                return new XBXmlElement("MessageInfo",
                        new XBXmlElement("Version", this.MessageInfo.Version),
                        new XBXmlElement("CreatedDateTime", DateTime.UtcNow),
                        XBXmlElement.CreateIfNotNull("SequenceNo", this.MessageInfo.SequenceNumber),
                        new XBXmlElement("DocumentType", this.MessageInfo.DocumentType)
                    );
            }

            return null;
        }

    }
}

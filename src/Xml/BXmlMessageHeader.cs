/*
 * Addressing data of a bXML message: domain, identity and password for the to, from and sender
 * sides. The version, sequence number and document type come from BXmlMessageInfo. The default
 * constructor sets all nine addressing values to empty strings. The copy constructor copies those
 * nine plus three base values, leaving CreatedDateTime null. CreateResponseHeader builds on the
 * copy and swaps direction for a reply.
 */
using System;

namespace Melravik.Directa.Sdk.V1.Xml
{
    class BXmlMessageHeader : BXmlMessageInfo
    {
        public string ToDomain
        {
            get;
            set;
        }

        public string ToIdentity
        {
            get;
            set;
        }

        public string ToPassword
        {
            get;
            set;
        }

        public string FromDomain
        {
            get;
            set;
        }

        public string FromIdentity
        {
            get;
            set;
        }

        public string FromPassword
        {
            get;
            set;
        }

        public string SenderDomain
        {
            get;
            set;
        }

        public string SenderIdentity
        {
            get;
            set;
        }

        public string SenderPassword
        {
            get;
            set;
        }

        /// <summary>
        /// Only the addressing values are set here; Version, SequenceNumber, DocumentType and
        /// CreatedDateTime stay null.
        /// </summary>
        public BXmlMessageHeader()
        {
            this.ToDomain = string.Empty;
            this.ToIdentity = string.Empty;
            this.ToPassword = string.Empty;
            this.FromDomain = string.Empty;
            this.FromIdentity = string.Empty;
            this.FromPassword = string.Empty;
            this.SenderDomain = string.Empty;
            this.SenderIdentity = string.Empty;
            this.SenderPassword = string.Empty;
        }

        /// <summary>
        /// Throws NullReferenceException for a null header; CreatedDateTime is not copied.
        /// </summary>
        public BXmlMessageHeader(BXmlMessageHeader header)
        {
            this.ToDomain = header.ToDomain;
            this.ToIdentity = header.ToIdentity;
            this.ToPassword = header.ToPassword;

            this.FromDomain = header.FromDomain;
            this.FromIdentity = header.FromIdentity;
            this.FromPassword = header.FromPassword;

            this.SenderDomain = header.SenderDomain;
            this.SenderIdentity = header.SenderIdentity;
            this.SenderPassword = header.SenderPassword;

            this.Version = header.Version;
            this.SequenceNumber = header.SequenceNumber;
            this.DocumentType = header.DocumentType;
        }

        /// <summary>
        /// For a request from Test to Domain1, the reply goes from Domain1 to Test with sender
        /// Domain1. Passwords and SequenceNumber are copied unchanged, and DocumentType and Version
        /// are replaced by the arguments.
        /// </summary>
        public static BXmlMessageHeader CreateResponseHeader(BXmlMessageHeader sourceHeader, string documentType, string version)
        {
            return new BXmlMessageHeader(sourceHeader)
            {
                FromDomain = sourceHeader.ToDomain,
                FromIdentity = sourceHeader.ToIdentity,
                ToDomain = sourceHeader.FromDomain,
                ToIdentity = sourceHeader.FromIdentity,
                SenderDomain = sourceHeader.ToDomain,
                SenderIdentity = sourceHeader.ToIdentity,
                DocumentType = documentType,
                Version = version
            };
        }
    }
}

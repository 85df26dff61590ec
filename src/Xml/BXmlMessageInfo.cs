/*
 * Version, sequence number, document type and optional creation time shared by bXML message
 * headers; all start null.
 */
using System;

namespace Melravik.Directa.Sdk.V1.Xml
{
    class BXmlMessageInfo
    {
        public string Version
        {
            get;
            set;
        }

        public string SequenceNumber
        {
            get;
            set;
        }

        public string DocumentType
        {
            get;
            set;
        }

        public DateTime? CreatedDateTime
        {
            get;
            set;
        }
    }
}

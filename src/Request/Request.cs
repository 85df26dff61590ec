using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.IO;
using Melravik.Directa.Sdk.V1.Xml;

namespace Melravik.Directa.Sdk.V1.Request
{
	#region Asset

	/// <summary>
	/// Represents an asset used when making requests to Directa EP.3.  An instance of this class will
	/// be referenced by <see cref="DirectaRequest.Assets">RequestAssets</see> collection of 
	/// the <see cref="DirectaRequest"/> class.
	/// </summary>
	[Serializable]
	public class Asset
	{
		#region constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="Asset"/> class.
		/// </summary>
		public Asset()
		{
			// Starts with an empty list so that Add works. Because the setter is public,
			// Attributes can later be set to null.
			this.Attributes = new List<AssetAttribute>();
		}

		#endregion

		#region public properties

        /// <summary>
        /// Gets or sets the unique identifier for the asset.
        /// </summary>
        /// <value>The unique identifier for the asset.</value>
        /// <remarks>You can optionally use this to uniquely identify an asset within your own integration environment.</remarks>
		public int RequestAssetID { get; set; }

        /// <summary>
        /// Gets or sets the external asset identifier for the asset.
        /// </summary>
        /// <value>The external asset reference.</value>
        /// <remarks>
        /// <para>This property will have no effect unless an integration is defined.</para>
        /// <para>You must provide either an <see cref="AssetIdentifier">external asset identifier</see> 
        ///       an <see cref="Owner">asset owner</see> or a <see cref="Tag">tag number</see>.</para>
        /// </remarks>
		public string AssetIdentifier { get; set; }

        /// <summary>
        /// Gets or sets the asset tag number.
        /// </summary>
        /// <value>The asset tag number.</value>
        /// <remarks>
        /// <para>If reading asset information from the client system is required then you must provide
        ///       either an <see cref="AssetIdentifier">external asset identifier</see> 
        ///       an <see cref="Owner">asset owner</see> or a <see cref="Tag">tag number</see>.</para>
        /// </remarks>
		public string Tag { get; set; }

        /// <summary>
        /// Gets or sets the asset type.
        /// </summary>
        /// <value>The type of the asset.</value>
		public string Type { get; set; }

        /// <summary>
        /// Gets or sets the asset name.
        /// </summary>
        /// <value>The name of the asset.</value>
        /// <remarks>This is typically the asset's model name.</remarks>
		public string Name { get; set; }

        /// <summary>
        /// Gets or sets the asset owner.
        /// </summary>
        /// <value>The asset owner.</value>
        /// <remarks>
        /// <para>If reading asset information from the client system is required then you must provide
        ///       either an <see cref="AssetIdentifier">external asset identifier</see> 
        ///       an <see cref="Owner">asset owner</see> or a <see cref="Tag">tag number</see>.</para>
        /// </remarks>
		public string Owner { get; set; }

        /// <summary>
        /// Gets or sets the asset serial number.
        /// </summary>
        /// <value>The asset serial number.</value>
		public string SerialNumber { get; set; }

        /// <summary>
        /// Gets or sets the asset model number.
        /// </summary>
        /// <value>The asset model number.</value>
		public string ModelNumber { get; set; }

        /// <summary>
        /// Gets or sets the url for the asset.
        /// </summary>
        /// <value>The url for the asset.</value>
        /// <remarks>
        /// This url specifies the location of the web service from which details of the asset can be 
        /// obtained.  When specified, and if required by the client integration, the request header
        /// will instruct the client system to connect to the named service when validating a request.
        /// </remarks>
		public string Url { get; set; }

        /// <summary>
        /// Gets or sets the collection of asset attributes.
        /// </summary>
        /// <value>The collection of asset attributes.</value>
		public List<AssetAttribute> Attributes { get; set; }

        /// <summary>
        /// Adds an attribute to the list of attributes.
        /// </summary>
        /// <param name="assetAttribute"></param>
		public void Add(AssetAttribute assetAttribute)
		{
			// When Attributes has been set to null, the attribute is silently dropped rather than
			// throwing.
			if(this.Attributes != null)
				this.Attributes.Add(assetAttribute);
		}

		#endregion
	}

	#endregion

	#region AssetAttribute

	/// <summary>
	/// Represents asset attributes used when making requests to Directa EP.3.  An instance of this class will
	/// be referenced by <see cref="Asset.Attributes">Attributes</see> collection of 
	/// the <see cref="Asset"/> class.
	/// </summary>
	[Serializable]
    public class AssetAttribute
    {
        /// <summary>
        /// Gets or sets the unique identifier for the asset attribute.
        /// </summary>
        /// <value>The unique identifier for the asset attribute.</value>
        /// <remarks>
        /// <para>
        /// This ID can be used to uniquely identify the asset attribute within the calling system's environment; 
        /// a change in the value of this attribute is tracked using the ID provided, allowing the calling system 
        /// to detect changes in the value of the given attribute that can only be detected at the time of the 
        /// original update.  This ID must not, therefore, be changed for a given attribute between requests.
        /// </para>
        /// <para>If the calling system is not using audit requirements to detect such changes, this ID can be
        ///       left as zero to allow Directa EP.3 to manage the attribute ID automatically.</para>
        /// </remarks>
		public int RequestAssetAttributeID { get; set; }

        /// <summary>
        /// Gets or sets the name of the attribute name.
        /// </summary>
        /// <value>The name of the attribute.</value>
		public string  Name { get; set; }

        /// <summary>
        /// Gets or sets the asset attribute value.
        /// </summary>
        /// <value>The asset attribute value.</value>
		public string Value { get; set; }
	}
	#endregion

	#region Bundle

    /// <summary>
    /// Represents a collection of request items as a 'bundle'.  An instance of this class is used by the 
    /// <see cref="DirectaRequest.Bundles">Bundles</see> collection of the <see cref="DirectaRequest">DirectaRequest</see> class
    /// when creating a request that contains the definition of one or more bundles.
    /// </summary>
    /// <remarks>
    /// <para>When generating quotations using StockCode it is possible for a request to return more than one 
    /// quotation per line item, and to allow the selection of a supplier's option the request line items are
    /// grouped together into 'bundles', one for each supplier who has provided a quote.
    /// In a Punchout-enabled solution the concept of bundles is used to represent the single procurement item 
    /// - the outcome of the supplier selection - that is subsequently used to create requests from for further processing.</para>
    /// </remarks>
	[Serializable]
	public class Bundle
	{
        #region constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="Bundle"/> class.
        /// </summary>
		public Bundle()
		{
			// Starts empty so that AllRequestItems can flatten bundles without null checks, as
			// long as callers do not set this to null.
			this.RequestItems = new List<RequestItem>();
		}

		#endregion

        /// <summary>
        /// Gets or sets the unique identifier for the bundle.
        /// </summary>
        /// <value>The unique identifier for the bundle.</value>
        /// <remarks>
        /// <para>
        /// This ID can be used to uniquely identify the bundle within the calling system's environment; 
        /// a change in the value of this ID value is tracked using the ID provided, allowing the calling system 
        /// to detect changes in the value of the given bundle that can only be detected at the time of the 
        /// original update.  This ID must not, therefore, be changed for a given bundle between requests.
        /// </para>
        /// <para>If the calling system is not using audit requirements to detect such changes, this ID can be
        ///       left as zero to allow Directa EP.3 to manage the ID automatically.</para>
        /// </remarks>
		public int BundleID { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier for the bundle.
        /// </summary>
        /// <value>The unique identifier for the bundle.</value>
        /// <remarks>
        /// <para>
        /// This ID can be used to uniquely identify the bundle within the calling system's environment; 
        /// a change in the value of this ID value is tracked using the ID provided, allowing the calling system 
        /// to detect changes in the value of the given bundle that can only be detected at the time of the 
        /// original update.  This ID must not, therefore, be changed for a given bundle between requests.
        /// </para>
        /// <para>If the calling system is not using audit requirements to detect such changes, this ID can be
        ///       left as zero to allow Directa EP.3 to manage the ID automatically.</para>
        /// </remarks>
		public int RequestBundleID { get; set; }

        /// <summary>
        /// Gets or sets the bundle name.
        /// </summary>
        /// <value>The name of the bundle.</value>
		public string Name { get; set; }

        /// <summary>
        /// Gets or sets the collection of request items.
        /// </summary>
        /// <value>The collection of request items.</value>
		public List<RequestItem> RequestItems { get; set; }
	}
	#endregion

	#region Client

    /// <summary>
    /// Represents the use of Directa EP.3's multi-tenant features.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Note that reference to the 'client', within the context of this property and the class instance in which it is contained, 
    /// refers to the Directa EP.3 instance owner as defined within the Directa EP.3 software.
    ///</para>
    /// <para>If multi-tenancy is not in use, and only one client is configured, this property should contain the configured
    /// client details, which can also be found by using the <see cref="ClientDeserializer"/> class to deserialize the bXML 
    /// returned from the CodeVal.aspx Directa EP.3 web page.
    /// </para>
    /// </remarks>
    /// <seealso cref="ClientDeserializer"/>
	[Serializable]
	public class Client
	{
        /// <summary>
        /// Gets or sets the client identifier.
        /// </summary>
        /// <value>The client identifier.</value>
		public int Id { get; set; }

        /// <summary>
        /// Gets or sets the client code.
        /// </summary>
        /// <value>The client code.</value>
		public string Code { get; set; }

        /// <summary>
        /// Gets or sets the client name.
        /// </summary>
        /// <value>The client name.</value>
		public string Name { get; set; }
	}

	#endregion

	#region CostCentre

	/// <summary>
	/// Represents the name and code of a cost centre to be associated with a request.  An instance 
	/// of this class will be referenced by the <see cref="DirectaRequest.CostCentre" /> property of a 
	/// <see cref="DirectaRequest"/>. 
	/// </summary>
	[Serializable]
	public class CostCentre
	{
        /// <summary>
        /// Gets or sets the code of the cost centre.
        /// </summary>
        /// <value>The code of the cost centre.</value>
		public String Code { get; set; }

        /// <summary>
        /// Gets or sets the name of the cost centre.
        /// </summary>
        /// <value>The name of the cost centre.</value>
		public String Name { get; set; }
	}
	#endregion

	#region CurrencyValue

	/// <summary>
	/// Represents a currency amount and its currency code used when making requests to Directa EP.3.  An instance of this class will
	/// be referenced by the following properties:-
	/// <list type="table">
	///		<item><description><see cref="DirectaRequest.RequestValue">RequestValue</see></description></item>
	///		<item><description><see cref="RequestItem.ItemPrice">ItemPrice</see></description></item>
	///		<item><description><see cref="RequestItem.OriginalPrice">OriginalPrice</see></description></item>
	/// </list>
	/// </summary>
	[Serializable]
	public class CurrencyValue
	{
        /// <summary>
        /// Gets or sets the currency code.
        /// </summary>
        /// <value>The currency code.</value>
		public String CurrencyCode{ get; set;}

        /// <summary>
        /// Gets or sets the currency value.
        /// </summary>
        /// <value>The currency value.</value>
		public Decimal Value{ get; set;}
	}

	#endregion

	#region DirectaRequest

    /// <summary>
    /// Represents a request to Directa EP.3.
    /// </summary>
    /// <remarks>
    /// <para>
    /// A request is typically the end-product of a punchout session into Directa EP.3.
    /// </para>
    /// <para>
    /// A request contains one or more request items and typically one or more supplier quotations in
    /// response to the client's search for a given part.
    /// </para>
    /// </remarks>
	[Serializable]
	public class DirectaRequest
	{
        #region constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="DirectaRequest"/> class.
        /// </summary>
		public DirectaRequest()
		{
			// All four lists start empty, and AllRequestItems depends on Bundles and RequestItems
			// not being null. UserFields is not created here, so it stays null until it is set or
			// read from XML.
			this.Assets = new List<Asset>();
			this.Suppliers = new List<Supplier>();
			this.Bundles = new List<Bundle>();
			this.RequestItems = new List<RequestItem>();
		}

		#endregion

        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // When the request came from CreateFromXml, the source XML is returned exactly as
            // received. Otherwise the default type name is returned.
            if (originalRequestXml.IsTrimmedNullOrEmpty())
                return base.ToString();
            else
                return originalRequestXml;
        }

		// this is used when a request is read by the client system
        [NonSerialized]
        private string originalRequestXml;

        /// <summary>
        /// Gets or sets the request identifier.
        /// </summary>
        /// <value>The request identifier.</value>
        public int RequestId { get; set; }

        /// <summary>
        /// Gets or sets the type of the request.
        /// </summary>
        /// <value>The type of the request.</value>
		public RequestType RequestType { get; set; }

        /// <summary>
        /// Gets or sets the currency value of the request.
        /// </summary>
        /// <value>The currency value of the request.</value>
		public CurrencyValue RequestValue { get; set; }
		
        /// <summary>
        /// Gets or sets the client.
        /// </summary>
        /// <value>The client.</value>
		public Client Client { get; set; }

        /// <summary>
        /// Gets or sets the user for which the request is made.
        /// </summary>
        /// <value>The user for which the request is made.</value>
		public User RequestedFor { get; set; }

        /// <summary>
        /// Gets or sets the user by whom the request is made.
        /// </summary>
        /// <value>The user by whom the request is made.</value>
		public User RequestedBy { get; set; }

        /// <summary>
        /// Gets or sets the division.
        /// </summary>
        /// <value>The division.</value>
		public Division Division { get; set; }

        /// <summary>
        /// Gets or sets the cost centre.
        /// </summary>
        /// <value>The cost centre.</value>
		public CostCentre CostCentre {get; set; }

        /// <summary>
        /// Gets or sets the date and time of creation of the request.
        /// </summary>
        /// <value>The date and time of creation of the request.</value>
		public DateTime CreatedDateTime { get; set; }

        /// <summary>
        /// Gets or sets the date by which the request is required.
        /// </summary>
        /// <value>The date by which the request is required.</value>
        public DateTime? RequiredByDate { get; set; }

        /// <summary>
        /// Gets or sets the request system number.
        /// </summary>
        /// <value>The request system number.</value>
		public string RequestNumber { get; set; }

        /// <summary>
        /// Gets or sets the request label.
        /// </summary>
        /// <value>The request label.</value>
        /// <remarks>
        /// <para>
        /// This value is typically supplied by the client system to indicate a means by which Directa EP.3 can display 
        /// the outstanding requests on the requestor's 'Outstanding Requests' page.
        /// </para>
        /// <para>
        /// The label is intended to be optional but should be supplied at relevant points in the requestor
        /// punchout session prior to request launch to make it easier for the requestor to identify the request
        /// whilst it is still being authored.
        /// </para>
        /// </remarks>
		public string RequestLabel { get; set; }

        /// <summary>
        /// Gets or sets the request notes.
        /// </summary>
        /// <value>The request notes.</value>
        /// <remarks>
        /// These notes can be typed into the punchout web pages during a requestor's session.
        /// </remarks>
		public string RequestNotes { get; set; }

        /// <summary>
        /// Gets or sets the delivery address.
        /// </summary>
        /// <value>The delivery address.</value>
		public Address DeliveryAddress { get; set; }

        /// <summary>
        /// Gets or sets the invoice address.
        /// </summary>
        /// <value>The invoice address.</value>
		public Address InvoiceAddress { get; set; }

        /// <summary>
        /// Gets or sets the assets.
        /// </summary>
        /// <value>The assets.</value>
		public List<Asset> Assets { get; set; }

        /// <summary>
        /// Gets or sets the collection of <see cref="UserField" />s associated with the request.
        /// </summary>
        /// <value>The collection of <see cref="UserField" />s associated with the request.</value>
		public List<UserField> UserFields { get; set; }

        /// <summary>
        /// Gets or sets the suppliers.
        /// </summary>
        /// <value>The suppliers.</value>
		public List<Supplier> Suppliers { get; set; }

        /// <summary>
        /// Gets or sets the bundles.
        /// </summary>
        /// <value>The bundles.</value>
        public List<Bundle> Bundles { get; set; }

        /// <summary>
        /// Gets or sets the request items.
        /// </summary>
        /// <value>The request items.</value>
		public List<RequestItem> RequestItems { get; set; }

        /// <summary>
        /// Gets all request items across all bundles and line items.
        /// </summary>
        /// <value>The request <see cref="Melravik.Directa.Sdk.V1.Request.RequestItem">items</see>.</value>
        public IEnumerable<RequestItem> AllRequestItems
        {
            get
            {
                // Items from every bundle come first, then the loose items, and the result is
                // sorted by supplier code and then part number. OrderBy is stable, so items with
                // equal keys keep that source order, and null keys sort first. Evaluation is lazy,
                // so the result reflects the lists at the time it is enumerated.
                return Bundles.SelectMany(b => b.RequestItems)
                              .Concat(RequestItems)
                              .OrderBy(ri => ri.SupplierCode)
                              .ThenBy(ri => ri.PartNumber)
                              .Select(ri => ri);
            }
        }

        /// <summary>
        /// Populates a new instance of Directa Request from xml
        /// </summary>
        /// <param name="xml">The xml this object should be populated from</param>
        /// <returns>An instance of the Directa Request object</returns>
        public static DirectaRequest CreateFromXml(string xml)
        {
            // Null, empty or whitespace-only XML returns null rather than an empty request.
            if (xml.IsTrimmedNullOrEmpty())
                return null;

            XBXmlDocument doc = XBXmlDocument.Create(xml);
            // A missing bXML or Request element is passed on as whatever BXmlElement returns. The
            // sections below skip themselves only when their own element is null.
            XElement bxml_elm = doc.BXmlElement("bXML");
            XElement request_elm = bxml_elm.BXmlElement("Request");

            DirectaRequest request = new DirectaRequest();

            // The header is read first, then suppliers, bundles and loose items. Each section
            // handles its own absence, so a request with no header still gets default values for
            // its header fields.
            DeserializeHeaderInto(request, request_elm.BXmlElement("RequestHeader"));

            DeserializeSuppliersInto(request, request_elm.BXmlElement("Suppliers"));

            DeserializeBundlesInto(request, request_elm.BXmlElement("Bundles"));

            DeserializeRequestItemsInto(request, request_elm.BXmlElement("RequestItems"));

            // Stored only after parsing succeeds, so ToString returns the source XML only for a
            // fully read request. The field is NonSerialized, so a binary round trip loses it.
            request.originalRequestXml = xml;

            return request;
        }

        private static void DeserializeSuppliersInto(DirectaRequest request, XElement suppliersElm)
        {
            // When the element is absent, the empty list from the constructor is kept.
            if (suppliersElm == null)
                return;

            // A Supplier element with no PONumber gets an empty string. A missing SupplierCode or
            // SupplierName gives null through the explicit string conversion.
            request.Suppliers = (from supplierElm in suppliersElm.BXmlElements("Supplier")
                                 select new Supplier
                                 {
                                     // attributes
                                     Code = (string)supplierElm.BXmlElement("SupplierCode"),
                                     Name = (string)supplierElm.BXmlElement("SupplierName"),
                                     PONumber = supplierElm.BXmlElementValue("PONumber", String.Empty),
                                     // user fields
                                     UserFields = RequestXmlDeserializeHelper.CreateUserFields(supplierElm.BXmlElement("UserFields"))
                                 }).ToList();
        }

        private static void DeserializeBundlesInto(DirectaRequest request, XElement bundlesElm)
        {
            // When the element is absent, the empty list from the constructor is kept.
            if (bundlesElm == null)
                return;

            // The explicit int conversions throw if BundleID or RequestBundleID is missing or is
            // not an integer, which fails the whole read.
            request.Bundles = (from bundleElm in bundlesElm.BXmlElements("Bundle")
                               select new Bundle
                               {
                                   // attributes
                                   BundleID = (int)bundleElm.BXmlElement("BundleID"),
                                   RequestBundleID = (int)bundleElm.BXmlElement("RequestBundleID"),
                                   Name = (string)bundleElm.BXmlElement("Name"),
                                   // request items
                                   RequestItems = RequestXmlDeserializeHelper.CreateRequestItems(bundleElm.BXmlElement("RequestItems"))
                               }).ToList();
        }

        private static void DeserializeRequestItemsInto(DirectaRequest request, XElement requestItemsElm)
        {
            // When the element is absent, the empty list from the constructor is kept.
            if (requestItemsElm == null)
                return;

            request.RequestItems = RequestXmlDeserializeHelper.CreateRequestItems(requestItemsElm);
        }

        private static void DeserializeHeaderInto(DirectaRequest request, XElement requestHeaderElm)
        {
            // When the header is absent, every header property keeps its default value. UserFields
            // then stays null and CreatedDateTime stays at DateTime.MinValue.
            if (requestHeaderElm == null)
                return;

            // RequestID and CreatedDateTime are required. Their explicit conversions throw if the
            // element is missing or cannot be parsed.
            request.RequestId = (int)requestHeaderElm.BXmlElement("RequestID");
            request.RequestType = RequestXmlDeserializeHelper.CreateRequestType(requestHeaderElm.BXmlElement("RequestType"));
            request.RequestValue = RequestXmlDeserializeHelper.CreateCurrencyValue(requestHeaderElm.BXmlElement("RequestValue"));
            request.Client = RequestXmlDeserializeHelper.CreateClient(requestHeaderElm.BXmlElement("Client"));
            request.RequestedBy = RequestXmlDeserializeHelper.CreateUser(requestHeaderElm.BXmlElement("RequestedByUser"));
            request.RequestedFor = RequestXmlDeserializeHelper.CreateUser(requestHeaderElm.BXmlElement("RequestedForUser"));
            request.Division = RequestXmlDeserializeHelper.CreateDivision(requestHeaderElm.BXmlElement("Division"));
            request.CostCentre = RequestXmlDeserializeHelper.CreateCostCentre(requestHeaderElm.BXmlElement("CostCentre"));
            request.CreatedDateTime = (DateTime)requestHeaderElm.BXmlElement("CreatedDateTime");
            // The required-by date is optional, and a missing element leaves it null.
            request.RequiredByDate = requestHeaderElm.BXmlElementValue("RequiredByDate", default(DateTime?));
            // The optional text fields default to an empty string, not null.
            request.RequestNumber = requestHeaderElm.BXmlElementValue("RequestNumber", String.Empty);
            request.RequestLabel = requestHeaderElm.BXmlElementValue("RequestLabel", String.Empty);
            request.RequestNotes = requestHeaderElm.BXmlElementValue("RequestNotes", String.Empty);
            request.DeliveryAddress = RequestXmlDeserializeHelper.CreateAddress(requestHeaderElm.BXmlElement("DeliveryAddress"));
            request.InvoiceAddress = RequestXmlDeserializeHelper.CreateAddress(requestHeaderElm.BXmlElement("InvoiceAddress"));
            request.Assets = RequestXmlDeserializeHelper.CreateAssets(requestHeaderElm.BXmlElement("Assets"));
            request.UserFields = RequestXmlDeserializeHelper.CreateUserFields(requestHeaderElm.BXmlElement("UserFields"));
        }
    }
	#endregion

	#region Division

    /// <summary>
    /// Represents the name and code of a division to be associated with a request.  An instance 
    /// of this class will be referenced by the <see cref="DirectaRequest.Division" /> property of a 
    /// <see cref="DirectaRequest"/>. 
    /// </summary>
	[Serializable]
	public class Division
	{
        /// <summary>
        /// Gets or sets the code of the division.
        /// </summary>
        /// <value>The code of the division.</value>
        public String Code { get; set; }

        /// <summary>
        /// Gets or sets the name of the division.
        /// </summary>
        /// <value>The name of the division.</value>
		public String Name { get; set; }
	}
	#endregion

    #region PurchaseType

    /// <summary>
    /// Represents the purchase type as pertains to the line item.
    /// </summary>
	[Serializable]
    public class PurchaseType
    {
        /// <summary>
        /// Gets or sets the code of the purchase type.
        /// </summary>
        /// <value>The code of the purchase type.</value>
        public String Code { get; set; }

        /// <summary>
        /// Gets or sets the name of the purchase type.
        /// </summary>
        /// <value>The name of the purchase type.</value>
        public String Name { get; set; }
    }

    #endregion

	#region RequestItem

    /// <summary>
    /// Represents a request item to Directa EP.3.  An instance of this class will
    /// be referenced by either the <see cref="DirectaRequest.RequestItems">RequestItems</see> collection 
    /// of the <see cref="DirectaRequest"/> class or by the <see cref="Bundle.RequestItems">RequestItems</see>
    /// collection of the <see cref="Bundle"/> class.
    /// </summary>
	[Serializable]
	public class RequestItem
	{
        #region constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="RequestItem"/> class.
        /// </summary>
		public RequestItem()
		{
			// Both lists start empty so that SingleValueUserFields can enumerate UserFields
			// without a null check.
			this.Assets = new List<Asset>();
            this.UserFields = new List<UserField>();
		}

		#endregion

        /// <summary>
        /// Gets or sets the unique identifier for the line item.
        /// </summary>
        /// <value>The unique identifier for the line item.</value>
        public int RequestItemID { get; set; }

        /// <summary>
        /// Alias for <see cref="RequestItemID" />.
        /// </summary>
        /// <value>The unique identifier for the line item.</value>
        /// <remarks>
        /// New developments should use <see cref="RequestItemID" /> instead of this alias.
        /// </remarks>
        public int LineNumber
        {
            // Read-only. It always mirrors RequestItemID, so setting RequestItemID changes this
            // value too.
            get { return this.RequestItemID; }
        }

        /// <summary>
        /// Gets or sets the unique identifier for the line item.
        /// </summary>
        /// <value>The unique identifier for the line item.</value>
        /// <remarks>
        /// <para>
        /// This ID can be used to uniquely identify the request item within the calling system's environment; 
        /// a change in the value of this ID value is tracked using the ID provided, allowing the calling system 
        /// to detect changes in the value of the given item that can only be detected at the time of the 
        /// original update.  This ID must not, therefore, be changed for a given item between requests.
        /// </para>
        /// <para>If the calling system is not using audit requirements to detect such changes, this ID can be
        ///       left as zero to allow Directa EP.3 to manage the ID automatically.</para>
        /// </remarks>
        public int UniqueItemID { get; set; }

        /// <summary>
        /// Gets or sets the date by which the item is required.
        /// </summary>
        /// <value>The date and time by which the item is required.</value>
        public DateTime? RequiredByDate { get; set; }

        /// <summary>
        /// Gets or sets the manufacturer name.
        /// </summary>
        /// <value>The manufacturer name.</value>
		public string ManufacturerName { get; set; }

        /// <summary>
        /// Gets or sets the supplier code.
        /// </summary>
        /// <value>The supplier code.</value>
        /// <remarks>
        /// The supplier code must be provided in the response to the client establishment call, and must
        /// be representative of the supplier option the line item relates to.
        /// </remarks>
		public string SupplierCode{ get; set; }

        /// <summary>
        /// Gets or sets the part number.
        /// </summary>
        /// <value>The part number, otherwise known as the 'punchout identifier'.</value>
        /// <remarks>
        /// The part number is synonymous with the 'punchout identifier' - the value of which is
        /// produced by a previous search call to the client web service passing a StockCode that was retrieved 
        /// previously.  In this way the part number, as returned as the punchout identifier supplied, is 
        /// representative of the specific stock code people are ordering.
        /// </remarks>
		public string PartNumber { get; set; }

        /// <summary>
        /// Gets or sets the supplier part number.
        /// </summary>
        /// <value>The supplier part number.</value>
		public string SupplierPartNumber { get; set; }

        /// <summary>
        /// Gets or sets the part description.
        /// </summary>
        /// <value>The part description.</value>
		public string PartDescription { get; set; }

        /// <summary>
        /// Gets or sets the manufacturer part number.
        /// </summary>
        /// <value>The manufacturer part number.</value>
		public string ManufacturerPartNumber { get; set; }

        /// <summary>
        /// Gets or sets the type of the purchase.
        /// </summary>
        /// <value>The type of the purchase.</value>
        public PurchaseType PurchaseType { get; set; }

        /// <summary>
        /// Gets or sets the punchout category code.
        /// </summary>
        /// <value>The punchout category code.</value>
		public string CategoryCode { get; set; }

        /// <summary>
        /// Gets or sets the unspsc.
        /// </summary>
        /// <value>The unspsc.</value>
		public UNSPSC UNSPSC { get; set; }

        /// <summary>
        /// Gets or sets the quantity.
        /// </summary>
        /// <value>The quantity.</value>
		public int Quantity { get; set; }

        /// <summary>
        /// Gets or sets the item price.
        /// </summary>
        /// <value>The item price.</value>
		public CurrencyValue ItemPrice { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is off catalogue.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is off catalogue; otherwise, <c>false</c>.
        /// </value>
		public bool IsOffCatalogue { get; set; }

        /// <summary>
        /// Gets or sets the original supplier.
        /// </summary>
        /// <value>The original supplier.</value>
		public string OriginalSupplier { get; set; }

        /// <summary>
        /// Gets or sets the original part number.
        /// </summary>
        /// <value>The original part number.</value>
		public string OriginalPartNumber { get; set; }

        /// <summary>
        /// Gets or sets the original price.
        /// </summary>
        /// <value>The original price.</value>
		public CurrencyValue OriginalPrice { get; set; }

        /// <summary>
        /// Gets or sets the assets.
        /// </summary>
        /// <value>The assets.</value>
		public List<Asset> Assets { get; set; }

        /// <summary>
        /// Gets or sets the collection of <see cref="UserField" />s associated with the line item.
        /// </summary>
        /// <value>The collection of <see cref="UserField" />s associated with the line item.</value>
        /// <remarks>
        /// This collection contains <emphasis>all</emphasis> user fields, including <see cref="AssetUserField">AssetUserFields</see> and <see cref="SingleValueUserField">SingleValueUserFields</see>.
        /// </remarks>
		public List<UserField> UserFields { get; set; }

        /// <summary>
        /// Gets all <see cref="SingleValueUserField">SingleValueUserFields</see> in the <see cref="RequestItem.UserFields">UserFields</see> collection.
        /// </summary>
        /// <value>The single value user fields.</value>
        public IEnumerable<SingleValueUserField> SingleValueUserFields { get { return this.UserFields.OfType<SingleValueUserField>(); } }
	}

	#endregion

	#region RequestType

    /// <summary>
    /// Represents the name and code of a request type to be associated with a request.  An instance 
    /// of this class will be referenced by the <see cref="DirectaRequest.RequestType" /> property of a 
    /// <see cref="DirectaRequest"/>. 
    /// </summary>
	[Serializable]
	public class RequestType
	{
        /// <summary>
        /// Gets or sets the code of the request type.
        /// </summary>
        /// <value>The code of the request type.</value>
		public String Code { get; set; }

        /// <summary>
        /// Gets or sets the name of the request type.
        /// </summary>
        /// <value>The name of the request type.</value>
		public String Name { get; set; }
	}
	#endregion

	#region Supplier

    /// <summary>
    /// Represents the single supplier, from those presented to the requestor during punchout, that 
    /// the requestor has selected.
    /// </summary>
    /// <remarks>
    /// <para>
    /// There would typically only be one supplier provided per punchout request - the one selected
    /// by the requestor or as selected programatically by a designated supplier selection agent, for example
    /// a purchasing unit.
    /// </para>
    /// </remarks>
	[Serializable]
	public class Supplier
	{
        #region constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="Supplier"/> class.
        /// </summary>
		public Supplier()
		{
            // Starts empty so that SingleValueUserFields can enumerate UserFields without a null
            // check.
            this.UserFields = new List<UserField>();
		}

		#endregion

        /// <summary>
        /// Gets or sets the supplier code.
        /// </summary>
        /// <value>The supplier code.</value>
		public string Code { get; set; }

        /// <summary>
        /// Gets or sets the supplier name.
        /// </summary>
        /// <value>The supplier name.</value>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the PO number.
        /// </summary>
        /// <value>The PO number.</value>
		public string PONumber { get; set; }

        /// <summary>
        /// Gets or sets the collection of <see cref="UserField"/>s associated with the supplier.
        /// </summary>
        /// <value>The collection of <see cref="UserField"/>s associated with the supplier.</value>
        /// <remarks>
        /// This collection contains <emphasis>all</emphasis> user fields, including <see cref="AssetUserField">AssetUserFields</see> and <see cref="SingleValueUserField">SingleValueUserFields</see>.
        /// </remarks>
		public List<UserField> UserFields { get; set; }

        /// <summary>
        /// Gets all <see cref="SingleValueUserField">SingleValueUserFields</see> in the <see cref="Supplier.UserFields">UserFields</see> collection.
        /// </summary>
        /// <value>The single value user fields.</value>
        public IEnumerable<SingleValueUserField> SingleValueUserFields { get { return this.UserFields.OfType<SingleValueUserField>(); } }
	}

	#endregion

	#region UNSPSC

    /// <summary>
    /// Class representing the UN/SPSC classification for a part
    /// </summary>
	[Serializable]
	public class UNSPSC
    {
        /// <summary>
        /// Gets or sets the un segment.
        /// </summary>
        /// <value>The un segment.</value>
		public byte  UnSegment{get; set;}

        /// <summary>
        /// Gets or sets the un family.
        /// </summary>
        /// <value>The un family.</value>
		public byte? UnFamily{get; set;}

        /// <summary>
        /// Gets or sets the un class.
        /// </summary>
        /// <value>The un class.</value>
		public byte? UnClass{get; set;}

        /// <summary>
        /// Gets or sets the un commodity.
        /// </summary>
        /// <value>The un commodity.</value>
		public byte? UnCommodity{get; set;}
	}
	#endregion

	#region User

    /// <summary>
    /// Represents the name, id and email address of a Directa EP system user to be associated with a request.  An instance 
    /// of this class will be referenced by one or both of the <see cref="DirectaRequest.RequestedFor" /> and 
    /// <see cref="DirectaRequest.RequestedBy" /> properties of a 
    /// <see cref="DirectaRequest"/>. 
    /// </summary>
	[Serializable]
	public class User
	{
        /// <summary>
        /// Gets or sets the unique identifier.
        /// </summary>
        /// <value>The unique identifier.</value>
		public String Id { get; set; }

        /// <summary>
        /// Gets or sets the unique name of the user.
        /// </summary>
        /// <value>The unique name of the user.</value>
		public String Name { get; set; }

        /// <summary>
        /// Gets or sets the email address of the user.
        /// </summary>
        /// <value>The email address of the user.</value>
		public String EmailAddress { get; set; }
	}
	#endregion

    #region UserField

    /// <summary>
    /// Represents a user field, or 'custom field', as defined within the Directa EP.3 Admin web module.
    /// </summary>
    [Serializable]
    public abstract class UserField
    {
        /// <summary>
        /// Gets or sets the user field code.
        /// </summary>
        /// <value>The user field code.</value>
        public String Code { get; set; }

        /// <summary>
        /// Gets or sets the user field name.
        /// </summary>
        /// <value>The user field name.</value>
        public String Name { get; set; }

        /// <summary>
        /// Gets or sets the code of the field's parent field, if any.
        /// </summary>
        /// <value>The code.</value>
        public String ParentFieldCode { get; set; }
    }

    /// <summary>
    /// Represents a single-value user field, or 'custom field', as defined within the Directa EP.3 Admin web module.
    /// </summary>
    [Serializable]
    public class SingleValueUserField : UserField
    {
        /// <summary>
        /// Gets or sets the type of the user field.
        /// </summary>
        /// <value>The type of the user field.</value>
        public UserFieldType FieldType { get; set; }

        /// <summary>
        /// Gets or sets the user field's value.
        /// </summary>
        /// <value>The user field's value.</value>
        public String Value { get; set; }
    }

    /// <summary>
    /// Represents an asset user field, or 'custom field', as defined within the Directa EP.3 Admin web module.
    /// </summary>
    [Serializable]
    public class AssetUserField : UserField
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AssetUserField"/> class.
        /// </summary>
        public AssetUserField()
        {
            // Starts empty so that callers can add assets without first creating the list.
            this.Assets = new List<Asset>();
        }

        /// <summary>
        /// Gets or sets the assets.
        /// </summary>
        /// <value>The assets.</value>
        public List<Asset> Assets { get; set; }
    }

    /// <summary>
    /// Represents a user field, or 'custom field', as defined within the Directa EP.3 Admin web module, that stores an address as its value..
    /// </summary>
    [Serializable]
    public class AddressUserField : UserField
    {
        /// <summary>
        /// Gets or sets the address field value.
        /// </summary>
        /// <value>The address field value.</value>
        public Address Address { get; set; }
    }

    /// <summary>
    /// Represents a user field, or 'custom field', as defined within the Directa EP.3 Admin web module, that stores a Directa user as its value.
    /// </summary>
    [Serializable]
    public class UserUserField : UserField
    {
        /// <summary>
        /// Gets or sets the user field value.
        /// </summary>
        /// <value>The user field value.</value>
        public User User { get; set; }
    }

    #endregion
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Melravik.Directa.Sdk.V1.Request
{
    #region RequestFieldValues
    
    /// <summary>
    /// A collection of user field values to update on a given request.
    /// </summary>
    [Serializable]
    public class RequestFieldValues : List<FieldValue> 
    {
        /// <summary>
        /// Creates a new <see cref="RequestFieldValues"/> instance from an xml document.
        /// </summary>
        /// <param name="xml">The xml document containing the field values.</param>
        /// <returns>A new <see cref="RequestFieldValues"/> instance containing the field values described in the xml document.</returns>
        public static RequestFieldValues FromXml( string xml )
        {
            // Empty, null or whitespace-only input gives an empty collection instead of an
            // exception, so callers can treat "no update" and "nothing to update" alike.
            if( xml.IsTrimmedNullOrEmpty() ) return new RequestFieldValues();

            var result = new RequestFieldValues();

            // XDocument.Parse throws an XmlException on malformed XML; this method does not catch
            // it, so bad input reaches the caller.
            var doc = XDocument.Parse( xml );

            // Only a root element named exactly "UpdateRequest" is read. Element names are
            // case-sensitive and namespace-free here, so a namespaced or differently cased root
            // yields an empty result.
            var updateRequestRoot = doc.Element( "UpdateRequest" );

            // Any other root returns an empty collection rather than failing.
            if( updateRequestRoot == null ) return result;

            // header values
            result.AddRange( updateRequestRoot.Elements( "Header" )
                                              .SelectMany( header => header.Elements( "Field" ),
                                                           ( header, field ) => (FieldValue)new HeaderFieldValue( field.Attribute( "code" ).Value, (string)field ) ) );

            // item values
            result.AddRange( updateRequestRoot.Elements( "Item" )
                                              .SelectMany( item => item.Elements( "Field" ),
                                                           ( item, field ) => (FieldValue)new ItemFieldValue( (int)item.Attribute( "lineNumber" ), field.Attribute( "code" ).Value, (string)field ) ) );

            // supplier values
            result.AddRange( updateRequestRoot.Elements( "Supplier" )
                                              .SelectMany( supplier => supplier.Elements( "Field" ), 
                                                           ( supplier, field ) => (FieldValue)new SupplierFieldValue( (string)supplier.Attribute( "code" ), field.Attribute( "code" ).Value, (string)field ) ) );

            // Header values come first, then item values, then supplier values. Duplicates in the
            // XML are kept as they are, because AddRange skips the merge that AddHeaderFieldValue,
            // AddItemFieldValue and AddSupplierFieldValue apply. Each Field must carry a "code"
            // attribute or reading it throws a NullReferenceException, and each Item must carry a
            // lineNumber that parses as an int. A Supplier without a code gets a null
            // SupplierCode, which the Find methods later call Equals on.
            return result;
        }

        #region helpers

        /// <summary>
        /// Gets all <see cref="HeaderFieldValue"/> instances in this collection.
        /// </summary>
        /// <value>All <see cref="HeaderFieldValue"/> instances in this collection.</value>
        public IEnumerable<HeaderFieldValue> HeaderFieldValues 
        {
            // OfType filters lazily, so each enumeration reflects the list's current contents.
            get { return this.OfType<HeaderFieldValue>(); }  
        }

        /// <summary>
        /// Gets all <see cref="ItemFieldValue"/> instances in this collection.
        /// </summary>
        /// <value>All <see cref="ItemFieldValue"/> instances in this collection.</value>
        public IEnumerable<ItemFieldValue> ItemFieldValues 
        {
            // OfType filters lazily, so each enumeration reflects the list's current contents.
            get { return this.OfType<ItemFieldValue>(); }  
        }
        /// <summary>
        /// Gets all <see cref="SupplierFieldValue"/> instances in this collection.
        /// </summary>
        /// <value>All <see cref="SupplierFieldValue"/> instances in this collection.</value>
        public IEnumerable<SupplierFieldValue> SupplierFieldValues 
        {
            // OfType filters lazily, so each enumeration reflects the list's current contents.
            get { return this.OfType<SupplierFieldValue>(); }  
        }

        /// <summary>
        /// Adds a header field value to this collection.
        /// </summary>
        /// <param name="fieldCode">The user field code.</param>
        /// <param name="fieldValue">The user field value.</param>
        /// <returns>This <see cref="RequestFieldValues"/> instance.</returns>
        public RequestFieldValues AddHeaderFieldValue( string fieldCode, string fieldValue )
        {
            return AddHeaderFieldValue( new HeaderFieldValue( fieldCode, fieldValue ) );
        }

        /// <summary>
        /// Adds a header field value to this collection.
        /// </summary>
        /// <param name="headerFieldValue">The user field value to add.</param>
        /// <returns>This <see cref="RequestFieldValues"/> instance.</returns>
        public RequestFieldValues AddHeaderFieldValue( HeaderFieldValue headerFieldValue )
        {
            // Keeps at most one header value per field code, compared without regard to case. For
            // example, adding ("COST", "5") after ("cost", "3") leaves a single entry that keeps
            // the code "cost" and takes the value "5".
            var fieldValue = FindHeaderFieldValue( headerFieldValue.FieldCode );

            if( fieldValue == null )
            {
                Add( headerFieldValue );
            }
            else
            {
                // The stored instance is updated in place and the passed instance is not added, so
                // later changes to the passed instance do not affect this collection.
                fieldValue.Value = headerFieldValue.Value;
            }

            return this;
        }

        /// <summary>
        /// Finds a header field value by its code.
        /// </summary>
        /// <param name="fieldCode">The field code.</param>
        /// <returns>A <see cref="HeaderFieldValue"/> if one was found for the specified key; otherwise, <b>null</b>.</returns>
        public HeaderFieldValue FindHeaderFieldValue( string fieldCode )
        {
            // Throws if a stored value has a null FieldCode, because Equals is called on the
            // stored code and not on the argument.
            return this.HeaderFieldValues.FirstOrDefault( f => f.FieldCode.Equals( fieldCode, StringComparison.OrdinalIgnoreCase ) );
        }

        /// <summary>
        /// Removes the specified header field value.
        /// </summary>
        /// <param name="fieldCode">The code of the field to remove.</param>
        /// <returns>this <see cref="RequestFieldValues"/> instance.</returns>
        public RequestFieldValues RemoveHeaderFieldValue( string fieldCode )
        {
            var field = FindHeaderFieldValue( fieldCode );

            if( field != null )
            {
                // Only the first match is removed. Duplicates loaded through FromXml can leave
                // further entries with the same code.
                Remove( field );
            }

            return this;
        }

        /// <summary>
        /// Adds a line item field value to this collection.
        /// </summary>
        /// <param name="lineNumber">The line number of the item.</param>
        /// <param name="fieldCode">The user field code.</param>
        /// <param name="fieldValue">The user field value.</param>
        /// <returns>This <see cref="RequestFieldValues"/> instance.</returns>
        public RequestFieldValues AddItemFieldValue( int lineNumber, string fieldCode, string fieldValue )
        {
            return AddItemFieldValue( new ItemFieldValue( lineNumber, fieldCode, fieldValue ) );
        }

        /// <summary>
        /// Adds a line item field value to this collection.
        /// </summary>
        /// <param name="itemFieldValue">The user field value to add.</param>
        /// <returns>This <see cref="RequestFieldValues"/> instance.</returns>
        public RequestFieldValues AddItemFieldValue( ItemFieldValue itemFieldValue )
        {
            // An item value is unique per line number plus field code, with the code compared
            // without regard to case. The same code on two different lines gives two separate
            // entries.
            var fieldValue = FindItemFieldValue( itemFieldValue.LineNumber, itemFieldValue.FieldCode );

            if( fieldValue == null )
            {
                Add( itemFieldValue );
            }
            else
            {
                fieldValue.Value = itemFieldValue.Value;
            }

            return this;
        }

        /// <summary>
        /// Finds a line item field value by its code.
        /// </summary>
        /// <param name="lineNumber">The line number.</param>
        /// <param name="fieldCode">The field code.</param>
        /// <returns>A <see cref="ItemFieldValue"/> if one was found for the specified key; otherwise, <b>null</b>.</returns>
        public ItemFieldValue FindItemFieldValue( int lineNumber, string fieldCode )
        {
            // The line number must match exactly, and the code is compared without regard to case.
            return this.ItemFieldValues.FirstOrDefault( f => f.LineNumber == lineNumber && 
                                                             f.FieldCode.Equals( fieldCode, StringComparison.OrdinalIgnoreCase ) );
        }

        /// <summary>
        /// Removes the specified line item field value.
        /// </summary>
        /// <param name="lineNumber">The line number of the field to remove.</param>
        /// <param name="fieldCode">The code of the field to remove.</param>
        /// <returns>this <see cref="RequestFieldValues"/> instance.</returns>
        public RequestFieldValues RemoveItemFieldValue( int lineNumber, string fieldCode )
        {
            var field = FindItemFieldValue( lineNumber, fieldCode );

            if( field != null )
            {
                // Only the first match is removed. Duplicates loaded through FromXml can leave
                // further entries for the same line and code.
                Remove( field );
            }

            return this;
        }

        /// <summary>
        /// Adds a supplier field value to this collection.
        /// </summary>
        /// <param name="supplierCode">The supplier code.</param>
        /// <param name="fieldCode">The user field code.</param>
        /// <param name="fieldValue">The user field value.</param>
        /// <returns>This <see cref="RequestFieldValues"/> instance.</returns>
        public RequestFieldValues AddSupplierFieldValue( string supplierCode, string fieldCode, string fieldValue )
        {
            return AddSupplierFieldValue( new SupplierFieldValue( supplierCode, fieldCode, fieldValue ) );
        }

        /// <summary>
        /// Adds a supplier field value to this collection.
        /// </summary>
        /// <param name="supplierFieldValue">The user field value to add.</param>
        /// <returns>This <see cref="RequestFieldValues"/> instance.</returns>
        public RequestFieldValues AddSupplierFieldValue( SupplierFieldValue supplierFieldValue )
        {
            // A supplier value is unique per supplier code plus field code, with both compared
            // without regard to case.
            var fieldValue = FindSupplierFieldValue( supplierFieldValue.SupplierCode, supplierFieldValue.FieldCode );

            if( fieldValue == null )
            {
                Add( supplierFieldValue );
            }
            else
            {
                fieldValue.Value = supplierFieldValue.Value;
            }

            return this;
        }

        /// <summary>
        /// Finds a supplier field value by its code.
        /// </summary>
        /// <param name="supplierCode">The supplier code.</param>
        /// <param name="fieldCode">The field code.</param>
        /// <returns>A <see cref="SupplierFieldValue"/> if one was found for the specified key; otherwise, <b>null</b>.</returns>
        public SupplierFieldValue FindSupplierFieldValue( string supplierCode, string fieldCode )
        {
            // Throws if a stored value has a null SupplierCode or FieldCode, which FromXml
            // produces for a Supplier element without a code attribute.
            return this.SupplierFieldValues.FirstOrDefault( f => f.SupplierCode.Equals( supplierCode, StringComparison.OrdinalIgnoreCase ) && 
                                                                 f.FieldCode.Equals( fieldCode, StringComparison.OrdinalIgnoreCase ) );
        }

        /// <summary>
        /// Removes the specified supplier field value.
        /// </summary>
        /// <param name="supplierCode">The supplier code of the field to remove.</param>
        /// <param name="fieldCode">The code of the field to remove.</param>
        /// <returns>this <see cref="RequestFieldValues"/> instance.</returns>
        public RequestFieldValues RemoveSupplierFieldValue( string supplierCode, string fieldCode )
        {
            var field = FindSupplierFieldValue( supplierCode, fieldCode );

            if( field != null )
            {
                // Only the first match is removed. Duplicates loaded through FromXml can leave
                // further entries for the same supplier and code.
                Remove( field );
            }

            return this;
        }

        /// <summary>
        /// Serializes the instance to an xml formatted string.
        /// </summary>
        /// <returns>An xml formatted string containing the value of this instance.</returns>
        public string ToXml()
        {
            // The output order is Header, then Supplier groups, then Item groups. This differs
            // from the order FromXml reads them in, but reading back does not depend on order.
            // Supplier groups merge codes that differ only in case, and each group's attribute
            // takes the casing of the first member. A null Value becomes an empty Field element.
            var updateRequestRoot = 
                new XElement( "UpdateRequest", 
                    // set header field values
                    CreateHeaderValuesElement(),
                    
                    // set supplier field values
                    from supplier in this.SupplierFieldValues
                                            .GroupBy( s => s.SupplierCode, StringComparer.OrdinalIgnoreCase )
                    select new XElement( "Supplier",
                               new XAttribute( "code", supplier.Key ),
                               from supplierValue in supplier
                               select new XElement( "Field",
                                          new XAttribute( "code", supplierValue.FieldCode ),
                                          supplierValue.Value ) ),
                    
                    // set item field values
                    from item in this.ItemFieldValues
                                     .GroupBy( s => s.LineNumber )
                    select new XElement( "Item",
                               new XAttribute( "lineNumber", item.Key ),
                               from itemValue in item
                               select new XElement( "Field",
                                          new XAttribute( "code", itemValue.FieldCode ),
                                          itemValue.Value ) ) );

            // No XML declaration is emitted, because XDocument.ToString omits it.
            var doc = new XDocument( updateRequestRoot );

            // DisableFormatting produces the XML on a single line with no added whitespace, so
            // text values are not padded.
            return doc.ToString( SaveOptions.DisableFormatting );
        }

        private XElement CreateHeaderValuesElement()
        {
            var headerValues = this.HeaderFieldValues;

            // Returning null means LINQ to XML skips the content, so no empty Header element is
            // written when there are no header values.
            if( headerValues.Count() == 0 ) return null;

            return new XElement( "Header",
                       from headerValue in this.HeaderFieldValues
                       select new XElement( "Field",
                                  new XAttribute( "code", headerValue.FieldCode ),
                                  headerValue.Value ) );
        }

        #endregion
    }

    #endregion

    #region FieldValue

    /// <summary>
    /// The base class for field user field values.
    /// </summary>
    [Serializable]
    public abstract class FieldValue
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FieldValue"/> class.
        /// </summary>
        /// <param name="code">The field code.</param>
        /// <param name="value">The field value.</param>
        public FieldValue( string code, string value )
        {
            // The code and value are not checked, so null is accepted here. A null FieldCode makes
            // the Find methods throw when comparing, and writing the XML attribute throws as well.
            this.FieldCode = code;
            this.Value = value;
        }

        /// <summary>
        /// Gets or sets the user field code.
        /// </summary>
        /// <value>The user field code.</value>
        public string FieldCode { get; set; }

        /// <summary>
        /// Gets or sets the user field value.
        /// </summary>
        /// <value>The user field value.</value>
        public string Value { get; set; }
    }

    #endregion

    #region HeaderFieldValue

    /// <summary>
    /// Represents a request header user field and its value.
    /// </summary>
    [Serializable]
    public class HeaderFieldValue : FieldValue
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HeaderFieldValue"/> class.
        /// </summary>
        /// <param name="code">The user field code.</param>
        /// <param name="value">The user field value.</param>
        public HeaderFieldValue( string code, string value )
            : base( code, value )
        { }
    }

    #endregion

    #region ItemFieldValue

    /// <summary>
    /// Represents a request item user field and its value.
    /// </summary>
    [Serializable]
    public class ItemFieldValue : FieldValue
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ItemFieldValue"/> class.
        /// </summary>
        /// <param name="lineNumber">The line number.</param>
        /// <param name="code">The user field code.</param>
        /// <param name="value">The user field value.</param>
        public ItemFieldValue( int lineNumber, string code, string value )
            : base( code, value )
        {
            this.LineNumber = lineNumber;
        }

        /// <summary>
        /// Gets or sets the item's line number.
        /// </summary>
        /// <value>The line number.</value>
        public int LineNumber { get; set; }
    }

    #endregion

    #region SupplierFieldValue

    /// <summary>
    /// Represents a request supplier user field and its value.
    /// </summary>
    [Serializable]
    public class SupplierFieldValue : FieldValue
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SupplierFieldValue"/> class.
        /// </summary>
        /// <param name="supplierCode">The supplier code.</param>
        /// <param name="code">The user field code.</param>
        /// <param name="value">The user field value.</param>
        public SupplierFieldValue( string supplierCode, string code, string value )
            : base( code, value )
        {
            this.SupplierCode = supplierCode;
        }

        /// <summary>
        /// Gets or sets the supplier code.
        /// </summary>
        /// <value>The supplier code.</value>
        public string SupplierCode { get; set; }
    }

    # endregion
}

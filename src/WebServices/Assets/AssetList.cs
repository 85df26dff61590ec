/*
 * Holds a set of assets plus optional search filters, and converts them to and from a bXML
 * document. CreateFromXml walks the parsed tree, fills Filters from a Filters element and builds
 * one Asset per Asset element. ToXml writes the same element layout back under a new MessageInfo
 * header. The constructors and both Add overloads all feed the single Assets list. RequestAssetID
 * is never read or written by either conversion, and MessageInfo is written but never read back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Melravik.Directa.Sdk.V1.Request;
using Melravik.Directa.Sdk.V1.Xml;

namespace Melravik.Directa.Sdk.V1.WebServices.Assets
{
    public class AssetList
    {
        #region constructors

        /// <summary>
        /// Starts with an empty list so that Add and ToXml have a list to work on; Filters stays
        /// null until it is set or parsed.
        /// </summary>
        public AssetList()
        {
            this.Assets = new List<Asset>();
        }

        public AssetList(params Asset[] assets)
            : this()
        {
            // A null array adds nothing and leaves the empty list from the chained constructor.
            if (assets != null)
            {
                this.Assets.AddRange(assets);
            }
        }

        public AssetList(IEnumerable<Asset> assets)
            : this()
        {
            // As with the array form, a null sequence gives an empty list rather than an
            // exception.
            if (assets != null)
            {
                this.Assets.AddRange(assets);
            }
        }

        #endregion

        #region props

        public AssetFilters Filters { get; set; }
        public List<Asset> Assets { get; set; }
        
        #endregion

        #region methods

        /// <summary>
        /// Recreates the list if the Assets property was set to null, then appends and returns this
        /// instance so calls can be chained.
        /// </summary>
        public AssetList Add(Asset asset)
        {
            if (this.Assets == null)
            {
                this.Assets = new List<Asset>();
            }
            this.Assets.Add(asset);
            return this;
        }

        public AssetList Add(IEnumerable<Asset> assets)
        {
            if (this.Assets == null)
            {
                this.Assets = new List<Asset>();
            }
            // List.AddRange throws ArgumentNullException on a null sequence, so unlike the
            // constructors this overload does not accept null. It also enumerates the sequence at
            // once, which is what runs the lazy Select in CreateFromXml.
            this.Assets.AddRange(assets);
            return this;
        }

        public static AssetList CreateFromXml(string xml)
        {
            var assets = new AssetList();

            // Input that passes the IsTrimmedNullOrEmpty test returns the empty list before any
            // parsing.
            if (xml.IsTrimmedNullOrEmpty()) return assets;

            // XDocument.Parse throws XmlException on malformed text. Element("bXML") looks only at
            // the root, so a document whose root has another name yields null here.
            var bXmlElm = XDocument.Parse(xml).Element("bXML");

            // A different root element is not an error; the caller gets an empty list with no
            // filters.
            if (bXmlElm == null) return assets; 

            var filtersElm = bXmlElm.Element("Filters");

            if (filtersElm != null)
            {
                // Filters is created only when the element exists, so callers must allow Filters
                // to be null after parsing.
                assets.Filters = new AssetFilters();
                filtersElm.IfElement("StringFilter", stringFilterElm =>
                                                         {
                                                             assets.Filters.StringFilter = new AssetStringFilter();
                                                             assets.Filters.StringFilter.Caption = stringFilterElm.ElementValue("Caption", string.Empty);
                                                             assets.Filters.StringFilter.Value = stringFilterElm.ElementValue("Value", string.Empty);
                                                         });

                // ListFilter elements are read in document order, each with its Caption and its
                // ListItem entries. The Selected lambda casts the element to bool, which accepts
                // XML boolean text such as true or 1 and throws FormatException on other text.
                var listFilters = filtersElm
                    .Elements("ListFilter")
                    .Select(listFilterElm => new AssetListFilter
                                                 {
                                                     Caption = listFilterElm.ElementValue("Caption", string.Empty),
                                                     ListItems = listFilterElm
                                                                    .Elements("ListItem")
                                                                    .Select(listItemElm => new AssetListItem
                                                                                               {
                                                                                                   Caption = listItemElm.ElementValue("Caption", string.Empty),
                                                                                                   Value = listItemElm.ElementValue("Value", string.Empty),
                                                                                                   Selected = listItemElm.IfElement("Selected", e => (bool)e)
                                                                                               })
                                                                    .ToList()
                                                 }).ToList();

                // Only the first two ListFilter elements are kept. With three of them, the first
                // becomes ListFilter1, the second becomes ListFilter2 and the third is dropped.
                // With none, both stay null.
                if (listFilters.Count > 0) { assets.Filters.ListFilter1 = listFilters[0]; }
                if (listFilters.Count > 1) { assets.Filters.ListFilter2 = listFilters[1]; }
            }

            var assetsElm = bXmlElm.Element("Assets");

            // Without an Assets element, the result still carries any filters parsed above.
            if (assetsElm == null) return assets;

            // AssetIdentifier uses the explicit string cast, so a missing element gives null. The
            // other text fields pass string.Empty to ElementValue.
            assets.Add(assetsElm.Elements("Asset")
                           .Select(asset => new Asset
                           {
                               AssetIdentifier = (string)asset.Element("AssetIdentifier"),
                               Tag = asset.ElementValue("Tag", string.Empty),
                               Type = asset.ElementValue("Type", string.Empty),
                               Name = asset.ElementValue("Name", string.Empty),
                               Owner = asset.ElementValue("Owner", string.Empty),
                               ModelNumber = asset.ElementValue("ModelNumber", string.Empty),
                               SerialNumber = asset.ElementValue("SerialNumber", string.Empty),
                               Url = asset.ElementValue("Url", string.Empty),
                               Attributes = CreateAssetAttributes(asset)
                           }));
            return assets;
        }

        /// <summary>
        /// Returns an empty list rather than null when the asset has no Attributes element, so
        /// Asset.Add still works on parsed assets. A missing Name or Value child becomes null
        /// through the string cast.
        /// </summary>
        private static List<AssetAttribute> CreateAssetAttributes(XElement assetElement)
        {
            return assetElement.Element("Attributes") != null ? assetElement.Element("Attributes").Elements("Attribute").Select(attr => new AssetAttribute { Name = (string)attr.Element("Name"), Value = (string)attr.Element("Value") }).ToList() : new List<AssetAttribute>();
        }

        /// <summary>
        /// Builds a new document on every call, so CreatedDateTime is the current UTC time, which
        /// LINQ to XML writes in ISO 8601 form with a trailing Z. Version, SequenceNo and
        /// DocumentType are fixed values.
        /// </summary>
        public string ToXml()
        {
            var xDocument = new XDocument(new XElement("bXML",
                                                      new XElement("MessageInfo",
                                                                   new XElement("Version", "5.10"),
                                                                   new XElement("CreatedDateTime", DateTime.UtcNow),
                                                                   new XElement("SequenceNo", "1"),
                                                                   new XElement("DocumentType", "Directa_AssetList"))));
            // The Filters block is built inside a lambda, so Filters.StringFilter and the list
            // filters are only read if CreateIf runs it. ListFilter1 is written before
            // ListFilter2, which matches the order CreateFromXml reads them back, and each
            // Selected flag is written as true or false. The Assets element is always emitted and
            // its list is enumerated without a null check, so Assets must be set. AssetIdentifier
            // is always written, as an empty element when it is null, while the other fields are
            // each guarded by a CreateIf test.
            xDocument.Element("bXML").Add(
                XBXmlElement.CreateIf(Filters != null, () => new XElement("Filters",
                                                                          XBXmlElement.CreateIf(Filters.StringFilter != null, Filters.StringFilter, stringFilter => new XElement("StringFilter",
                                                                                                                                                                                 new XElement("Caption", stringFilter.Caption),
                                                                                                                                                                                 new XElement("Value", stringFilter.Value))),
                                                                          XBXmlElement.CreateIf(Filters.ListFilter1 != null, Filters.ListFilter1, listFilter => new XElement("ListFilter",
                                                                                                                                                                            new XElement("Caption", listFilter.Caption), listFilter.ListItems.Select(item => new XElement("ListItem",
                                                                                                                                                                                                                    new XElement("Caption", item.Caption),
                                                                                                                                                                                                                    new XElement("Value", item.Value),
                                                                                                                                                                                                                    new XElement("Selected", item.Selected))))),
                                                                          XBXmlElement.CreateIf(Filters.ListFilter2 != null, Filters.ListFilter2, listFilter => new XElement("ListFilter",
                                                                                                                                                                            new XElement("Caption", listFilter.Caption), listFilter.ListItems.Select(item => new XElement("ListItem",
                                                                                                                                                                                                                    new XElement("Caption", item.Caption),
                                                                                                                                                                                                                    new XElement("Value", item.Value),
                                                                                                                                                                                                                    new XElement("Selected", item.Selected)))))
                                                                      ))
                ,
                new XElement("Assets", Assets.Select(asset => new XElement("Asset",
                                                                           new XElement("AssetIdentifier", asset.AssetIdentifier),
                                                                           XBXmlElement.CreateIf(!asset.Tag.IsTrimmedNullOrEmpty(), asset, a => new XElement("Tag", a.Tag)), 
                                                                           XBXmlElement.CreateIf(!asset.Type.IsTrimmedNullOrEmpty(), asset, a => new XElement("Type", a.Type)), 
                                                                           XBXmlElement.CreateIf(!asset.Name.IsTrimmedNullOrEmpty(), asset, a => new XElement("Name", a.Name)), 
                                                                           XBXmlElement.CreateIf(!asset.Owner.IsTrimmedNullOrEmpty(), asset, a => new XElement("Owner", a.Owner)), 
                                                                           XBXmlElement.CreateIf(!asset.SerialNumber.IsTrimmedNullOrEmpty(), asset, a => new XElement("SerialNumber", a.SerialNumber)), 
                                                                           XBXmlElement.CreateIf(!asset.ModelNumber.IsTrimmedNullOrEmpty(), asset, a => new XElement("ModelNumber", a.ModelNumber)), 
                                                                           XBXmlElement.CreateIf(!asset.Url.IsTrimmedNullOrEmpty(), asset, a => new XElement("Url", a.Url)),
                                                                           XBXmlElement.CreateIf(asset.Attributes != null && asset.Attributes.Count > 0, asset.Attributes, attributes => new XElement("Attributes", attributes.Select(attribute => new XElement("Attribute",
                                                                                                                                                                                              new XElement("Name", attribute.Name),
                                                                                                                                                                                              new XElement("Value", attribute.Value))))))
                                                                 ))
                                      );
            // XDocument.ToString returns indented text without an XML declaration.
            return xDocument.ToString();
        }

        #endregion
    }
}

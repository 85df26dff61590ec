/*
 * Collects product rows and turns them into one Catalog XML document. Callers fill Products
 * through the constructors, the chaining Add methods or the settable list, then call ToXml. ToXml
 * reads every ProductData and writes one Product element per row. WebServiceCatalogImportBase_V1
 * calls ToXml to build its GetCatalog response. Products can be replaced or set to null, so Add
 * and ToXml each treat a null list as empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Melravik.Directa.Sdk.V1.Xml;

namespace Melravik.Directa.Sdk.V1.WebServices.Catalog
{
    [Serializable]
    public class CatalogData
    {
        /// <summary>
        /// Every instance starts with an empty list, so the other constructors can append without a
        /// null check. ToXml on a fresh instance yields a Catalog element with no products.
        /// </summary>
        public CatalogData()
        {
            this.Products = new List<ProductData>();
        }

        /// <summary>
        /// A null array, as in new CatalogData((ProductData[])null), leaves the empty list in
        /// place. Null entries inside a non-null array are copied as they are.
        /// </summary>
        public CatalogData(params ProductData[] products)
            : this()
        {
            if (products != null)
            {
                this.Products.AddRange(products);
            }
        }

        /// <summary>
        /// Handles null the same way as the array form. The sequence is enumerated once, during
        /// construction.
        /// </summary>
        public CatalogData(IEnumerable<ProductData> products)
            : this()
        {
            if (products != null)
            {
                this.Products.AddRange(products);
            }
        }


        /// <summary>
        /// The public setter lets callers replace the list or set it to null after construction.
        /// Add recreates the list when it is null, and ToXml substitutes an empty list.
        /// </summary>
        public List<ProductData> Products { get; set; }


        #region Builder Methods
        /// <summary>
        /// Returns this so calls chain: new CatalogData().Add(a).Add(b) holds two products. ToXml
        /// reads members of every entry, so entries added here must be non-null by the time it
        /// runs.
        /// </summary>
        public CatalogData Add(ProductData product)
        {
            if (this.Products == null)
            {
                this.Products = new List<ProductData>();
            }

            this.Products.Add(product);

            return this;
        }

        /// <summary>
        /// Unlike the constructor, this method does not guard against a null sequence, and
        /// List.AddRange throws ArgumentNullException for one.
        /// </summary>
        public CatalogData Add(IEnumerable<ProductData> products)
        {
            if (this.Products == null)
            {
                this.Products = new List<ProductData>();
            }

            this.Products.AddRange(products);

            return this;
        }
        #endregion


        /// <summary>
        /// Builds the document in a single expression: a Catalog root carrying the namespace
        /// attribute from XBXmlDocument, then one Product element per entry, in list order.
        /// ProductNumber and Description1 are always written, even when they are null or blank.
        /// Every other field goes through CreateIf with a condition: !IsTrimmedNullOrEmpty for
        /// strings and HasValue for nullables. Child order follows argument order, so reordering
        /// the lines changes the XML.
        /// </summary>
        public string ToXml()
        {
            // Several element names differ from the property names. PartNumber becomes
            // ProductNumber, ManufacturerName becomes Manufacturer, UPCNumber becomes
            // UpcOrManufacturerCode, and Category1 to Category5 each become a repeated Category
            // element. For example, Category1 and Category3 set with Category2 blank gives two
            // Category elements, in that order.
            var theMelravikXmlDocument = new XBXmlDocument(
                new XBXmlElement("Catalog",
                    XBXmlDocument.XmlnsMelravikAttribute(),
                    from product in Products ?? new List<ProductData>()
                    select new XBXmlElement("Product",
                            new XBXmlElement("ProductNumber", product.PartNumber),
                            new XBXmlElement("Description1", product.Description1),
                            XBXmlElement.CreateIf(!product.Description2.IsTrimmedNullOrEmpty(), product, p => new XBXmlElement("Description2", p.Description2)),
                            XBXmlElement.CreateIf(!product.Description3.IsTrimmedNullOrEmpty(), product, p => new XBXmlElement("Description3", p.Description3)),
                            XBXmlElement.CreateIf(!product.Category1.IsTrimmedNullOrEmpty(), product, p => new XBXmlElement("Category", p.Category1)),
                            XBXmlElement.CreateIf(!product.Category2.IsTrimmedNullOrEmpty(), product, p => new XBXmlElement("Category", p.Category2)),
                            XBXmlElement.CreateIf(!product.Category3.IsTrimmedNullOrEmpty(), product, p => new XBXmlElement("Category", p.Category3)),
                            XBXmlElement.CreateIf(!product.Category4.IsTrimmedNullOrEmpty(), product, p => new XBXmlElement("Category", p.Category4)),
                            XBXmlElement.CreateIf(!product.Category5.IsTrimmedNullOrEmpty(), product, p => new XBXmlElement("Category", p.Category5)),
                            XBXmlElement.CreateIf(product.NetPrice.HasValue, product, p => new XBXmlElement("NetPrice", p.NetPrice)),
                            XBXmlElement.CreateIf(product.QuantityAvailable.HasValue, product, p => new XBXmlElement("QuantityAvailable", p.QuantityAvailable)),
                            XBXmlElement.CreateIf(!product.PurchaseType.IsTrimmedNullOrEmpty(), product, p => new XBXmlElement("PurchaseType", p.PurchaseType)),
                            XBXmlElement.CreateIf(!product.ManufacturerName.IsTrimmedNullOrEmpty(), product, p => new XBXmlElement("Manufacturer", p.ManufacturerName)),
                            XBXmlElement.CreateIf(!product.ManufacturerUrl.IsTrimmedNullOrEmpty(), product, p => new XBXmlElement("ManufacturerUrl", p.ManufacturerUrl)),
                            XBXmlElement.CreateIf(!product.UPCNumber.IsTrimmedNullOrEmpty(), product, p => new XBXmlElement("UpcOrManufacturerCode", p.UPCNumber)),
                            XBXmlElement.CreateIf(product.PriceEditable.HasValue, product, p =>
                            {
                                // Maps the enum to its name by hand. A value outside the three
                                // cases, such as a cast integer, leaves pe empty and writes an
                                // empty PriceEditable element.
                                string pe = string.Empty;
                                switch (p.PriceEditable.Value)
                                {
                                    case PriceEditableType.Never: pe = "Never"; break;
                                    case PriceEditableType.Always: pe = "Always"; break;
                                    case PriceEditableType.OnlyWithRole: pe = "OnlyWithRole"; break;
                                }

                                return new XBXmlElement("PriceEditable", pe);
                            }),
                            XBXmlElement.CreateIf(product.PriceHidden.HasValue, product, p => new XBXmlElement("PriceHidden", p.PriceHidden)),
                            XBXmlElement.CreateIf(product.SeparateBasketEntries.HasValue, product, p =>
                            {
                                // Uses the same hand mapping as PriceEditable. Any value outside
                                // the three named cases gives an empty SeparateBasketEntries
                                // element.
                                string sbe = string.Empty;
                                switch (p.SeparateBasketEntries.Value)
                                {
                                    case SeparateBasketEntriesType.Never: sbe = "Never"; break;
                                    case SeparateBasketEntriesType.Always: sbe = "Always"; break;
                                    case SeparateBasketEntriesType.YesButCanEditQty: sbe = "YesButCanEditQty"; break;
                                }

                                return new XBXmlElement("SeparateBasketEntries", sbe);
                            }),
                            XBXmlElement.CreateIf(!product.ProductGraphic.IsTrimmedNullOrEmpty(), product, p => new XBXmlElement("ProductGraphic", p.ProductGraphic)),
                            XBXmlElement.CreateIf(!product.ProductUrl.IsTrimmedNullOrEmpty(), product, p => new XBXmlElement("ProductUrl", p.ProductUrl)),
                            XBXmlElement.CreateIf(!product.OriginalSupplier.IsTrimmedNullOrEmpty(), product, p => new XBXmlElement("OriginalSupplier", p.OriginalSupplier)),
                            XBXmlElement.CreateIf(!product.OriginalProductNumber.IsTrimmedNullOrEmpty(), product, p => new XBXmlElement("OriginalProductNumber", p.OriginalProductNumber)),
                            XBXmlElement.CreateIf(!product.OriginalCurrency.IsTrimmedNullOrEmpty(), product, p => new XBXmlElement("OriginalCurrency", p.OriginalCurrency)),
                            XBXmlElement.CreateIf(product.OriginalPrice.HasValue, product, p => new XBXmlElement("OriginalPrice", p.OriginalPrice))
                        )
                    ));

            return theMelravikXmlDocument.ToString();
        }
    }
}

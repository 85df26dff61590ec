/*
 * Holds one catalog product as plain settable properties, with no validation. CatalogData.ToXml
 * reads it: PartNumber and Description1 are always written, other strings only when not blank, and
 * nullable values only when they have a value.
 */
using System;

namespace Melravik.Directa.Sdk.V1.WebServices.Catalog {
    [Serializable]
    public class ProductData {

        public string PartNumber { get; set; }

        public string Description1 { get; set; }
        public string Description2 { get; set; }
        public string Description3 { get; set; }

        /// <summary>
        /// Each non-blank category becomes its own Category element, in order from 1 to 5.
        /// </summary>
        public string Category1 { get; set; }
        public string Category2 { get; set; }
        public string Category3 { get; set; }
        public string Category4 { get; set; }
        public string Category5 { get; set; }

        public decimal? NetPrice { get; set; }
        public int? QuantityAvailable { get; set; }

        public string PurchaseType { get; set; }
        public string ManufacturerName { get; set; }
        public string ManufacturerUrl { get; set; }
        public string UPCNumber { get; set; }

        /// <summary>
        /// CatalogData.ToXml writes this as the enum member's name, using a switch.
        /// </summary>
        public PriceEditableType? PriceEditable { get; set; }
        public bool? PriceHidden { get; set; }
        public SeparateBasketEntriesType? SeparateBasketEntries { get; set; }
        public string ProductGraphic { get; set; }
        public string ProductUrl { get; set; }

        public string OriginalSupplier { get; set; }
        public string OriginalProductNumber { get; set; }
        public decimal? OriginalPrice { get; set; }
        public string OriginalCurrency { get; set; }
    }
}

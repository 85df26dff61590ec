/*
 * Serializable asset data types: a name and value attribute pair, and a filter set holding one
 * string filter and two list filters.
 */
using System;

namespace Melravik.Directa.Sdk.V1.WebServices.Assets
{
    [Serializable]
    public class AssetAttribute
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }

    [Serializable]
    public class AssetFilters
    {
        public AssetStringFilter StringFilter { get; set; }
        public AssetListFilter ListFilter1 { get; set; }
        public AssetListFilter ListFilter2 { get; set; }
    }
}

/*
 * A captioned free-text filter and its entered value.
 */
using System;

namespace Melravik.Directa.Sdk.V1.WebServices.Assets
{
    [Serializable]
    public class AssetStringFilter
    {
        public string Caption { get; set; }
        public string Value { get; set; }
    }
}

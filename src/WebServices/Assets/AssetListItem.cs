/*
 * One captioned choice in a list filter, with its value and selected flag.
 */
using System;

namespace Melravik.Directa.Sdk.V1.WebServices.Assets
{
    [Serializable]
    public class AssetListItem
    {
        public string Caption { get; set; }
        public string Value { get; set; }
        public bool Selected { get; set; }
    }
}

/*
 * Data record for one asset, holding identifying text fields, a numeric RequestAssetID and a list
 * of name/value attributes that the constructor starts empty.
 */
using System;
using System.Collections.Generic;

namespace Melravik.Directa.Sdk.V1.WebServices.Assets
{
    [Serializable]
    public class Asset
    {
        public Asset()
        {
            Attributes = new List<AssetAttribute>();
        }

        public int RequestAssetID { get; set; }
        public string AssetIdentifier { get; set; }
        public string Tag { get; set; }
        public string Type { get; set; }
        public string Name { get; set; }
        public string Owner { get; set; }
        public string SerialNumber { get; set; }
        public string ModelNumber { get; set; }
        public string Url { get; set; }
        public List<AssetAttribute> Attributes { get; set; }

        public void Add(AssetAttribute assetAttribute)
        {
            // If Attributes has been set to null, Add silently drops the attribute instead of
            // throwing.
            if (Attributes != null)
            {
                Attributes.Add(assetAttribute);
            }
        }
    }
}

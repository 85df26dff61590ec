/*
 * A captioned list of selectable items. The constructor starts ListItems empty, and Add appends
 * with no null check, so ListItems must stay set.
 */
using System;
using System.Collections.Generic;

namespace Melravik.Directa.Sdk.V1.WebServices.Assets
{
    [Serializable]
    public class AssetListFilter
    {
        public AssetListFilter()
        {
            ListItems = new List<AssetListItem>();
        }

        public void Add(AssetListItem item)
        {
            ListItems.Add(item);
        }

        public string Caption { get; set; }
        public List<AssetListItem> ListItems { get; set; }
    }
}

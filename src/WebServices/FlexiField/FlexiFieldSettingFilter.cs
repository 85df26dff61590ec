/*
 * One chosen user filter from a request, holding the filter's id attribute and its element text.
 */
using System;

namespace Melravik.Directa.Sdk.V1.WebServices.FlexiField
{
    [Serializable]
    public class FlexiFieldSettingFilter
    {
        public string Id
        {
            get;
            set;
        }

        public string Value
        {
            get;
            set;
        }
    }
}

using System;

namespace Melravik.Directa.Sdk.V1.WebServices.FlexiField
{
    /// <summary>
    /// Filter option for a user filter. ("A","Supplier A")
    /// </summary>
    [Serializable]
    public class FlexiFieldFilterOption
    {
        /// <summary>
        /// Text shown to the user, for example "Supplier A".
        /// </summary>
        public string DisplayName
        {
            get;
            set;
        }

        /// <summary>
        /// Value sent back in the Filter element when this option is picked, for example "A".
        /// </summary>
        public string Value
        {
            get;
            set;
        }
    }
}

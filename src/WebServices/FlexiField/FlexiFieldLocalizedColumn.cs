using System;

namespace Melravik.Directa.Sdk.V1.WebServices.FlexiField
{
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Heading and width of one lookup column. Name is the key that ties it to the row data and to
    /// sorting.
    /// </summary>
    [Serializable]
    public class FlexiFieldLocalizedColumn
    {
        /// <remarks>
        /// This will be used to refer to the colums in any sorting options.
        /// </remarks>
        public string Name
        {
            get;
            set;
        }
        public string Heading
        {
            get;
            set;
        }

        /// <summary>
        /// Column width in pixels.
        /// </summary>
        /// <remarks>
        /// Set to zero to not have the column visible. But then you would still be able to reference it using the Name property.
        /// Optional. Will be set to the default value if null.
        /// </remarks>
        public int? Width
        {
            get;
            set;
        }
    }
}

/*
 * Pairs a column name with a string value.
 */
using System;

namespace Melravik.Directa.Sdk.V1.WebServices.FlexiField
{
    [Serializable]
    public class FlexiFieldColumnData
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}

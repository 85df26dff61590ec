/*
 * Pairs a culture code with the localized column settings that CreateLocalizations writes for it.
 */
using System;

namespace Melravik.Directa.Sdk.V1.WebServices.FlexiField
{
    [Serializable]
    public class FlexiFieldColumnLocalization {
        public string CultureCode { get; set; }
        public FlexiFieldLocalizedColumn Column { get; set; }
    }
}

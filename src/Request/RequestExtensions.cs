/*
 * Narrows a sequence of user fields to one concrete subclass, and finds the first user field,
 * supplier or request item that matches a key, returning null when none matches.
 */
using System.Collections.Generic;
using System.Linq;

namespace Melravik.Directa.Sdk.V1.Request
{
    public static class RequestExtensions
    {
        /// <summary>
        /// OfType filters lazily, so the result reflects the source when it is enumerated, and it
        /// drops null entries and fields of other subclasses.
        /// </summary>
        public static IEnumerable<SingleValueUserField> AsSingleValueUserFieldsOnly(this IEnumerable<UserField> userFields)
        {
            return userFields.OfType<SingleValueUserField>();
        }
        public static IEnumerable<AssetUserField> AsAssetFieldsOnly(this IEnumerable<UserField> userFields)
        {
            return userFields.OfType<AssetUserField>();
        }

        public static IEnumerable<AddressUserField> AsAddressFieldsOnly(this IEnumerable<UserField> userFields)
        {
            return userFields.OfType<AddressUserField>();
        }

        public static IEnumerable<UserUserField> AsUserUserFieldsOnly(this IEnumerable<UserField> userFields)
        {
            return userFields.OfType<UserUserField>();
        }

        public static UserField FindByFieldCode(this IEnumerable<UserField> userFields, string fieldCode)
        {
            // Matching is ordinal and ignores case, so "cc01" finds a field coded "CC01". With
            // duplicates the first in sequence order wins, and every field passed over must have a
            // non-null Code, since Equals is called on it.
            var userField = userFields.FirstOrDefault(uf => uf.Code.Equals(fieldCode, System.StringComparison.OrdinalIgnoreCase));
            return userField;
        }

        public static Supplier FindBySupplierCode(this IEnumerable<Supplier> suppliers, string supplierCode)
        {
            var supplier = suppliers.FirstOrDefault(sup => sup.Code.Equals(supplierCode, System.StringComparison.OrdinalIgnoreCase));
            return supplier;
        }

        public static RequestItem FindByLineNumber(this IEnumerable<RequestItem> requestItems, int lineNumber)
        {
            var requestItem = requestItems.FirstOrDefault(ri => ri.LineNumber == lineNumber);
            return requestItem;
        }
    }
}

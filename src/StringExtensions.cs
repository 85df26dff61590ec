namespace Melravik.Directa.Sdk.V1
{
    public static class StringExtensions
    {
        /// <summary>
        /// True for null, empty or whitespace-only text.
        /// </summary>
        public static bool IsTrimmedNullOrEmpty(this string value)
        {
            return value == null || value.Trim().Length == 0;
        }
    }
}

/*
 * Holds one postal address as plain string properties: a code and name, five free-form lines, a
 * post code and a country code, marked serializable.
 */
namespace Melravik.Directa.Sdk.V1.Request
{
    [System.Serializable]
    public class Address
    {
        public string AddressCode { get; set; }
        public string AddressName { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string AddressLine4 { get; set; }
        public string AddressLine5 { get; set; }
        public string AddressPostCode { get; set; }
        public string CountryCode { get; set; }
    }
}

/*
 * Lists the kinds of user field, each fixed to an explicit integer from 0 to 11.
 */
namespace Melravik.Directa.Sdk.V1.Request
{
    public enum UserFieldType
    {
        Checkbox = 0,
        CostCentre = 1,
        Date = 2,
        Division = 3,
        Email = 4,
        URL = 5,
        List = 6,
        ExternalListbox = 7,
        Number = 8,
        Text = 9,
        Time = 10,
        Attachment = 11
    }
}

/*
 * Two-valued choice of WS-Security mode: WSE2 or WSE3.
 */
namespace Melravik.Directa.Sdk.V1.Services
{
    public enum WSSecurityMode
    {
        WSE2,
        WSE3
    }
}

/*
 * Internal two-value choice between the MutualCertificate10 and MutualCertificate11 assertions.
 */
namespace Melravik.Directa.Sdk.V1.Services.WseInterop
{
    internal enum WseSecurityAssertion
    {
        MutualCertificate10,
        MutualCertificate11
    }

}

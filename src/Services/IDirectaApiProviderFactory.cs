/*
 * Turns a URL string into a disposable IDirectaApiProvider owned by the caller.
 */
namespace Melravik.Directa.Sdk.V1.Services
{
    public interface IDirectaApiProviderFactory
    {
        IDirectaApiProvider Create(string url);
    }
}

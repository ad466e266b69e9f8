/*
 * Serializable TSAProvider entity; all its members come from TSAProviderGenerated.
 */
namespace Fenlalio.Receiver.Entities.Tsaproxy
{
    [System.Serializable]
    public class TSAProvider : TSAProviderGenerated
    {
    }
}

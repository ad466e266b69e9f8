/*
 * Concrete serializable entity; all its members come from PlatformExternalItemDataGenerated.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications
{
    [System.Serializable]
    public class PlatformExternalItemData : PlatformExternalItemDataGenerated
    { }
}

namespace Fenlalio.CommonLibrary.MetaModels.Caching {
    /// <summary>
    /// Only member is PortalServiceMapping, so default(ServiceMappingType) equals it.
    /// </summary>
    public enum ServiceMappingType {
        
        PortalServiceMapping
    }
}

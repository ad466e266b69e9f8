namespace Fenlalio.CommonLibrary.MetaModels.Caching {
    /// <summary>
    /// PortalServiceMapping comes first, so default(ServiceMappingType) equals it.
    /// </summary>
    public enum ServiceMappingType {
        
        PortalServiceMapping,
        
        ImpersonateRules,
        
        ResourcesForSuppliers,
        
        DEFAULT_RESOURCE_LIST
    }
}

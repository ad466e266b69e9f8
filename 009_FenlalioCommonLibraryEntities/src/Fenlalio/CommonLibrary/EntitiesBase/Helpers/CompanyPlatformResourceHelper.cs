/*
 * Exposes a static shortcut that fetches the company platform resources chosen for deactivation by
 * passing the call straight to the generated repository.
 */
namespace Fenlalio.CommonLibrary.EntitiesBase.Helpers
{
    public static class CompanyPlatformResourceHelper
    {
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.AppProfiles.CompanyPlatformResource> GetResourcesForDeactivation()
        { 
            // The repository's list is returned unchanged, with no filtering, caching or error
            // handling added here.
            return Fenlalio.CommonLibrary.Entities.AppProfiles.CompanyPlatformResourceGenerated.Repository.GetResourcesForDeactivation();
        }
    }
}

/*
 * Concrete repository for edit-mode entities. The entity's Repository property creates it lazily
 * with the CommonDataBaseName app setting, and the generated base supplies the stored-procedure
 * calls.
 */
namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    public class ApplicationUserProfileEditModeRepository : ApplicationUserProfileEditModeRepositoryGenerated
    {
        public ApplicationUserProfileEditModeRepository(string databaseName) 
            : base(databaseName) { }
    }
}

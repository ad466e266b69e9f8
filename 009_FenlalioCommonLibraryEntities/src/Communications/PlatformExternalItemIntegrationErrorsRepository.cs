/*
 * Concrete repository for integration-error entities, which the entity's static Repository
 * property creates with the configured database name and then initializes.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications
{
    using Microsoft.Practices.EnterpriseLibrary.Data;
    using Fenlalio.CommonLibrary.Collections;

    /// <summary>
    /// Repository for the entity 'PlatformExternalItemIntegrationErrors'.
    /// </summary>    
    public class PlatformExternalItemIntegrationErrorsRepository : PlatformExternalItemIntegrationErrorsRepositoryGenerated
    {
        /// <summary>
        /// Passes the database name unchanged to the generated base.
        /// </summary>
        public PlatformExternalItemIntegrationErrorsRepository(string databaseName) : base(databaseName) { }
    }
}


/*
 * Concrete repository that the entity's Repository property creates once, from the
 * CommonDataBaseName app setting, and initializes before sharing.
 */
using System.Data.Common;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
	/// <summary>
	/// Repository class for CompanyPlatformApplicationProfile objects
	/// </summary>
    public class CompanyPlatformApplicationProfileRepository : CompanyPlatformApplicationProfileRepositoryGenerated
    {
        /// <summary>
        /// Passes databaseName through the generated base to EntityRepository without change.
        /// </summary>
        public CompanyPlatformApplicationProfileRepository(string databaseName) : base(databaseName) { }
    }
}

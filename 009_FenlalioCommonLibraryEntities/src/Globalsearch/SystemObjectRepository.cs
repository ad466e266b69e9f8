/*
 * Concrete SystemObject repository; it only passes the database name to its base and adds no
 * behaviour of its own.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Globalsearch
{
    /// <summary>
    /// Repository for SystemObject entities
    /// </summary>
    public class SystemObjectRepository : SystemObjectRepositoryGenerated
    {
        public SystemObjectRepository(string databaseName): base(databaseName)
		{
        }
    }
}

/*
 * Concrete GlobalView repository bound to a named database; it adds no behaviour of its own.
 */
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Common
{
    public class GlobalViewRepository : GlobalViewRepositoryGenerated
    {
        public GlobalViewRepository(string databaseName): base(databaseName){}
    }
}

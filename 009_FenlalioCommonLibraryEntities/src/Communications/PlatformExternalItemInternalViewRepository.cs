using System.Data.Common;
using System.Data.Sql;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
    /// <summary>
    /// PlatformExternalItemInternalView Repository
    /// </summary>
    public class PlatformExternalItemInternalViewRepository : PlatformExternalItemInternalViewRepositoryGenerated
    {

    }
}

using Newtonsoft.Json;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.ExtAuthTokenCredentials;
using Fenlalio.CommonLibrary.Entities.Scheduler;
using Fenlalio.CommonLibrary.Entities.StampFields;
using Fenlalio.CommonLibrary.Entities.FenlalioQuotas;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    /// <summary>
    /// Extension point for the all-pages result row; it adds nothing, and the repository returns
    /// this type.
    /// </summary>
    public class GetPageConfigurationAllQueryResultSet : GetPageConfigurationAllQueryResultSetGenerated
    {
    
    }
}

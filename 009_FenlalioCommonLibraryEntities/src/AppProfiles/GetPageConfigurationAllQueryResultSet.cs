/*
 * Empty subclass of the generated all-query row, so it carries exactly the generated columns and
 * Fill logic.
 */
using Newtonsoft.Json;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    public class GetPageConfigurationAllQueryResultSet : GetPageConfigurationAllQueryResultSetGenerated
    {
    
    }
}

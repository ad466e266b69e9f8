using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common.DataAnnotations;
using Fenlalio.CommonLibrary.Entities.Common.Metadata;
using Fenlalio.CommonLibrary.Entities.MetaModels.QueryManager;
using Fenlalio.ElasticSearch.Index.Configuration.DataAnnotations;
using Fenlalio.CommonLibrary.Search;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    /// <summary>
    /// Empty subclass of the generated class. Hand-written members go here so that they are kept
    /// apart from the generated file.
    /// </summary>
    public class VSAGetCreditsPackExpiredQueryResultSet : VSAGetCreditsPackExpiredQueryResultSetGenerated
    {
    }
}

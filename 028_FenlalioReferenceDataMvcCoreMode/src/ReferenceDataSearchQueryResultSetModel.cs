/*
 * Concrete search result-set model; its type node and behaviour come from its generated base.
 */
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    [System.Serializable()]
    public class ReferenceDataSearchQueryResultSetModel : ReferenceDataSearchQueryResultSetModelGenerated
    {
    }
}

/*
 * Concrete collection value node of search result-set model value nodes; it adds nothing to its
 * generated base.
 */
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    [System.Serializable()]
    public class ReferenceDataSearchQueryResultSetModelValueNodeCollectionValueNode : ReferenceDataSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
}

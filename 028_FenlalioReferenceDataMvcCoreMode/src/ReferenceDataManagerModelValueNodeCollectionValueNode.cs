/*
 * Concrete collection value node of manager model value nodes; it adds nothing to its generated
 * base.
 */
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    [System.Serializable()]
    public class ReferenceDataManagerModelValueNodeCollectionValueNode : ReferenceDataManagerModelValueNodeCollectionValueNodeGenerated
    {
    }
}

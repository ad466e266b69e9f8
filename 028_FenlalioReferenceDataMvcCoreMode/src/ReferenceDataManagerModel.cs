/*
 * Concrete reference data manager entity model; all of its behaviour comes from its generated
 * base.
 */
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    [System.Serializable()]
    public class ReferenceDataManagerModel : ReferenceDataManagerModelGenerated
    {
    }
}

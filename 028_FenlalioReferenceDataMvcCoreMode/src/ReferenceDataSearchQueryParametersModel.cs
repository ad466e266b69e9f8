/*
 * Concrete search-parameter model; all of its nodes and behaviour come from its generated base.
 */
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    [System.Serializable()]
    public class ReferenceDataSearchQueryParametersModel : ReferenceDataSearchQueryParametersModelGenerated
    {
    }
}

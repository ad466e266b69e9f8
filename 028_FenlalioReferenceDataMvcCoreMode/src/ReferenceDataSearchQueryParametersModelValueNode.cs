/*
 * Concrete value node wrapping one ReferenceDataSearchQueryParametersModel. Both constructors
 * forward to the generated base, and the empty one leaves the value at the base default.
 */
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    [System.Serializable()]
    public class ReferenceDataSearchQueryParametersModelValueNode : ReferenceDataSearchQueryParametersModelValueNodeGenerated
    {
    
        #region CTOR

        public ReferenceDataSearchQueryParametersModelValueNode() : base() { } 
            
        public ReferenceDataSearchQueryParametersModelValueNode(ReferenceDataSearchQueryParametersModel value) : base(value) { }
    
        #endregion
    }
}

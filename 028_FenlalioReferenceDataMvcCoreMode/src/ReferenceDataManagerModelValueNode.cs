/*
 * Concrete value node wrapping one ReferenceDataManagerModel. Both constructors forward to the
 * generated base, and the empty one leaves the value at the base default.
 */
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    [System.Serializable()]
    public class ReferenceDataManagerModelValueNode : ReferenceDataManagerModelValueNodeGenerated
    {
    
        #region CTOR

        public ReferenceDataManagerModelValueNode() : base() { } 
            
        public ReferenceDataManagerModelValueNode(ReferenceDataManagerModel value) : base(value) { }
    
        #endregion
    }
}

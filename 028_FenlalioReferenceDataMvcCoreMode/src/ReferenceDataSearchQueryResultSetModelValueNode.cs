/*
 * Concrete value node wrapping one ReferenceDataSearchQueryResultSetModel. Both constructors
 * forward to the generated base, and the empty one leaves the value at the base default.
 */
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    [System.Serializable()]
    public class ReferenceDataSearchQueryResultSetModelValueNode : ReferenceDataSearchQueryResultSetModelValueNodeGenerated
    {
    
        #region CTOR

        public ReferenceDataSearchQueryResultSetModelValueNode() : base() { } 
            
        public ReferenceDataSearchQueryResultSetModelValueNode(ReferenceDataSearchQueryResultSetModel value) : base(value) { }
    
        #endregion
    }
}

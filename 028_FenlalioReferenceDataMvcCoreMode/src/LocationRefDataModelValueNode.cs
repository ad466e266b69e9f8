/*
 * Concrete value node wrapping one LocationRefDataModel. Both constructors pass straight to the
 * generated base, and the empty one leaves the value at the base default.
 */
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    [System.Serializable()]
    public class LocationRefDataModelValueNode : LocationRefDataModelValueNodeGenerated
    {
    
        #region CTOR

        public LocationRefDataModelValueNode() : base() { } 
            
        public LocationRefDataModelValueNode(LocationRefDataModel value) : base(value) { }
    
        #endregion
    }
}

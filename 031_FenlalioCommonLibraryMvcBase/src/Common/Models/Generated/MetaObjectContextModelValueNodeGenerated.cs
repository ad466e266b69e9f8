/*
 * Abstract, serializable value node holding one MetaObjectContextModel through
 * MVCEntityModelValueNodeBase. It adds only an empty constructor and one that hands the model to
 * the base.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated {
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using System;
    
    
    [System.Serializable()]
    public abstract class MetaObjectContextModelValueNodeGenerated : MVCEntityModelValueNodeBase<MetaObjectContextModel> {
              
        public MetaObjectContextModelValueNodeGenerated() {
        }
        
        public MetaObjectContextModelValueNodeGenerated(MetaObjectContextModel value) : 
                base(value) {
        }
    }
}

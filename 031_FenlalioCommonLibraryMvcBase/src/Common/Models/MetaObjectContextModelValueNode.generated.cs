/*
 * Concrete, serializable value node for one MetaObjectContextModel. Both constructors forward to
 * the generated base, and the second passes the model along.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models {
    using System;
    
    
    [System.Serializable()]
    public class MetaObjectContextModelValueNode : Generated.MetaObjectContextModelValueNodeGenerated {
              
        public MetaObjectContextModelValueNode() {
        }
        
        public MetaObjectContextModelValueNode(MetaObjectContextModel value) : 
                base(value) {
        }
    }
}

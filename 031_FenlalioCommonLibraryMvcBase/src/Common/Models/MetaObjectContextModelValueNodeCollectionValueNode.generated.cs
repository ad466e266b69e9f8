/*
 * Concrete, serializable collection value node whose only constructor just calls the generated
 * base.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models {
    using System;
    
    
    [System.Serializable()]
    public class MetaObjectContextModelValueNodeCollectionValueNode : Generated.MetaObjectContextModelValueNodeCollectionValueNodeGenerated {
        
        public MetaObjectContextModelValueNodeCollectionValueNode() : 
                base() {
        }
    }
}

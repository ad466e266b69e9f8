/*
 * Empty, serializable abstract base that binds MVCEntityModelValueNodeCollectionBase to
 * MetaObjectContextModelValueNode items and MetaObjectContextModel values.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated {
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using System;
    
    
    [System.Serializable()]
    public abstract class MetaObjectContextModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<MetaObjectContextModelValueNode, MetaObjectContextModel> {
        protected MetaObjectContextModelValueNodeCollectionValueNodeGenerated() {
        }
    }
}

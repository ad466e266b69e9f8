/*
 * Empty, serializable abstract base that gets all its behaviour from NodeBase over
 * MetaObjectContextModel items, for the concrete collection to extend.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated {
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System;
    
    
    [System.Serializable()]
    public abstract class MetaObjectContextModelCollectionGenerated : NodeBase<MetaObjectContextModel> {
        protected MetaObjectContextModelCollectionGenerated() {
        }
    }
}

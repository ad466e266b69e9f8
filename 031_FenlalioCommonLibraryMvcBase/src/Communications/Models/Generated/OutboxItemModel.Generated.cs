/*
 * Generated abstract bases for the outbox item model's validator, its single-value node wrapper,
 * its node collection and its collection of value nodes. The concrete classes in
 * OutboxItemModel.cs derive from each of these, so custom code goes there and not here.
 */
using System;
namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
    [Serializable]
    public abstract class OutboxItemModelValidatorGenerated : global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<OutboxItemModel>
    {
        protected override bool OnValidate(OutboxItemModel node)
        {
            // There are no generated rules, so every node passes unless a subclass overrides this
            // method.
            bool valid = true;
            return valid;
        }
    }
    [Serializable]
    public abstract class OutboxItemModelValueNodeGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<OutboxItemModel>
    {
        public OutboxItemModelValueNodeGenerated() : base() { }
        public OutboxItemModelValueNodeGenerated(OutboxItemModel value) : base(value) { }
    }
    [Serializable]
    public abstract class OutboxItemModelCollectionGenerated : global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<OutboxItemModel> { }
    [Serializable]
    public abstract class OutboxItemModelValueNodeCollectionValueNodeGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<OutboxItemModelValueNode, OutboxItemModel>
    {
    }
}

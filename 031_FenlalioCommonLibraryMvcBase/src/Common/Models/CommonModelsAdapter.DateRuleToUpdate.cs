/*
 * Converts date rule data between MVC models and service contracts in both directions.
 * TransformToUpdate builds update contracts from one model, or from every child of a model tree,
 * and copies only the fields that hold a value. The Transform overloads work the other way. They
 * fill a new or existing model from a read contract and set each field's original value to match.
 * They also merge a contract list into a tree by InternalUID: existing nodes are updated in place
 * and unknown ones are appended. Nested conditions and working hours are passed to other overloads
 * of the same partial class.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    public static partial class CommonModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model. Otherwise each optional field is copied only when its
        /// wrapper exists and HasValue is true, so unset fields keep the contract's default values.
        /// </summary>
        public static DateRuleUpdateDataContract TransformToUpdate(DateRuleModel model)
        {
            DateRuleUpdateDataContract dc = null;

            if (model != null)
            {
                dc = new DateRuleUpdateDataContract();
                if (model != null) { dc.InternalUID = model.InternalUID; }
                if (model.ValidationMessage != null && model.ValidationMessage.HasValue) { dc.ValidationMessage = model.ValidationMessage.Value; }
                // Target, Type, Id and VersionNumber use a second .Value to reach the inner value
                // stored in the model wrapper.
                if (model.Target != null && model.Target.HasValue) { dc.Target = model.Target.Value.Value; }
                if (model.Type != null && model.Type.HasValue) { dc.Type = model.Type.Value.Value; }
                if (model.MinNumber != null && model.MinNumber.HasValue) { dc.MinNumber = model.MinNumber.Value; }
                if (model.MaxNumber != null && model.MaxNumber.HasValue) { dc.MaxNumber = model.MaxNumber.Value; }
                if (model.CurrencyCode != null && model.CurrencyCode.HasValue) { dc.CurrencyCode = model.CurrencyCode.Value; }
                if (model.RequestUniqueName != null && model.RequestUniqueName.HasValue) { dc.RequestUniqueName = model.RequestUniqueName.Value; }
                if (model.OpeningEnvelopeIndex != null && model.OpeningEnvelopeIndex.HasValue) { dc.OpeningEnvelopeIndex = model.OpeningEnvelopeIndex.Value; }
                // Condition is converted whenever its wrapper exists, with no HasValue check, and
                // becomes the list that TransformToCUDList builds.
                if (model.Condition != null) { dc.Condition = TransformToCUDList(model.Condition); }
                if (model.UseDefaultWorkingHours != null && model.UseDefaultWorkingHours.HasValue) { dc.UseDefaultWorkingHours = model.UseDefaultWorkingHours.Value; }
                if (model.SpecificWorkingHours != null && model.SpecificWorkingHours.HasValue) { dc.SpecificWorkingHours = Transform(model.SpecificWorkingHours.Value); }
                if (model.Id != null && model.Id.HasValue) { dc.Id = model.Id.Value.Value; }
                if (model.VersionNumber != null && model.VersionNumber.HasValue) { dc.VersionNumber = model.VersionNumber.Value.Value; }

            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the tree is null or has no children. Otherwise it
        /// returns one update contract per child, in child order, each built by the single-model
        /// overload.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<DateRuleUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DateRuleModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<DateRuleUpdateDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<DateRuleUpdateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<DateRuleUpdateDataContract>();
                foreach (var child in models.ChildNodes)
                {
                    dcs.Items.Add(CommonModelsAdapter.TransformToUpdate(child.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Returns the model unchanged, possibly null, when dc is null, and creates a model only
        /// when none is passed. Every copied field gets the same Value and OriginalValue, so the
        /// two match after loading.
        /// </summary>
        public static DateRuleModel Transform(DateRuleModel model, DateRuleDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) { model = new DateRuleModel(); }
                // Id, ValidationMessage, Target and Type are always overwritten, even with null.
                // The later fields are written only when the contract carries them, so otherwise
                // an existing model keeps its earlier values.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id; model.Id.OriginalValue = model.Id.Value;
                model.ValidationMessage.Value = dc.ValidationMessage; model.ValidationMessage.OriginalValue = model.ValidationMessage.Value;
                model.Target.Value = dc.Target; model.Target.OriginalValue = model.Target.Value;
                model.Type.Value = dc.Type; model.Type.OriginalValue = model.Type.Value;
                if (dc.MinNumber != null) { model.MinNumber.Value = dc.MinNumber; model.MinNumber.OriginalValue = model.MinNumber.Value; }
                if (dc.MaxNumber != null) { model.MaxNumber.Value = dc.MaxNumber; model.MaxNumber.OriginalValue = model.MaxNumber.Value; }
                if (dc.CurrencyCode != null) { model.CurrencyCode.Value = dc.CurrencyCode; model.CurrencyCode.OriginalValue = model.CurrencyCode.Value; }
                if (dc.RequestUniqueName != null) { model.RequestUniqueName.Value = dc.RequestUniqueName; model.RequestUniqueName.OriginalValue = model.RequestUniqueName.Value; }
                if (dc.OpeningEnvelopeIndex != null) { model.OpeningEnvelopeIndex.Value = dc.OpeningEnvelopeIndex; model.OpeningEnvelopeIndex.OriginalValue = model.OpeningEnvelopeIndex.Value; }
                // Condition and SpecificWorkingHours are merged into the model's current value by
                // their own Transform overloads rather than being replaced.
                if (dc.Condition != null) { model.Condition.Value = Transform(model.Condition.Value, dc.Condition); model.Condition.OriginalValue = model.Condition.Value; }
                if (dc.UseDefaultWorkingHours != null) { model.UseDefaultWorkingHours.Value = dc.UseDefaultWorkingHours; model.UseDefaultWorkingHours.OriginalValue = model.UseDefaultWorkingHours.Value; }
                if (dc.SpecificWorkingHours != null) { model.SpecificWorkingHours.Value = Transform(model.SpecificWorkingHours.Value, dc.SpecificWorkingHours); model.SpecificWorkingHours.OriginalValue = model.SpecificWorkingHours.Value; }
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Merges a page of contracts into the tree, matching on InternalUID, and keeps nodes that
        /// are missing from dcs. A null or empty dcs returns list as passed, possibly null, and
        /// leaves HasMoreChildNodes unchanged.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DateRuleModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DateRuleModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<DateRuleDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) { list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DateRuleModelValueNode>(); }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws on duplicate keys, so the existing nodes must have distinct
                // InternalUIDs.
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        var item = CommonModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new DateRuleModelValueNode(item));
                        // Adding the new model to dict means a repeated UID later in the same page
                        // updates that model instead of adding a second node. Example: the tree
                        // holds A and dcs holds A, B, B. A is updated, B is appended once, and the
                        // second B updates it.
                        dict.Add(dc.InternalUID, item);
                    }
                    else
                    {
                        CommonModelsAdapter.Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
}

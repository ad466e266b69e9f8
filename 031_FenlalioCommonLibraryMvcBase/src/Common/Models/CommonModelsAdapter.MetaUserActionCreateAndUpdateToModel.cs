/*
 * Turns service data contracts for meta user actions, in both the create and the update shape,
 * into MetaUserActionModel instances, and merges lists of such contracts into a NodeBase tree of
 * value nodes. Each single-item Transform copies contract fields into the model's Value and sets
 * OriginalValue to that same value. The list overloads key the nodes already in the tree by
 * InternalUID, update matching models in place through the single-item overload, and append new
 * nodes for unseen ones. Both model and list are filled in place when given and created only when
 * null, so callers can pass null or reuse an existing instance.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        /// <summary>
        /// Represents method for transforming MetaUserActionCreateDataContractGenerated to MetaUserActionModel
        /// </summary>
        /// <param name="model">Reference to MetaUserActionModel instance to transform</param>
        /// <param name="dc">Reference to MetaUserActionCreateDataContractGenerated instance which is used as transformation model</param>
        /// <returns>Reference to MetaUserActionModel instance</returns>
        public static MetaUserActionModel Transform(MetaUserActionModel model, MetaUserActionCreateDataContract dc)
        {
            // A null contract leaves the model untouched, so a null model passed in comes back as
            // null rather than as an empty model.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new MetaUserActionModel();
                }
                // InternalUID is the key the list overloads use to match contracts to existing
                // nodes, so it must be copied for the merge to find this model later.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Copying Value into OriginalValue right after the load makes the two equal for
                // every field this method sets.
                model.Id.OriginalValue = model.Id.Value;
                // Nullable fields are copied only when present, so a null in the contract never
                // clears a value already on a reused model; a fresh model keeps whatever its
                // constructor gives it.
                if (dc.Event != null)
                {
                    model.Event.Value = dc.Event;
                    model.Event.OriginalValue = model.Event.Value;
                }
                // EventLevel, like Id and PlatformResourceMetaActionMetaActionId, is assigned
                // without a null check, so the contract's value always overwrites the model's.
                model.EventLevel.Value = dc.EventLevel;
                model.EventLevel.OriginalValue = model.EventLevel.Value;
                if (dc.ActionOrder != null)
                {
                    model.ActionOrder.Value = dc.ActionOrder;
                    model.ActionOrder.OriginalValue = model.ActionOrder.Value;
                }
                if (dc.MetaUserAttributeId != null)
                {
                    model.MetaUserAttributeId.Value = dc.MetaUserAttributeId;
                    model.MetaUserAttributeId.OriginalValue = model.MetaUserAttributeId.Value;
                }
                if (dc.MVCViewName != null)
                {
                    model.MVCViewName.Value = dc.MVCViewName;
                    model.MVCViewName.OriginalValue = model.MVCViewName.Value;
                }
                if (dc.CompanyCode != null)
                {
                    model.CompanyCode.Value = dc.CompanyCode;
                    model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                }
                if (dc.MVCViewActionName != null)
                {
                    model.MVCViewActionName.Value = dc.MVCViewActionName;
                    model.MVCViewActionName.OriginalValue = model.MVCViewActionName.Value;
                }
                if (dc.EventTarget != null)
                {
                    model.EventTarget.Value = dc.EventTarget;
                    model.EventTarget.OriginalValue = model.EventTarget.Value;
                }
                if (dc.AssemblyLocation != null)
                {
                    model.AssemblyLocation.Value = dc.AssemblyLocation;
                    model.AssemblyLocation.OriginalValue = model.AssemblyLocation.Value;
                }
                if (dc.AssemblyClass != null)
                {
                    model.AssemblyClass.Value = dc.AssemblyClass;
                    model.AssemblyClass.OriginalValue = model.AssemblyClass.Value;
                }
                if (dc.AssemblyMethod != null)
                {
                    model.AssemblyMethod.Value = dc.AssemblyMethod;
                    model.AssemblyMethod.OriginalValue = model.AssemblyMethod.Value;
                }
                model.PlatformResourceMetaActionMetaActionId.Value = dc.PlatformResourceMetaActionMetaActionId;
                model.PlatformResourceMetaActionMetaActionId.OriginalValue = model.PlatformResourceMetaActionMetaActionId.Value;
            }
            // The same instance that was passed in is returned when it was non-null, so callers
            // may ignore the return value in that case.
            return model;
        }

        /// <summary>
        /// Represents method for transforming CustomListDataContract<MetaUserActionCreateDataContract>
        /// </summary>
        /// <param name="list">Reference to NodeBase<MetaUserActionModelValueNode> instance to transform</param>
        /// <param name="dcs">Reference to CustomListDataContract<MetaUserActionCreateDataContract> instance which is used as transformation model</param>
        /// <returns>Reference to NodeBase<MetaUserActionModelValueNode> instance</returns>
        public static NodeBase<MetaUserActionModelValueNode> Transform(NodeBase<MetaUserActionModelValueNode> list, CustomListDataContract<MetaUserActionCreateDataContract> dcs)
        {
            // A null or empty contract list changes nothing, not even HasMoreChildNodes, and a
            // null list is returned as null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<MetaUserActionModelValueNode>();
                }
                // The paging flag comes from the contract list on every non-empty call and
                // overwrites the previous value.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Maps each existing node's InternalUID to its model; ToDictionary throws if two
                // nodes already in the tree share an InternalUID.
                var dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                // Example: a tree holding A and B merged with contracts B and C updates B's model
                // in place and appends C, giving A, B, C in that order.
                foreach (MetaUserActionCreateDataContract dc in dcs.Items)
                {
                    if (!dic.ContainsKey(dc.InternalUID))
                    {
                        MetaUserActionModel model = Transform(null, dc);
                        list.AddChildNode(new MetaUserActionModelValueNode(model));
                        // Registering the new model means a later contract with the same
                        // InternalUID in this batch is merged into it instead of adding a second
                        // node.
                        dic.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is mutated in place, so the node already in the tree
                        // reflects the new values without being replaced.
                        Transform(dic[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Represents method for transforming MetaUserActionUpdateDataContractGenerated to MetaUserActionModel
        /// </summary>
        /// <param name="model">Reference to MetaUserActionModel instance to transform</param>
        /// <param name="dc">Reference to MetaUserActionUpdateDataContractGenerated instance which is used as transformation model</param>
        /// <returns>Reference to MetaUserActionModel instance</returns>
        public static MetaUserActionModel Transform(MetaUserActionModel model, MetaUserActionUpdateDataContract dc)
        {
            // Same copying rules as the create overload, plus VersionNumber, which only the update
            // contract carries.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new MetaUserActionModel();
                }
                model.InternalUID = dc.InternalUID;
                // Id is written unconditionally, matching the create overload.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.Event != null)
                {
                    model.Event.Value = dc.Event;
                    model.Event.OriginalValue = model.Event.Value;
                }
                model.EventLevel.Value = dc.EventLevel;
                model.EventLevel.OriginalValue = model.EventLevel.Value;
                if (dc.ActionOrder != null)
                {
                    model.ActionOrder.Value = dc.ActionOrder;
                    model.ActionOrder.OriginalValue = model.ActionOrder.Value;
                }
                if (dc.MetaUserAttributeId != null)
                {
                    model.MetaUserAttributeId.Value = dc.MetaUserAttributeId;
                    model.MetaUserAttributeId.OriginalValue = model.MetaUserAttributeId.Value;
                }
                if (dc.MVCViewName != null)
                {
                    model.MVCViewName.Value = dc.MVCViewName;
                    model.MVCViewName.OriginalValue = model.MVCViewName.Value;
                }
                if (dc.CompanyCode != null)
                {
                    model.CompanyCode.Value = dc.CompanyCode;
                    model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                }
                if (dc.MVCViewActionName != null)
                {
                    model.MVCViewActionName.Value = dc.MVCViewActionName;
                    model.MVCViewActionName.OriginalValue = model.MVCViewActionName.Value;
                }
                if (dc.EventTarget != null)
                {
                    model.EventTarget.Value = dc.EventTarget;
                    model.EventTarget.OriginalValue = model.EventTarget.Value;
                }
                if (dc.AssemblyLocation != null)
                {
                    model.AssemblyLocation.Value = dc.AssemblyLocation;
                    model.AssemblyLocation.OriginalValue = model.AssemblyLocation.Value;
                }
                if (dc.AssemblyClass != null)
                {
                    model.AssemblyClass.Value = dc.AssemblyClass;
                    model.AssemblyClass.OriginalValue = model.AssemblyClass.Value;
                }
                if (dc.AssemblyMethod != null)
                {
                    model.AssemblyMethod.Value = dc.AssemblyMethod;
                    model.AssemblyMethod.OriginalValue = model.AssemblyMethod.Value;
                }
                // Assigned without a null check, so the contract's value always replaces the
                // model's.
                model.PlatformResourceMetaActionMetaActionId.Value = dc.PlatformResourceMetaActionMetaActionId;
                model.PlatformResourceMetaActionMetaActionId.OriginalValue = model.PlatformResourceMetaActionMetaActionId.Value;
                // VersionNumber is copied unconditionally and becomes its own OriginalValue, so
                // the model carries the version that came with this contract.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            // Returns the passed-in model when one was given, or the newly built one, or null when
            // the contract was null.
            return model;
        }

        /// <summary>
        /// Represents method for transforming CustomListDataContract<MetaUserActionUpdateDataContract>
        /// </summary>
        /// <param name="list">Reference to NodeBase<MetaUserActionModelValueNode> instance to transform</param>
        /// <param name="dcs">Reference to CustomListDataContract<MetaUserActionUpdateDataContract> instance which is used as transformation model</param>
        /// <returns>Reference to NodeBase<MetaUserActionModelValueNode> instance</returns>
        public static NodeBase<MetaUserActionModelValueNode> Transform(NodeBase<MetaUserActionModelValueNode> list, CustomListDataContract<MetaUserActionUpdateDataContract> dcs)
        {
            // As in the create overload, a null or empty contract list returns the list untouched,
            // possibly null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<MetaUserActionModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Keys existing nodes by InternalUID; duplicate keys already present in the tree
                // make ToDictionary throw before any contract is applied.
                var dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (MetaUserActionUpdateDataContract dc in dcs.Items)
                {
                    // Unknown InternalUIDs become new nodes appended after the existing children,
                    // in the order of dcs.Items.
                    if (!dic.ContainsKey(dc.InternalUID))
                    {
                        MetaUserActionModel model = Transform(null, dc);
                        list.AddChildNode(new MetaUserActionModelValueNode(model));
                        dic.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Known InternalUIDs are updated in place through the update overload, so
                        // fields that are null in the contract keep their current values.
                        Transform(dic[dc.InternalUID], dc);
                    }
                }
            }
            // The tree is returned with its existing nodes kept; nodes whose InternalUID is absent
            // from the contracts are never removed.
            return list;
        }
    }
}

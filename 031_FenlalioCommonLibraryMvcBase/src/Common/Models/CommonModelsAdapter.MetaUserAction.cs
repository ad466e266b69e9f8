/*
 * Converts meta user action models into service data contracts, and merges a data contract list
 * into a tree of query parameter model nodes. The single item Transform and TransformToCreate copy
 * a field only when its wrapper is non-null and has a value, so unset fields keep the contract's
 * defaults. The list versions call the single item version once per child node. The merge matches
 * items by InternalUID, so a repeated identifier updates the existing model instead of adding a
 * node.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        /// <summary>
        /// Merges dcs into list. Example: list holds UIDs A and B, dcs holds B and C; B's model is
        /// updated in place, C is appended, and the result holds A, B and C. HasMoreChildNodes is
        /// then taken from dcs.HasMoreEntities.
        /// </summary>
        public static NodeBase<GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersModelValueNode>
            Transform(NodeBase<GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersModelValueNode> list,
                CustomListDataContract<GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersDataContract> dcs)
        {
            // For a null or empty dcs, list comes back untouched, even when it is null, and its
            // HasMoreChildNodes flag is not changed.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    // The node is created only when there is at least one item to merge, so
                    // callers may pass null on the first page.
                    list = new NodeBase<GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The existing child nodes must have distinct InternalUIDs, because ToDictionary
                // throws on a duplicate key.
                var dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!dic.ContainsKey(dc.InternalUID))
                    {
                        // Calling the two-argument Transform with a null model produces the model
                        // that is wrapped in a new child node.
                        model = Transform(null, dc);
                        list.AddChildNode(new GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersModelValueNode(model));
                        // Recording the new model means a UID that appears twice in dcs gives one
                        // node, with the later item updating it. For example, C, C gives one node.
                        dic.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is discarded, so the node keeps its current model
                        // object and only what the overload changes on that object takes effect.
                        Transform(dic[dc.InternalUID], dc);
                    }
                }
            }

            // The result may be null when both list and dcs were empty or null.
            return list;
        }
        /// <summary>
        /// Returns null for a null model. Otherwise every listed field is copied when present, and
        /// the audit data is filled in last.
        /// </summary>
        public static MetaUserActionDataContract Transform(MetaUserActionModel model)
        {
            MetaUserActionDataContract dc = null;
            if (model != null)
            {
                dc = new MetaUserActionDataContract();

                if(model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.Event != null && model.Event.HasValue)
                {
                    // This field and several others read Value twice, while string-like fields
                    // such as MetaUserAttributeId read it once. A change to a model property's
                    // type must keep the matching unwrap depth.
                    dc.Event = model.Event.Value.Value;
                }
                if (model.EventLevel != null && model.EventLevel.HasValue)
                {
                    dc.EventLevel = model.EventLevel.Value.Value;
                }
                if (model.ActionOrder != null && model.ActionOrder.HasValue)
                {
                    dc.ActionOrder = model.ActionOrder.Value.Value;
                }
                if (model.MetaUserAttributeId != null && model.MetaUserAttributeId.HasValue)
                {
                    dc.MetaUserAttributeId = model.MetaUserAttributeId.Value;
                }
                if (model.MVCViewName != null && model.MVCViewName.HasValue)
                {
                    dc.MVCViewName = model.MVCViewName.Value;
                }
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }
                if (model.MVCViewActionName != null && model.MVCViewActionName.HasValue)
                {
                    dc.MVCViewActionName = model.MVCViewActionName.Value;
                }
                if (model.EventTarget != null && model.EventTarget.HasValue)
                {
                    dc.EventTarget = model.EventTarget.Value;
                }
                if (model.AssemblyLocation != null && model.AssemblyLocation.HasValue)
                {
                    dc.AssemblyLocation = model.AssemblyLocation.Value;
                }
                if (model.AssemblyClass != null && model.AssemblyClass.HasValue)
                {
                    dc.AssemblyClass = model.AssemblyClass.Value;
                }
                if (model.AssemblyMethod != null && model.AssemblyMethod.HasValue)
                {
                    dc.AssemblyMethod = model.AssemblyMethod.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.PlatformResourceMetaActionMetaActionId != null && model.PlatformResourceMetaActionMetaActionId.HasValue)
                {
                    dc.PlatformResourceMetaActionMetaActionId = model.PlatformResourceMetaActionMetaActionId.Value.Value;
                }

                // Audit fields are copied only into this contract. TransformToCreate does not call
                // FillAuditData.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes.
        /// HasMoreEntities is never set here.
        /// </summary>
        public static CustomListDataContract<MetaUserActionDataContract> Transform(NodeBase<MetaUserActionModelValueNode> models)
        {
            var dcs = (CustomListDataContract<MetaUserActionDataContract>)null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<MetaUserActionDataContract>();
                dcs.Items = new CustomList<MetaUserActionDataContract>();

                foreach (var model in models.ChildNodes)
                {
                    // A child whose Value is null adds a null entry, because the single item
                    // Transform returns null for it.
                    dcs.Items.Add(Transform(model.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        /// Uses the same field mapping as Transform(MetaUserActionModel), but writes into the
        /// create contract and skips audit data. A new model field has to be added to both methods.
        /// </summary>
        public static MetaUserActionCreateDataContract TransformToCreate(MetaUserActionModel model)
        {
            MetaUserActionCreateDataContract dc = null;
            if (model != null)
            {
                dc = new MetaUserActionCreateDataContract();

                if(model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.Event != null && model.Event.HasValue)
                {
                    dc.Event = model.Event.Value.Value;
                }
                if (model.EventLevel != null && model.EventLevel.HasValue)
                {
                    dc.EventLevel = model.EventLevel.Value.Value;
                }
                if (model.ActionOrder != null && model.ActionOrder.HasValue)
                {
                    dc.ActionOrder = model.ActionOrder.Value.Value;
                }
                if (model.MetaUserAttributeId != null && model.MetaUserAttributeId.HasValue)
                {
                    dc.MetaUserAttributeId = model.MetaUserAttributeId.Value;
                }
                if (model.MVCViewName != null && model.MVCViewName.HasValue)
                {
                    dc.MVCViewName = model.MVCViewName.Value;
                }
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }
                if (model.MVCViewActionName != null && model.MVCViewActionName.HasValue)
                {
                    dc.MVCViewActionName = model.MVCViewActionName.Value;
                }
                if (model.EventTarget != null && model.EventTarget.HasValue)
                {
                    dc.EventTarget = model.EventTarget.Value;
                }
                if (model.AssemblyLocation != null && model.AssemblyLocation.HasValue)
                {
                    dc.AssemblyLocation = model.AssemblyLocation.Value;
                }
                if (model.AssemblyClass != null && model.AssemblyClass.HasValue)
                {
                    dc.AssemblyClass = model.AssemblyClass.Value;
                }
                if (model.AssemblyMethod != null && model.AssemblyMethod.HasValue)
                {
                    dc.AssemblyMethod = model.AssemblyMethod.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.PlatformResourceMetaActionMetaActionId != null && model.PlatformResourceMetaActionMetaActionId.HasValue)
                {
                    dc.PlatformResourceMetaActionMetaActionId = model.PlatformResourceMetaActionMetaActionId.Value.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Behaves like the list Transform: it returns null for a null or childless node, and adds
        /// one entry per child in order, including null entries.
        /// </summary>
        public static CustomListDataContract<MetaUserActionCreateDataContract> TransformToCreate(NodeBase<MetaUserActionModelValueNode> models)
        {
            var dcs = (CustomListDataContract<MetaUserActionCreateDataContract>)null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<MetaUserActionCreateDataContract>();
                dcs.Items = new CustomList<MetaUserActionCreateDataContract>();

                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(model.Value));
                }
            }
            return dcs;
        }
    }
}

/*
 * Converts MetaUserAction MVC models to and from the service data contracts. TransformToUpdate
 * builds an update contract holding only the model fields that are present, and its list overload
 * runs that over every child of a tree node. Transform does the reverse: it fills each field
 * wrapper's Value and OriginalValue from a contract and then hands audit fields to
 * ModelAdapterHelper.FillModelAudit. The list Transform merges a contract list into an existing
 * node by InternalUID, updating matching models in place and appending the rest.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model. A field whose wrapper is null or has no value is skipped
        /// and keeps the contract's default, so only populated model fields reach the update
        /// contract.
        /// </summary>
        public static MetaUserActionUpdateDataContract TransformToUpdate(Models.MetaUserActionModel model)
        {
            MetaUserActionUpdateDataContract toReturn = null;
            if (model != null)
            {
                toReturn = new MetaUserActionUpdateDataContract();

                if (model != null)
                {
                    toReturn.InternalUID = model.InternalUID;
                }

                // For Event, EventLevel and ActionOrder, the wrapped value is read through its own
                // Value member once more before it is assigned.
                if (model.Event != null && model.Event.HasValue)
                    toReturn.Event = model.Event.Value.Value;
                if (model.EventLevel != null && model.EventLevel.HasValue)
                    toReturn.EventLevel = model.EventLevel.Value.Value;
                if (model.ActionOrder != null && model.ActionOrder.HasValue)
                    toReturn.ActionOrder = model.ActionOrder.Value.Value;
                if (model.MetaUserAttributeId != null && model.MetaUserAttributeId.HasValue)
                    toReturn.MetaUserAttributeId = model.MetaUserAttributeId.Value;
                if (model.MVCViewName != null && model.MVCViewName.HasValue)
                    toReturn.MVCViewName = model.MVCViewName.Value;
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                    toReturn.CompanyCode = model.CompanyCode.Value;
                if (model.MVCViewActionName != null && model.MVCViewActionName.HasValue)
                    toReturn.MVCViewActionName = model.MVCViewActionName.Value;
                if (model.EventTarget != null && model.EventTarget.HasValue)
                    toReturn.EventTarget = model.EventTarget.Value;
                if (model.AssemblyLocation != null && model.AssemblyLocation.HasValue)
                    toReturn.AssemblyLocation = model.AssemblyLocation.Value;
                if (model.AssemblyClass != null && model.AssemblyClass.HasValue)
                    toReturn.AssemblyClass = model.AssemblyClass.Value;
                if (model.AssemblyMethod != null && model.AssemblyMethod.HasValue)
                    toReturn.AssemblyMethod = model.AssemblyMethod.Value;
                // Id and the parent action id are cast explicitly to long and the version to int
                // to match the contract's field types.
                if (model.Id != null && model.Id.HasValue)
                    toReturn.Id = (long)model.Id.Value;
                if (model.PlatformResourceMetaActionMetaActionId != null && model.PlatformResourceMetaActionMetaActionId.HasValue)
                    toReturn.PlatformResourceMetaActionMetaActionId = (long)model.PlatformResourceMetaActionMetaActionId.Value;
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    toReturn.VersionNumber = (int)model.VersionNumber.Value;
            }

            return toReturn;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children. Children are
        /// converted in order, and a child whose model is null adds a null entry because the
        /// single-model overload returns null for it.
        /// </summary>
        public static CustomListDataContract<MetaUserActionUpdateDataContract> TransformToUpdate(NodeBase<MetaUserActionModelValueNode> models)
        {
            CustomListDataContract<MetaUserActionUpdateDataContract> toReturn = null;

            if (models != null && models.HasChildNodes)
            {
                toReturn = new CustomListDataContract<MetaUserActionUpdateDataContract>();
                toReturn.Items = new CustomList<MetaUserActionUpdateDataContract>();
                foreach (MetaUserActionModelValueNode item in models.ChildNodes)
                {
                    toReturn.Items.Add(TransformToUpdate(item.Value));
                }
            }

            return toReturn;
        }

        /// <summary>
        /// Returns the given model unchanged, possibly null, when dc is null; otherwise a missing
        /// model is created. Each copied field sets OriginalValue equal to Value, so current and
        /// original values match right after loading.
        /// </summary>
        public static Models.MetaUserActionModel Transform(Models.MetaUserActionModel model, MetaUserActionDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new MetaUserActionModel();
                }

                model.InternalUID = dc.InternalUID;
                // Id, EventLevel and the parent action id are copied unconditionally. The optional
                // fields are copied only when dc has them, so on a reused model a field absent
                // from dc keeps its earlier value.
                model.Id.Value = (long)dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.Event.HasValue)
                {
                    model.Event.Value = (EventActionDataContract)dc.Event;
                    model.Event.OriginalValue = model.Event.Value;
                }
                model.EventLevel.Value = (EventLevelDataContract)dc.EventLevel;
                model.EventLevel.OriginalValue = model.EventLevel.Value;
                if (dc.ActionOrder.HasValue)
                {
                    model.ActionOrder.Value = (ActionOrderDataContract)dc.ActionOrder;
                    model.ActionOrder.OriginalValue = model.ActionOrder.Value;
                }
                if (dc.MetaUserAttributeId.HasValue)
                {
                    model.MetaUserAttributeId.Value = (long?)dc.MetaUserAttributeId;
                    model.MetaUserAttributeId.OriginalValue = model.MetaUserAttributeId.Value;
                }
                if (dc.MVCViewName != null)
                {
                    model.MVCViewName.Value = (string)dc.MVCViewName;
                    model.MVCViewName.OriginalValue = model.MVCViewName.Value;
                }
                if (dc.CompanyCode != null)
                {
                    model.CompanyCode.Value = (string)dc.CompanyCode;
                    model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                }
                if (dc.MVCViewActionName != null)
                {
                    model.MVCViewActionName.Value = (string)dc.MVCViewActionName;
                    model.MVCViewActionName.OriginalValue = model.MVCViewActionName.Value;
                }
                if (dc.EventTarget != null)
                {
                    model.EventTarget.Value = (string)dc.EventTarget;
                    model.EventTarget.OriginalValue = model.EventTarget.Value;
                }
                if (dc.AssemblyLocation != null)
                {
                    model.AssemblyLocation.Value = (string)dc.AssemblyLocation;
                    model.AssemblyLocation.OriginalValue = model.AssemblyLocation.Value;
                }
                if (dc.AssemblyClass != null)
                {
                    model.AssemblyClass.Value = (string)dc.AssemblyClass;
                    model.AssemblyClass.OriginalValue = model.AssemblyClass.Value;
                }
                if (dc.AssemblyMethod != null)
                {
                    model.AssemblyMethod.Value = (string)dc.AssemblyMethod;
                    model.AssemblyMethod.OriginalValue = model.AssemblyMethod.Value;
                }
                // Unlike the guarded fields above, a null parent action id in dc overwrites any
                // value the model already held.
                model.PlatformResourceMetaActionMetaActionId.Value = (long?)dc.PlatformResourceMetaActionMetaActionId;
                model.PlatformResourceMetaActionMetaActionId.OriginalValue = model.PlatformResourceMetaActionMetaActionId.Value;

                // Audit fields are filled last, after all field values are set.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Returns the given node untouched when dcs is null or empty, so a null node stays null in
        /// that case.
        /// </summary>
        public static NodeBase<MetaUserActionModelValueNode> Transform(NodeBase<MetaUserActionModelValueNode> list, CustomListDataContract<MetaUserActionDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<MetaUserActionModelValueNode>();
                }

                // Carries the service's paging flag onto the node.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes existing children by InternalUID. ToDictionary throws if two existing
                // children share an InternalUID.
                var flds = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                Models.MetaUserActionModel mvcModel;
                foreach (MetaUserActionDataContract dc in dcs.Items)
                {
                    // Example: the node holds UID A and dcs holds A then B. A's model is updated
                    // in place, and B becomes a new child node.
                    if (!flds.ContainsKey(dc.InternalUID))
                    {
                        mvcModel = Transform(null, dc);
                        list.AddChildNode(new MetaUserActionModelValueNode(mvcModel));
                        // Registering the new model means a later contract with the same
                        // InternalUID updates this model instead of adding a second node.
                        flds.Add(dc.InternalUID, mvcModel);
                    }
                    else
                        Transform(flds[dc.InternalUID], dc);
                }
            }
            // The same node instance is returned after it is updated, or the newly created one.
            return list;
        }
    }
}

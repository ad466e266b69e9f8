/*
 * Converts task schedule data in both directions between the change-tracked TaskScheduleModel used
 * by the MVC layer and the service data contracts: the plain, create and update contracts, their
 * list forms, and a combined create/update/delete (CUD) list. Outbound methods copy only model
 * fields whose wrapper is present and holds a value, so unset fields keep the contract's defaults.
 * Inbound methods write each field's Value and then set OriginalValue to the same value, so the
 * model's two copies agree after loading. List methods merge incoming contracts into an existing
 * NodeBase tree by InternalUID, and the CUD methods split a model collection by Id into new,
 * existing and removed entries. A separate pair of methods moves ExecutionState contract lists
 * into and out of value-node trees.
 */
using System;
using System.Linq;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Taskscheduler;

namespace Fenlalio.CommonLibrary.MvcBase.Taskscheduler.Models
{
    public static class TaskschedulerModelsAdapter
    {

        #region Data common methods

        /// <summary>
        /// Returns null for a null model. Each field is copied only when its wrapper is non-null
        /// and HasValue, so a cleared field leaves the contract's default in place. VersionNumber
        /// is not copied here; it is copied only by the update conversion.
        /// </summary>
        public static TaskScheduleDataContract Transform(TaskScheduleModel model)
        {

            TaskScheduleDataContract dc = null;
            if (model != null)
            {
                dc = new TaskScheduleDataContract();

                #region Set Data Contract property values via model property values
                dc.InternalUID = model.InternalUID;

                if (model.TaskName != null && model.TaskName.HasValue)
                {
                    dc.TaskName = model.TaskName.Value;
                }



                if (model.ExecutionDate != null && model.ExecutionDate.HasValue)
                {
                    dc.ExecutionDate = (DateTime)model.ExecutionDate.Value;
                }



                if (model.ExecutedDate != null && model.ExecutedDate.HasValue)
                {
                    dc.ExecutedDate = model.ExecutedDate.Value;
                }



                if (model.ExecutionState != null && model.ExecutionState.HasValue)
                {
                    dc.ExecutionState = (ExecutionStateDataContract)model.ExecutionState.Value;
                }



                if (model.Retries != null && model.Retries.HasValue)
                {
                    dc.Retries = model.Retries.Value;
                }



                if (model.ErrorMessage != null && model.ErrorMessage.HasValue)
                {
                    dc.ErrorMessage = model.ErrorMessage.Value;
                }



                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = (long)model.Id.Value;
                }



                #endregion

                // Audit data is copied after the field values, and only on this plain-contract
                // path; the create and update conversions do not fill audit fields.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the tree is null or has no child nodes, so callers
        /// must null-check the result. Items keep the child order, and each child's Value goes
        /// through the single-model Transform, so a child with a null Value adds a null item.
        /// HasMoreChildNodes is not carried over to the contract.
        /// </summary>
        public static CustomListDataContract<TaskScheduleDataContract> Transform(NodeBase<TaskScheduleModelValueNode> models)
        {
            CustomListDataContract<TaskScheduleDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<TaskScheduleDataContract>();
                dcs.Items = new CustomList<TaskScheduleDataContract>();

                foreach (var node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }

            return dcs;
        }

        #endregion

        #region Create methods

        /// <summary>
        /// Same copying rules as the plain conversion: only fields that hold a value are copied. It
        /// leaves out audit data and VersionNumber, so a create request carries neither.
        /// </summary>
        public static TaskScheduleCreateDataContract TransformToCreate(TaskScheduleModel model)
        {
            TaskScheduleCreateDataContract dc = null;

            if (model != null)
            {
                dc = new TaskScheduleCreateDataContract();

                #region Set Data Contract property values via model property values
                dc.InternalUID = model.InternalUID;
                if (model.TaskName != null && model.TaskName.HasValue)
                {
                    dc.TaskName = model.TaskName.Value;
                }
                if (model.ExecutionDate != null && model.ExecutionDate.HasValue)
                {
                    dc.ExecutionDate = (DateTime)model.ExecutionDate.Value;
                }
                if (model.ExecutedDate != null && model.ExecutedDate.HasValue)
                {
                    dc.ExecutedDate = model.ExecutedDate.Value;
                }
                if (model.ExecutionState != null && model.ExecutionState.HasValue)
                {
                    dc.ExecutionState = (ExecutionStateDataContract)model.ExecutionState.Value;
                }
                if (model.Retries != null && model.Retries.HasValue)
                {
                    dc.Retries = model.Retries.Value;
                }
                if (model.ErrorMessage != null && model.ErrorMessage.HasValue)
                {
                    dc.ErrorMessage = model.ErrorMessage.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = (long)model.Id.Value;
                }
                #endregion

            }
            return dc;
        }

        public static CustomListDataContract<TaskScheduleCreateDataContract> TransformToCreate(NodeBase<TaskScheduleModelValueNode> models)
        {
            CustomListDataContract<TaskScheduleCreateDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<TaskScheduleCreateDataContract>();
                dcs.Items = new CustomList<TaskScheduleCreateDataContract>();

                foreach (var node in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(node.Value));
                }
            }

            return dcs;
        }

        #endregion

        #region Update methods

        /// <summary>
        /// Like the create conversion, but also copies VersionNumber, which the create and plain
        /// conversions leave out. Audit data is not filled.
        /// </summary>
        public static TaskScheduleUpdateDataContract TransformToUpdate(TaskScheduleModel model)
        {
            TaskScheduleUpdateDataContract dc = null;

            if (model != null)
            {
                dc = new TaskScheduleUpdateDataContract();

                #region Set Data Contract property values via model property values
                dc.InternalUID = model.InternalUID;
                if (model.TaskName != null && model.TaskName.HasValue)
                {
                    dc.TaskName = model.TaskName.Value;
                }
                if (model.ExecutionDate != null && model.ExecutionDate.HasValue)
                {
                    dc.ExecutionDate = (DateTime)model.ExecutionDate.Value;
                }
                if (model.ExecutedDate != null && model.ExecutedDate.HasValue)
                {
                    dc.ExecutedDate = model.ExecutedDate.Value;
                }
                if (model.ExecutionState != null && model.ExecutionState.HasValue)
                {
                    dc.ExecutionState = (ExecutionStateDataContract)model.ExecutionState.Value;
                }
                if (model.Retries != null && model.Retries.HasValue)
                {
                    dc.Retries = model.Retries.Value;
                }
                if (model.ErrorMessage != null && model.ErrorMessage.HasValue)
                {
                    dc.ErrorMessage = model.ErrorMessage.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = (long)model.Id.Value;
                }
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    // VersionNumber is narrowed to int with an explicit cast, as the contract
                    // declares it.
                    dc.VersionNumber = (int)model.VersionNumber.Value;
                }
                #endregion



            }

            return dc;
        }

        public static CustomListDataContract<TaskScheduleUpdateDataContract> TransformToUpdate(NodeBase<TaskScheduleModelValueNode> models)
        {
            CustomListDataContract<TaskScheduleUpdateDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<TaskScheduleUpdateDataContract>();
                dcs.Items = new CustomList<TaskScheduleUpdateDataContract>();

                foreach (var node in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(node.Value));
                }
            }

            return dcs;
        }

        #endregion

        #region In methods

        /// <summary>
        /// Returns the model argument unchanged, which may be null, when the contract is null;
        /// otherwise it creates a model if needed and fills it. Id, TaskName, ExecutionDate and
        /// ExecutionState are always overwritten, while ExecutedDate, Retries and ErrorMessage are
        /// written only when the contract holds them. So when an existing model is refreshed, a
        /// null in the contract keeps the model's earlier value rather than clearing it.
        /// </summary>
        public static TaskScheduleModel Transform(TaskScheduleModel model, TaskScheduleDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new TaskScheduleModel();
                }

                #region Set Model property values via Data Contract property values
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // OriginalValue is set right after Value for every field, so a just-loaded model
                // shows no difference between its current and original values.
                model.Id.OriginalValue = model.Id.Value;
                model.TaskName.Value = dc.TaskName;
                model.TaskName.OriginalValue = model.TaskName.Value;
                model.ExecutionDate.Value = dc.ExecutionDate;
                model.ExecutionDate.OriginalValue = model.ExecutionDate.Value;
                if (dc.ExecutedDate.HasValue)
                {
                    model.ExecutedDate.Value = dc.ExecutedDate;
                    model.ExecutedDate.OriginalValue = model.ExecutedDate.Value;
                }
                model.ExecutionState.Value = dc.ExecutionState;
                model.ExecutionState.OriginalValue = model.ExecutionState.Value;
                if (dc.Retries.HasValue)
                {
                    model.Retries.Value = dc.Retries;
                    model.Retries.OriginalValue = model.Retries.Value;
                }
                if (dc.ErrorMessage != null)
                {
                    model.ErrorMessage.Value = dc.ErrorMessage;
                    model.ErrorMessage.OriginalValue = model.ErrorMessage.Value;
                }



                #endregion

                // Model audit data is copied only on this path; the create and update inbound
                // conversions do not copy it.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Merges a page of contracts into the tree. If dcs is null or empty, the list comes back
        /// as passed, possibly null. Otherwise a contract with an unknown InternalUID is appended
        /// as a new node, a known one refreshes its model in place, and nodes that are not in the
        /// contracts stay. Example: the tree holds A and B and the contracts hold B and C; B is
        /// updated, C is appended, and the result is A, B, C.
        /// </summary>
        public static NodeBase<TaskScheduleModelValueNode> Transform(NodeBase<TaskScheduleModelValueNode> list, CustomListDataContract<TaskScheduleDataContract> dcs)
        {

            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<TaskScheduleModelValueNode>();
                }

                // The paging flag is taken from the contract list whenever that list has items,
                // and it replaces any earlier value on the tree.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the nodes already in the tree by InternalUID. ToDictionary throws on a
                // duplicate key, so the existing nodes must have distinct InternalUID values.
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        // Passing a typed null makes the single-item overload create a fresh
                        // model.
                        var model = Transform((TaskScheduleModel)null, dc);
                        list.AddChildNode(new TaskScheduleModelValueNode(model));

                        // The new model is added to the index as well, so a later contract in the
                        // same batch with the same InternalUID updates this node instead of adding
                        // a second one.
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(models[dc.InternalUID], dc);
                    }

                }
            }

            return list;
        }

        /// <summary>
        /// Same as the plain inbound conversion, but it copies neither VersionNumber nor audit
        /// data. Optional fields that the contract leaves null still keep the model's earlier
        /// values.
        /// </summary>
        public static TaskScheduleModel Transform(TaskScheduleModel model, TaskScheduleCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new TaskScheduleModel();
                }

                #region Set Model property values via Data Contract property values
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.TaskName.Value = dc.TaskName;
                model.TaskName.OriginalValue = model.TaskName.Value;
                model.ExecutionDate.Value = dc.ExecutionDate;
                model.ExecutionDate.OriginalValue = model.ExecutionDate.Value;
                if (dc.ExecutedDate.HasValue)
                {
                    model.ExecutedDate.Value = dc.ExecutedDate;
                    model.ExecutedDate.OriginalValue = model.ExecutedDate.Value;
                }
                model.ExecutionState.Value = dc.ExecutionState;
                model.ExecutionState.OriginalValue = model.ExecutionState.Value;
                if (dc.Retries.HasValue)
                {
                    model.Retries.Value = dc.Retries;
                    model.Retries.OriginalValue = model.Retries.Value;
                }
                if (dc.ErrorMessage != null)
                {
                    model.ErrorMessage.Value = dc.ErrorMessage;
                    model.ErrorMessage.OriginalValue = model.ErrorMessage.Value;
                }
                #endregion

            }

            return model;
        }

        /// <summary>
        /// Same merge as the plain-contract list overload: an unmatched InternalUID is appended, a
        /// matched one is updated in place, and a null or empty contract list returns the tree as
        /// passed.
        /// </summary>
        public static NodeBase<TaskScheduleModelValueNode> Transform(NodeBase<TaskScheduleModelValueNode> list, CustomListDataContract<TaskScheduleCreateDataContract> dcs)
        {

            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<TaskScheduleModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform((TaskScheduleModel)null, dc);
                        list.AddChildNode(new TaskScheduleModelValueNode(model));

                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(models[dc.InternalUID], dc);
                    }

                }
            }

            return list;
        }

        /// <summary>
        /// Update contracts additionally set VersionNumber. Unlike the three optional fields, it is
        /// written on every call, together with its OriginalValue.
        /// </summary>
        public static TaskScheduleModel Transform(TaskScheduleModel model, TaskScheduleUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new TaskScheduleModel();
                }

                #region Set Model property values via Data Contract property values
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.TaskName.Value = dc.TaskName;
                model.TaskName.OriginalValue = model.TaskName.Value;
                model.ExecutionDate.Value = dc.ExecutionDate;
                model.ExecutionDate.OriginalValue = model.ExecutionDate.Value;
                if (dc.ExecutedDate.HasValue)
                {
                    model.ExecutedDate.Value = dc.ExecutedDate;
                    model.ExecutedDate.OriginalValue = model.ExecutedDate.Value;
                }
                model.ExecutionState.Value = dc.ExecutionState;
                model.ExecutionState.OriginalValue = model.ExecutionState.Value;
                if (dc.Retries.HasValue)
                {
                    model.Retries.Value = dc.Retries;
                    model.Retries.OriginalValue = model.Retries.Value;
                }
                if (dc.ErrorMessage != null)
                {
                    model.ErrorMessage.Value = dc.ErrorMessage;
                    model.ErrorMessage.OriginalValue = model.ErrorMessage.Value;
                }

                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
                #endregion

            }

            return model;
        }

        /// <summary>
        /// Same merge by InternalUID as the other list overloads, using the update-contract
        /// conversion for each item.
        /// </summary>
        public static NodeBase<TaskScheduleModelValueNode> Transform(NodeBase<TaskScheduleModelValueNode> list, CustomListDataContract<TaskScheduleUpdateDataContract> dcs)
        {

            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<TaskScheduleModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform((TaskScheduleModel)null, dc);
                        list.AddChildNode(new TaskScheduleModelValueNode(model));

                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(models[dc.InternalUID], dc);
                    }

                }
            }

            return list;
        }

        #endregion

        #region CUD methods

        #region Out methods

        /// <summary>
        /// Splits a model collection into one CUD request. Returns null when the model is null, or
        /// when it has no values and no removed ids, so nothing is sent. Each sublist is created
        /// only when its first entry arrives, so an unused category stays null. Example: nodes with
        /// Id unset, 5 and 0 give two create entries and one update entry.
        /// </summary>
        public static TaskScheduleCUDListDataContract TransformToCUDList(TaskScheduleModelValueNodeCollectionValueNode model)
        {

            TaskScheduleCUDListDataContract dcs = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var node in model.Value)
                    {
                        // A missing Id or an Id of zero or less marks a node that has not been
                        // stored yet, so it is sent as a create; any positive Id is sent as an
                        // update.
                        if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
                        {
                            if (dcs == null)
                            {
                                dcs = new TaskScheduleCUDListDataContract();
                            }
                            if (dcs.NewEntities == null)
                            {
                                dcs.NewEntities = new CustomListDataContract<TaskScheduleCreateDataContract>();
                                dcs.NewEntities.Items = new CustomList<TaskScheduleCreateDataContract>();
                            }
                            dcs.NewEntities.Add(TransformToCreate(node.Value));
                            // The continue keeps a new node from also being added to the update
                            // list below.
                            continue;
                        }
                        if (dcs == null)
                        {
                            dcs = new TaskScheduleCUDListDataContract();
                        }
                        if (dcs.ExistingEntities == null)
                        {
                            dcs.ExistingEntities = new CustomListDataContract<TaskScheduleUpdateDataContract>();
                            dcs.ExistingEntities.Items = new CustomList<TaskScheduleUpdateDataContract>();
                        }
                        dcs.ExistingEntities.Add(TransformToUpdate(node.Value));
                    }
                }

                // Removed ids are processed even when the collection holds no values, so a
                // delete-only request still produces a contract.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dcs == null)
                    {
                        dcs = new TaskScheduleCUDListDataContract();
                    }
                    if (dcs.DeletedEntities == null)
                    {
                        dcs.DeletedEntities = new CustomListDataContract<long>();
                        dcs.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (var id in model.RemovedIds)
                    {
                        dcs.DeletedEntities.Add(id);
                    }
                }
            }

            return dcs;
        }

        #endregion

        #region In methods

        /// <summary>
        /// Passes the work to ModelsAdapterHelper.TransformLists with a fresh empty node and two
        /// method groups. Overload resolution binds them to the create-list and update-list merge
        /// overloads above, according to the helper's delegate parameter types.
        /// </summary>
        public static NodeBase<TaskScheduleModelValueNode> Transform(NodeBase<TaskScheduleModelValueNode> list, TaskScheduleCUDListDataContract dc)
        {
            return
                ModelsAdapterHelper.TransformLists
                    <TaskScheduleCUDListDataContract, TaskScheduleCreateDataContract, TaskScheduleUpdateDataContract, TaskScheduleModelValueNode, TaskScheduleModel>
                    (dc, list, new NodeBase<TaskScheduleModelValueNode>(), Transform, Transform);
        }

        #endregion

        #endregion

        #region Nested Entity TreeModel ExecutionState

        /// <summary>
        /// Always returns a non-null node. When the contract list has items, the result is a new
        /// node built from those items alone, and the tree that was passed in, with its children,
        /// is discarded. When the list is null or empty, the result is the tree that was passed in,
        /// or a new empty one.
        /// </summary>
        public static NodeBase<ExecutionStateValueNode> Transform(NodeBase<ExecutionStateValueNode> list, CustomListDataContract<ExecutionStateDataContract> enumDcList)
        {

            if (list == null)
            {
                list = new NodeBase<ExecutionStateValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // A new node replaces even a tree the caller passed in, so ExecutionState lists
                // are rebuilt each time rather than merged.
                list = new NodeBase<ExecutionStateValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var dc in enumDcList.Items)
                {
                    list.AddChildNode(new ExecutionStateValueNode(dc));
                }
            }
            return list;
        }

        /// <summary>
        /// Always returns a non-null contract. For a null node, or one with no children, it returns
        /// the instance created at the start, without assigning Items here.
        /// </summary>
        public static CustomListDataContract<ExecutionStateDataContract> Transform(NodeBase<ExecutionStateValueNode> node)
        {

            CustomListDataContract<ExecutionStateDataContract> dcList = new CustomListDataContract<ExecutionStateDataContract>();

            if (node != null)
            {
                if (node.ChildNodesCount > 0)
                {
                    // The instance from the start is replaced so that Items and HasMoreEntities
                    // are set only on the path that has children.
                    dcList = new CustomListDataContract<ExecutionStateDataContract>();
                    dcList.Items = new CustomList<ExecutionStateDataContract>();
                    dcList.HasMoreEntities = node.HasMoreChildNodes;
                    foreach (var childNode in node.ChildNodes)
                    {
                        // Both the child node and its inner value must be present. Children
                        // missing either are skipped, so the output can hold fewer items than
                        // ChildNodesCount.
                        if (childNode.HasValue && childNode.Value.HasValue)
                        {
                            dcList.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return dcList;
        }

        #endregion

    }

}

/*
 * Maps service data contracts to tree-node domain models and back for three entity kinds: date
 * rule specific hours, errors import and meta user attributes. For date rule specific hours, the
 * list overloads merge incoming create or update contracts into a NodeBase keyed by InternalUID,
 * handing each item to a single-item Transform that copies the contract fields onto a model. For
 * the other two kinds, TransformToCUDList sorts a model collection into new, existing and deleted
 * entries for sending. A matching Transform passes an incoming CUD list to
 * ModelsAdapterHelper.TransformLists together with this class's Transform overloads. The class is
 * static and has no fields, so nothing is shared between calls.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using Collections;
    using MvcLib.Helpers;
    using MvcLib.Models;
    using MvcLib.TreeModel;


    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel.DataAnnotations;

    using SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>
    /// Represents a class with methods for transforming the Data Contracts to the domain models and vice-versa.
    /// </summary>
    public static partial class CommonModelsAdapter
    {
        #region DateRuleSpecificHoursModel
        /// <summary>
        /// Transforms the Data Contract in the list containing model <see cref="DateRuleSpecificHoursCreateDataContract"/> to the domain model.
        /// </summary>
        /// <param name="list">List of domain models.</param>
        /// <param name="dcs">Data Contract with value for mapping.</param>
        /// <returns>Returns the created/modified list of domain models.</returns>
        public static NodeBase<DateRuleSpecificHoursModelValueNode> Transform(
            NodeBase<DateRuleSpecificHoursModelValueNode> list,
            CustomListDataContract<DateRuleSpecificHoursCreateDataContract> dcs)
        {
            // A null or empty contract list returns the list argument as given, which can still be
            // null, and leaves HasMoreChildNodes untouched.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    // The node list is only created once there is at least one contract to merge
                    // into it.
                    list = new NodeBase<DateRuleSpecificHoursModelValueNode>();
                }

                // The paging flag is taken from the contract list on every merge, overwriting
                // whatever the node list held before.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the nodes already in the tree by InternalUID, so each contract either
                // maps onto its matching model or becomes a new node; ToDictionary throws
                // ArgumentException if two existing nodes share an InternalUID.
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                DateRuleSpecificHoursModel dateRuleSpecificHoursModel;
                // Contracts are handled in list order, so when two share an InternalUID the later
                // one is mapped onto the model the earlier one created.
                foreach (DateRuleSpecificHoursCreateDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        // Null is passed as the target so the item overload starts without an
                        // existing model.
                        dateRuleSpecificHoursModel = CommonModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new DateRuleSpecificHoursModelValueNode(dateRuleSpecificHoursModel));
                        // Registering the new model at once makes a repeated InternalUID later in
                        // the same list reuse this node; for example, two contracts with UID X
                        // give one node, not two.
                        dict.Add(dc.InternalUID, dateRuleSpecificHoursModel);
                    } else
                    {
                        // A match is mapped onto the model already held in the tree, so no node is
                        // added or replaced.
                        CommonModelsAdapter.Transform(dict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Transforms the Data Contract for Date Rule Specific Hours to the domain model.
        /// </summary>
        /// <param name="model">The model to which the resulting mapping will be assigned.</param>
        /// <param name="dc">Data Contract with value for mapping.</param>
        /// <returns>Returns the created/modified Date Rule Specific Hours model.</returns>
        public static DateRuleSpecificHoursModel Transform(DateRuleSpecificHoursModel model, DateRuleSpecificHoursUpdateDataContract dc)
        {
            // With a null contract, the model argument is returned unchanged, and it may itself be
            // null.
            if (dc != null)
            {
                if (model == null)
                {
                    // A model is created only when the caller supplies none, which is how the list
                    // overloads build nodes for unseen InternalUIDs.
                    model = new DateRuleSpecificHoursModel();
                }

                // For each property, the contract value is written and then copied into
                // OriginalValue, so current and original values match right after mapping; for
                // example, a contract Id of 7 gives Value 7 and OriginalValue 7.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.DateRuleStartTime.Value = dc.DateRuleStartTime;
                model.DateRuleStartTime.OriginalValue = model.DateRuleStartTime.Value;
                model.DateRuleEndTime.Value = dc.DateRuleEndTime;
                model.DateRuleEndTime.OriginalValue = model.DateRuleEndTime.Value;
                model.DateRuleDefaultHour.Value = dc.DateRuleDefaultHour;
                model.DateRuleDefaultHour.OriginalValue = model.DateRuleDefaultHour.Value;
                model.DateRuleSpecificWorkingDays.Value = dc.DateRuleSpecificWorkingDays;
                model.DateRuleSpecificWorkingDays.OriginalValue = model.DateRuleSpecificWorkingDays.Value;
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Transforms the Data Contract in the list containing model <see cref="DateRuleSpecificHoursUpdateDataContract"/> to the domain model.
        /// </summary>
        /// <param name="list">List of domain models.</param>
        /// <param name="dcs">Data Contract with value for mapping.</param>
        /// <returns>Returns the created/modified list of domain models.</returns>
        public static NodeBase<DateRuleSpecificHoursModelValueNode> Transform(
            NodeBase<DateRuleSpecificHoursModelValueNode> list,
            CustomListDataContract<DateRuleSpecificHoursUpdateDataContract> dcs)
        {
            // This merge matches the create-contract overload above; a null or empty contract list
            // returns the list as given.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<DateRuleSpecificHoursModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing nodes with duplicate InternalUIDs make ToDictionary throw before any
                // contract is merged.
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                DateRuleSpecificHoursModel dateRuleSpecificHoursModel;
                foreach (DateRuleSpecificHoursUpdateDataContract dc in dcs.Items)
                {
                    // Unseen UIDs get a new node and are registered at once, so later duplicates
                    // in dcs update that node.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        dateRuleSpecificHoursModel = CommonModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new DateRuleSpecificHoursModelValueNode(dateRuleSpecificHoursModel));
                        dict.Add(dc.InternalUID, dateRuleSpecificHoursModel);
                    } else
                    {
                        // The model is updated in place through the single-item overload above,
                        // which returns the same object, so the result is not needed.
                        CommonModelsAdapter.Transform(dict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        #endregion

        #region ErrorsImportModel
        /// <summary>
        /// Transforms the domain model for ErrorsImport to the CUD list DTO.
        /// </summary>
        /// <param name="model">The domain model.</param>
        /// <returns>Returns the mapping value with CUD list DTO.</returns>
        public static ErrorsImportCUDListDataContract TransformToCUDList(ErrorsImportModelValueNodeCollectionValueNode model)
        {
            // The result stays null until an entry needs sending, so a null model, or one with no
            // entries and no removed ids, yields null rather than an empty contract.
            ErrorsImportCUDListDataContract cudList = null;

            if (model != null)
            {
                #region New and Updated Entities
                // When HasValue is false, no new or existing entries are produced, but removed ids
                // are still collected below.
                if (model.HasValue)
                {
                    foreach (ErrorsImportModelValueNode subModel in model.Value)
                    {
                        // An Id with no value, or a value of zero or below, sends the entity as
                        // new; for example, Ids of none, 0 and 12 give two NewEntities and one
                        // ExistingEntities entry.
                        if (!subModel.Value.Id.HasValue || (subModel.Value.Id.Value <= 0))
                        {
                            if (cudList == null)
                            {
                                cudList = new ErrorsImportCUDListDataContract();
                            }

                            // The list wrapper and its Items are created together before the first
                            // Add, so later entries reuse them.
                            if (cudList.NewEntities == null)
                            {
                                cudList.NewEntities = new CustomListDataContract<ErrorsImportCreateDataContract>();
                                cudList.NewEntities.Items = new CustomList<ErrorsImportCreateDataContract>();
                            }

                            cudList.NewEntities.Add(CommonModelsAdapter.TransformToCreate(subModel.Value));
                        } else
                        {
                            // A positive Id sends the entity as an update built by
                            // TransformToUpdate.
                            if (cudList == null)
                            {
                                cudList = new ErrorsImportCUDListDataContract();
                            }

                            // ExistingEntities is set up lazily, like NewEntities, so it remains
                            // null when every entity is new.
                            if (cudList.ExistingEntities == null)
                            {
                                cudList.ExistingEntities = new CustomListDataContract<ErrorsImportUpdateDataContract>();
                                cudList.ExistingEntities.Items = new CustomList<ErrorsImportUpdateDataContract>();
                            }

                            cudList.ExistingEntities.Add(CommonModelsAdapter.TransformToUpdate(subModel.Value));
                        }
                    }
                }
                #endregion

                #region Deleted Entities
                // Deletions depend only on RemovedIds, so a model whose value was never set can
                // still produce a delete-only contract.
                if ((model.RemovedIds != null) && (model.RemovedIds.Count > 0))
                {
                    if (cudList == null)
                    {
                        cudList = new ErrorsImportCUDListDataContract();
                    }

                    if (cudList.DeletedEntities == null)
                    {
                        cudList.DeletedEntities = new CustomListDataContract<System.Int64>();
                        cudList.DeletedEntities.Items = new CustomList<System.Int64>();
                    }

                    // Ids are copied in the order RemovedIds yields them, and duplicates are not
                    // filtered.
                    foreach (var id in model.RemovedIds)
                    {
                        cudList.DeletedEntities.Add(id);
                    }
                }
                #endregion
            }

            // Callers receive null when there was nothing to create, update or delete.
            return cudList;
        }

        /// <summary>
        /// Transforms the Data Contract for CUD list containing model <see cref="ErrorsImportCUDListDataContract"/> to the domain model.
        /// </summary>
        /// <param name="list">List of domain models.</param>
        /// <param name="dc">Data Contract with value for mapping.</param>
        /// <returns>Returns the created/modified list of domain models.</returns>
        public static NodeBase<ErrorsImportModelValueNode> Transform(NodeBase<ErrorsImportModelValueNode> list, ErrorsImportCUDListDataContract dc)
        {
            // Merging is left to ModelsAdapterHelper.TransformLists, which receives the contract,
            // the current list, a fresh empty NodeBase and the Transform overloads whose
            // signatures fit the create and update contract types.
            return ModelsAdapterHelper.TransformLists<ErrorsImportCUDListDataContract, ErrorsImportCreateDataContract, ErrorsImportUpdateDataContract, ErrorsImportModelValueNode, ErrorsImportModel>(
                dc,
                list,
                new NodeBase<ErrorsImportModelValueNode>(),
                CommonModelsAdapter.Transform,
                CommonModelsAdapter.Transform);
        }
        #endregion

        #region MetaUserAttributeModel
        /// <summary>
        /// Transforms the domain model for MetaUserAttribute to the CUD list DTO.
        /// </summary>
        /// <param name="model">The domain model.</param>
        /// <returns>Returns the mapping value with CUD list DTO.</returns>
        public static MetaUserAttributeCUDListDataContract TransformToCUDList(MetaUserAttributeModelValueNodeCollectionValueNode model)
        {
            // Stays null until an entry needs sending, exactly as in the ErrorsImport version
            // above.
            MetaUserAttributeCUDListDataContract cudList = null;

            if (model != null)
            {
                #region New and Updated Entities
                if (model.HasValue)
                {
                    foreach (MetaUserAttributeModelValueNode subModel in model.Value)
                    {
                        // A missing, zero or negative Id sends the attribute as a new entity; a
                        // positive Id sends it as an update.
                        if (!subModel.Value.Id.HasValue || (subModel.Value.Id.Value <= 0))
                        {
                            if (cudList == null)
                            {
                                cudList = new MetaUserAttributeCUDListDataContract();
                            }

                            if (cudList.NewEntities == null)
                            {
                                cudList.NewEntities = new CustomListDataContract<MetaUserAttributeCreateDataContract>();
                                cudList.NewEntities.Items = new CustomList<MetaUserAttributeCreateDataContract>();
                            }

                            cudList.NewEntities.Add(CommonModelsAdapter.TransformToCreate(subModel.Value));
                        } else
                        {
                            if (cudList == null)
                            {
                                cudList = new MetaUserAttributeCUDListDataContract();
                            }

                            if (cudList.ExistingEntities == null)
                            {
                                cudList.ExistingEntities = new CustomListDataContract<MetaUserAttributeUpdateDataContract>();
                                cudList.ExistingEntities.Items = new CustomList<MetaUserAttributeUpdateDataContract>();
                            }

                            cudList.ExistingEntities.Add(CommonModelsAdapter.TransformToUpdate(subModel.Value));
                        }
                    }
                }
                #endregion

                #region Deleted Entities
                // Removed ids become DeletedEntities even when the model has no current value.
                if ((model.RemovedIds != null) && (model.RemovedIds.Count > 0))
                {
                    if (cudList == null)
                    {
                        cudList = new MetaUserAttributeCUDListDataContract();
                    }

                    if (cudList.DeletedEntities == null)
                    {
                        cudList.DeletedEntities = new CustomListDataContract<System.Int64>();
                        cudList.DeletedEntities.Items = new CustomList<System.Int64>();
                    }

                    foreach (var id in model.RemovedIds)
                    {
                        cudList.DeletedEntities.Add(id);
                    }
                }
                #endregion
            }

            // The result may be null when there is nothing to send.
            return cudList;
        }

        /// <summary>
        /// Transforms the Data Contract for CUD list containing model <see cref="MetaUserAttributeCUDListDataContract"/> to the domain model.
        /// </summary>
        /// <param name="list">List of domain models.</param>
        /// <param name="dc">Data Contract with value for mapping.</param>
        /// <returns>Returns the created/modified list of domain models.</returns>
        public static NodeBase<MetaUserAttributeModelValueNode> Transform(NodeBase<MetaUserAttributeModelValueNode> list, MetaUserAttributeCUDListDataContract dc)
        {
            // Uses the same helper call as the ErrorsImport merge, with the MetaUserAttribute
            // contract and model types supplied as type arguments.
            return ModelsAdapterHelper.TransformLists<MetaUserAttributeCUDListDataContract, MetaUserAttributeCreateDataContract, MetaUserAttributeUpdateDataContract, MetaUserAttributeModelValueNode, MetaUserAttributeModel>(
                dc,
                list,
                new NodeBase<MetaUserAttributeModelValueNode>(),
                CommonModelsAdapter.Transform,
                CommonModelsAdapter.Transform);
        }
        #endregion
    }
}

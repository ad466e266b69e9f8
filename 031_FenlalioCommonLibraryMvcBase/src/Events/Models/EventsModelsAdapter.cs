using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Events;
using Fenlalio.CommonLibrary.Services.Contracts.Events.Generated;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Events.Models
{
    /// <summary>
    /// Maps event and event parameter models to the plain, create, update and CUD-list contracts
    /// and back. Every overload returns null for null input rather than throwing.
    /// </summary>
    public static class EventsModelsAdapter
    {
        #region 'EventRaisedParameter'

        #region Base Transforms

        /// <summary>
        /// Transform a model on a data contract.
        /// </summary>
        /// <param name="model">A <see cref="EventRaisedParameterModel"/>.</param>
        /// <returns>A <see cref="EventRaisedParameterDataContract"/>.</returns>
        public static EventRaisedParameterDataContract Transform(EventRaisedParameterModel model)
        {
            EventRaisedParameterDataContract dc = null;

            //EventRaisedParameterModel
            if (model != null)
            {
                dc = new EventRaisedParameterDataContract();

                //The ModelMetaDataGetAll does not have information about EventRaisedParameter
                //MVCModelBase
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                //EventRaisedParameterDataContractGenerated
                if (model.ParameterName != null && ((ValueNodeBase<string, INode>)model.ParameterName).HasValue == true)
                {
                    dc.ParameterName = model.ParameterName.Value;
                }

                if (model.ParameterValue != null && ((ValueNodeBase<string, INode>)model.ParameterValue).HasValue == true)
                {
                    dc.ParameterValue = model.ParameterValue.Value;
                }

                //Audit Data
                if (model.Id != null && ((ValueNodeBase<long?, INode>)model.Id).HasValue == true)
                {
                    dc.Id = model.Id.Value.Value;
                }

                // Audit data is filled only for the plain contract. The create and update
                // contracts below are built without it.
                ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }

        /// <summary>
        ///  Transform a list of a model on a list of a data contracts.
        /// </summary>
        /// <param name="models">A list of <see cref="EventRaisedParameterModel"/>.</param>
        /// <returns>A list of <see cref="EventRaisedParameterDataContract"/>.</returns>
        public static CustomListDataContract<EventRaisedParameterDataContract> Transform(NodeBase<EventRaisedParameterModelValueNode> models)
        {
            // Returns null, not an empty list, when there are no models or no child nodes.
            CustomListDataContract<EventRaisedParameterDataContract> dcs = null;

            if (models != null && models.HasChildNodes == true)
            {
                dcs = new CustomListDataContract<EventRaisedParameterDataContract>();
                dcs.Items = new CustomList<EventRaisedParameterDataContract>();

                foreach (EventRaisedParameterModelValueNode valueNode in models.ChildNodes)
                {
                    // Each child maps one to one and in order. A null child model would add a null
                    // entry.
                    dcs.Items.Add(Transform(valueNode.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Transform a model on a data contract (for the create operation).
        /// </summary>
        /// <param name="model">A <see cref="EventRaisedParameterModel"/>.</param>
        /// <returns>A <see cref="EventRaisedParameterCreateDataContract"/>.</returns>
        public static EventRaisedParameterCreateDataContract TransformToCreate(EventRaisedParameterModel model)
        {
            EventRaisedParameterCreateDataContract dc = null;

            //EventRaisedParameterModel
            if (model != null)
            {
                dc = new EventRaisedParameterCreateDataContract();

                //The ModelMetaDataGetAll does not have information about EventRaisedParameter
                //MVCModelBase
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                //EventRaisedParameterDataContractGenerated
                if (model.ParameterName != null && ((ValueNodeBase<string, INode>)model.ParameterName).HasValue == true)
                {
                    dc.ParameterName = model.ParameterName.Value;
                }

                if (model.ParameterValue != null && ((ValueNodeBase<string, INode>)model.ParameterValue).HasValue == true)
                {
                    dc.ParameterValue = model.ParameterValue.Value;
                }

                if (model.Id != null && ((ValueNodeBase<long?, INode>)model.Id).HasValue == true)
                {
                    dc.Id = model.Id.Value.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Transform a list of a model on a list of a data contracts (for the create operation).
        /// </summary>
        /// <param name="models">A list of <see cref="EventRaisedParameterModelValueNode"/>.</param>
        /// <returns>A list of <see cref="EventRaisedParameterDataContract"/>.</returns>
        public static CustomListDataContract<EventRaisedParameterCreateDataContract> TransformToCreate(NodeBase<EventRaisedParameterModelValueNode> models)
        {
            // Returns null, not an empty list, when there are no models or no child nodes.
            CustomListDataContract<EventRaisedParameterCreateDataContract> dcs = null;

            if (models != null && models.HasChildNodes == true)
            {
                dcs = new CustomListDataContract<EventRaisedParameterCreateDataContract>();
                dcs.Items = new CustomList<EventRaisedParameterCreateDataContract>();

                foreach (EventRaisedParameterModelValueNode valueNode in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(valueNode.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Transform a model on a data contract (for the updated operation).
        /// </summary>
        /// <param name="model">A <see cref="EventRaisedParameterModel"/>.</param>
        /// <returns>A <see cref="EventRaisedParameterUpdateDataContract"/>.</returns>
        public static EventRaisedParameterUpdateDataContract TransformToUpdate(EventRaisedParameterModel model)
        {
            EventRaisedParameterUpdateDataContract dc = null;

            //EventRaisedParameterModel
            if (model != null)
            {
                dc = new EventRaisedParameterUpdateDataContract();

                //The ModelMetaDataGetAll does not have information about EventRaisedParameter
                //MVCModelBase
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                //EventRaisedParameterDataContractGenerated
                if (model.ParameterName != null && ((ValueNodeBase<string, INode>)model.ParameterName).HasValue == true)
                {
                    dc.ParameterName = model.ParameterName.Value;
                }

                if (model.ParameterValue != null && ((ValueNodeBase<string, INode>)model.ParameterValue).HasValue == true)
                {
                    dc.ParameterValue = model.ParameterValue.Value;
                }

                if (model.Id != null && ((ValueNodeBase<long?, INode>)model.Id).HasValue == true)
                {
                    dc.Id = model.Id.Value.Value;
                }

                // VersionNumber is sent only on update, and only when the model holds one.
                // Otherwise the contract keeps its default.
                if (model.VersionNumber != null && ((ValueNodeBase<int?, INode>)model.VersionNumber).HasValue == true)
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Transform a list of a model on a list of a data contracts (for the updated operation).
        /// </summary>
        /// <param name="models">A list of <see cref="EventRaisedParameterModel"/>.</param>
        /// <returns>A list of <see cref="EventRaisedParameterUpdateDataContract"/>.</returns>
        public static CustomListDataContract<EventRaisedParameterUpdateDataContract> TransformToUpdate(NodeBase<EventRaisedParameterModelValueNode> models)
        {
            // Returns null, not an empty list, when there are no models or no child nodes.
            CustomListDataContract<EventRaisedParameterUpdateDataContract> dcs = null;

            if (models != null && models.HasChildNodes == true)
            {
                dcs = new CustomListDataContract<EventRaisedParameterUpdateDataContract>();
                dcs.Items = new CustomList<EventRaisedParameterUpdateDataContract>();

                foreach (EventRaisedParameterModelValueNode valueNode in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(valueNode.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Transform a data contract on a model.
        /// </summary>
        /// <param name="model">A <see cref="EventRaisedParameterModel"/>.</param>
        /// <param name="dc">A <see cref="EventRaisedParameterDataContract"/>.</param>
        /// <returns>A <see cref="EventRaisedParameterModel"/>.</returns>
        public static EventRaisedParameterModel Transform(EventRaisedParameterModel model, EventRaisedParameterDataContract dc)
        {
            // A null contract returns the given model unchanged, even if it is null.
            if (dc != null)
            {
                if (model == null)
                {
                    // A new model is created only when none is passed in. Otherwise the given
                    // model is filled in place and returned.
                    model = new EventRaisedParameterModel();
                }

                //EventRaisedParameterModel
                //MVCModelBase
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;//BigInt
                // Setting OriginalValue to the value just loaded marks the field as unchanged, so
                // change tracking only reports later edits by the user.
                model.Id.OriginalValue = model.Id.Value;//BigInt

                model.ParameterName.Value = dc.ParameterName;//String
                model.ParameterName.OriginalValue = model.ParameterName.Value;//String

                model.ParameterValue.Value = dc.ParameterValue;//String
                model.ParameterValue.OriginalValue = model.ParameterValue.Value;//String

                //APPLICATION_AUDIT
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Transform a list of a data contracts on a list of a model.
        /// </summary>
        /// <param name="list">A list of <see cref="EventRaisedParameterModelValueNode"/>.</param>
        /// <param name="dcs">A list of <see cref="EventRaisedParameterDataContract"/>.</param>
        /// <returns>A list of <see cref="EventRaisedParameterModelValueNode"/>.</returns>
        public static NodeBase<EventRaisedParameterModelValueNode> Transform(NodeBase<EventRaisedParameterModelValueNode> list, CustomListDataContract<EventRaisedParameterDataContract> dcs)
        {
            // A null or empty contract list returns the given list unchanged, including null, and
            // leaves HasMoreChildNodes as it was.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<EventRaisedParameterModelValueNode>();
                }

                // The paging flag is copied so the view knows more entries exist on the service
                // side than were loaded.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                //Speed up the search processes
                Dictionary<Guid, EventRaisedParameterModel> current = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                EventRaisedParameterModel model;

                foreach (EventRaisedParameterDataContract dc in dcs.Items)
                {
                    if (current.ContainsKey(dc.InternalUID) == false)
                    {
                        model = Transform(null, dc);

                        list.AddChildNode(new EventRaisedParameterModelValueNode(model));

                        // The new model is registered so a later contract with the same
                        // InternalUID in this batch updates it instead of adding a second node.
                        current.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The matched model is changed in place, keeping its node and position in
                        // the list. Existing entries missing from the contracts are left
                        // untouched, not removed.
                        Transform(current[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Transform a create data contract (for the create operation) on a model.
        /// </summary>
        /// <param name="model">A <see cref="EventRaisedParameterModel"/>.</param>
        /// <param name="dc">A <see cref="EventRaisedParameterCreateDataContract"/>.</param>
        /// <returns>A <see cref="EventRaisedParameterModel"/>.</returns>
        public static EventRaisedParameterModel Transform(EventRaisedParameterModel model, EventRaisedParameterCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new EventRaisedParameterModel();
                }

                //EventRaisedParameterModel
                //MVCModelBase
                model.InternalUID = dc.InternalUID;

                //EventRaisedParameterModelGenerated
                model.Id.Value = dc.Id;//BigInt
                model.Id.OriginalValue = model.Id.Value;//BigInt

                model.ParameterName.Value = dc.ParameterName;//String
                model.ParameterName.OriginalValue = model.ParameterName.Value;//String

                model.ParameterValue.Value = dc.ParameterValue;//String
                model.ParameterValue.OriginalValue = model.ParameterValue.Value;//String
            }

            return model;
        }

        /// <summary>
        /// Transform a list of a create data contract (for the create operation) on a list of a model.
        /// </summary>
        /// <param name="list">A list of <see cref="EventRaisedParameterModelValueNode"/>.</param>
        /// <param name="dcs">A list of <see cref="EventRaisedParameterCreateDataContract"/>.</param>
        /// <returns>A list of <see cref="EventRaisedParameterModelValueNode"/>.</returns>
        public static NodeBase<EventRaisedParameterModelValueNode> Transform(NodeBase<EventRaisedParameterModelValueNode> list, CustomListDataContract<EventRaisedParameterCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<EventRaisedParameterModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                //Speed up the search processes
                Dictionary<Guid, EventRaisedParameterModel> current = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                EventRaisedParameterModel model;

                foreach (EventRaisedParameterCreateDataContract dc in dcs.Items)
                {
                    if (current.ContainsKey(dc.InternalUID) == false)
                    {
                        model = Transform(null, dc);

                        list.AddChildNode(new EventRaisedParameterModelValueNode(model));

                        // The new model is registered so a later contract with the same
                        // InternalUID in this batch updates it instead of adding a second node.
                        current.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(current[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Transform a update data contract (for the update operation) on a model.
        /// </summary>
        /// <param name="model">A <see cref="EventRaisedParameterModel"/>.</param>
        /// <param name="dc">A <see cref="EventRaisedParameterUpdateDataContract"/>.</param>
        /// <returns>A <see cref="EventRaisedParameterModel"/>.</returns>
        public static EventRaisedParameterModel Transform(EventRaisedParameterModel model, EventRaisedParameterUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new EventRaisedParameterModel();
                }

                //EventRaisedParameterModel
                //MVCModelBase
                model.InternalUID = dc.InternalUID;

                //EventRaisedParameterModelGenerated
                model.Id.Value = dc.Id;//BigInt
                model.Id.OriginalValue = model.Id.Value;//BigInt

                model.ParameterName.Value = dc.ParameterName;//String
                model.ParameterName.OriginalValue = model.ParameterName.Value;//String

                model.ParameterValue.Value = dc.ParameterValue;//String
                model.ParameterValue.OriginalValue = model.ParameterValue.Value;//String

                // Only the update contract carries VersionNumber, so only this overload loads it
                // into the model.
                model.VersionNumber.Value = dc.VersionNumber;//Int
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;//Int
            }

            return model;
        }

        /// <summary>
        /// Transform a list of a update data contract (for the update operation) on a list of a model.
        /// </summary>
        /// <param name="list">A list of <see cref="EventRaisedParameterModelValueNode"/>.</param>
        /// <param name="dcs">A list of <see cref="EventRaisedParameterUpdateDataContract"/>.</param>
        /// <returns>A list of <see cref="EventRaisedParameterModelValueNode"/>.</returns>
        public static NodeBase<EventRaisedParameterModelValueNode> Transform(NodeBase<EventRaisedParameterModelValueNode> list, CustomListDataContract<EventRaisedParameterUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<EventRaisedParameterModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                //Speed up the search processes
                Dictionary<Guid, EventRaisedParameterModel> current = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                EventRaisedParameterModel model;

                foreach (EventRaisedParameterUpdateDataContract dc in dcs.Items)
                {
                    if (current.ContainsKey(dc.InternalUID) == false)
                    {
                        model = Transform(null, dc);

                        list.AddChildNode(new EventRaisedParameterModelValueNode(model));

                        // The new model is registered so a later contract with the same
                        // InternalUID in this batch updates it instead of adding a second node.
                        current.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(current[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        #endregion


        #region Child list Transforms

        /// <summary>
        /// Transform a model on a data contract (for the CUD list operation).
        /// </summary>
        /// <param name="model">A <see cref="EventRaisedParameterModel"/>.</param>
        /// <returns>A <see cref="EventRaisedParameterCUDListDataContract"/>.</returns>
        public static EventRaisedParameterCUDListDataContract TransformToCUDList(EventRaisedParameterModelValueNodeCollectionValueNode model)
        {
            // The result stays null unless at least one new, existing or removed entry is found,
            // so callers get null, not an empty batch, when nothing is to be saved.
            EventRaisedParameterCUDListDataContract dc = null;

            if (model != null)
            {
                //If Node has information
                if (((ValueNodeBase<NodeBase<EventRaisedParameterModelValueNode>, NodeBase<EventRaisedParameterModelValueNode>>)model).HasValue == true)
                {
                    //Tranform all childs
                    foreach (EventRaisedParameterModelValueNode valueNode in ((ValueNodeBase<NodeBase<EventRaisedParameterModelValueNode>, NodeBase<EventRaisedParameterModelValueNode>>)model).Value)
                    {
                        //Should be NEW/created item?
                        if (((ValueNodeBase<long?, INode>)valueNode.Value.Id).HasValue == false || ((ValueNodeBase<long?, INode>)valueNode.Value.Id).Value <= 0)
                        {
                            // Each of the three sub-lists is created only when its first entry
                            // arrives, so an absent sub-list means none of that kind.
                            if (dc == null)
                            {
                                dc = new EventRaisedParameterCUDListDataContract();
                            }

                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<EventRaisedParameterCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<EventRaisedParameterCreateDataContract>();
                            }

                            dc.NewEntities.Add(TransformToCreate(valueNode.Value));
                        }
                        else
                        {
                            if (dc == null)
                            {
                                dc = new EventRaisedParameterCUDListDataContract();
                            }

                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<EventRaisedParameterUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<EventRaisedParameterUpdateDataContract>();
                            }

                            dc.ExistingEntities.Add(TransformToUpdate(valueNode.Value));
                        }
                    }
                }

                //Remove Elements
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new EventRaisedParameterCUDListDataContract();
                    }

                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }

                    // Ids are passed through in their recorded order and are not checked for
                    // duplicates here.
                    foreach (long identifier in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(identifier);
                    }
                }
            }

            return dc;
        }

        /// <summary>
        /// Transform a list of a create data contract (for the CUD list) on a list of a model.
        /// </summary>
        /// <param name="list">A list of <see cref="EventRaisedParameterModelValueNode"/>.</param>
        /// <param name="dc">A <see cref="EventRaisedParameterCUDListDataContract"/>.</param>
        /// <returns>A list of <see cref="EventRaisedParameterModelValueNode"/>.</returns>
        public static NodeBase<EventRaisedParameterModelValueNode> Transform(NodeBase<EventRaisedParameterModelValueNode> list, EventRaisedParameterCUDListDataContract dc)
        {
            // Loads a saved batch back into the list through the shared helper, using the create
            // and update overloads above for the new and existing entries.
            return ModelsAdapterHelper.TransformLists<EventRaisedParameterCUDListDataContract, EventRaisedParameterCreateDataContract, EventRaisedParameterUpdateDataContract, EventRaisedParameterModelValueNode, EventRaisedParameterModel>(dc, list,
                                                        new NodeBase<EventRaisedParameterModelValueNode>(),
                                                        Transform,
                                                        Transform);
        }

        #endregion
        #endregion


        #region 'EventRaised'

        #region Base Transforms

        /// <summary>
        /// Transform a model on a data contract.
        /// </summary>
        /// <param name="model">A <see cref="EventRaisedModel"/>.</param>
        /// <returns>A <see cref="EventRaisedDataContract"/>.</returns>
        public static EventRaisedDataContract Transform(EventRaisedModel model)
        {
            EventRaisedDataContract dc = null;

            //EventRaisedModel
            if (model != null)
            {
                dc = new EventRaisedDataContract();

                //The ModelMetaDataGetAll does not have information about EventRaised
                //MVCModelBase
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                //EventRaisedDataContractGenerated
                if (model.EventCatalogUID != null && ((ValueNodeBase<string, INode>)model.EventCatalogUID).HasValue == true) 
                {
                    dc.EventCatalogUID = model.EventCatalogUID.Value;
                }

                if (model.OriginApplication != null && ((ValueNodeBase<string, INode>)model.OriginApplication).HasValue == true) 
                {
                    dc.OriginApplication = model.OriginApplication.Value;
                }

                if (model.OriginClass != null && ((ValueNodeBase<string, INode>)model.OriginClass).HasValue == true) 
                {
                    dc.OriginClass = model.OriginClass.Value;
                }

                // The nullable bool is unwrapped only after HasValue is checked, so an unset
                // Success never reaches the contract.
                if (model.Success != null && ((ValueNodeBase<bool?, INode>)model.Success).HasValue == true) 
                {
                    dc.Success = model.Success.Value.Value;
                }

                if (model.Message != null && ((ValueNodeBase<string, INode>)model.Message).HasValue == true) 
                {
                    dc.Message = model.Message.Value;
                }

                // The date is unwrapped only after HasValue is checked, so an unset RaisedDate
                // keeps the contract's default.
                if (model.RaisedDate != null && ((ValueNodeBase<System.DateTime?, INode>)model.RaisedDate).HasValue == true) 
                {
                    dc.RaisedDate = model.RaisedDate.Value.Value;
                }

                if (model.Owner != null && ((ValueNodeBase<string, INode>)model.Owner).HasValue == true) 
                {
                    dc.Owner = model.Owner.Value;
                }

                if (model.UserOwner != null && ((ValueNodeBase<string, INode>)model.UserOwner).HasValue == true) 
                {
                    dc.UserOwner = model.UserOwner.Value;
                }

                if (model.TimeStampReference != null && ((ValueNodeBase<string, INode>)model.TimeStampReference).HasValue == true) 
                {
                    dc.TimeStampReference = model.TimeStampReference.Value;
                }

                //Audit Data
                if (model.Id != null && ((ValueNodeBase<long?, INode>)model.Id).HasValue == true)
                {
                    dc.Id = model.Id.Value.Value;
                }

                // Audit data is filled only for the plain contract. The create and update
                // contracts below are built without it.
                ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }

        /// <summary>
        ///  Transform a list of a model on a list of a data contracts.
        /// </summary>
        /// <param name="models">A list of <see cref="EventRaisedModel"/>.</param>
        /// <returns>A list of <see cref="EventRaisedDataContract"/>.</returns>
        public static CustomListDataContract<EventRaisedDataContract> Transform(NodeBase<EventRaisedModelValueNode> models)
        {
            // Returns null, not an empty list, when there are no models or no child nodes.
            CustomListDataContract<EventRaisedDataContract> dcs = null;

            if (models != null && models.HasChildNodes == true)
            {
                dcs = new CustomListDataContract<EventRaisedDataContract>();
                dcs.Items = new CustomList<EventRaisedDataContract>();

                foreach (EventRaisedModelValueNode valueNode in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(valueNode.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Transform a model on a data contract (for the updated operation).
        /// </summary>
        /// <param name="model">A <see cref="EventRaisedModel"/>.</param>
        /// <returns>A <see cref="EventRaisedUpdateDataContract"/>.</returns>
        public static EventRaisedUpdateDataContract TransformToUpdate(EventRaisedModel model) 
        {
            EventRaisedUpdateDataContract dc = null;

            //EventRaisedModel
            if (model != null)
            {
                dc = new EventRaisedUpdateDataContract();

                //The ModelMetaDataGetAll does not have information about EventRaised
                //MVCModelBase
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                //EventRaisedDataContractGenerated
                if (model.EventCatalogUID != null && ((ValueNodeBase<string, INode>)model.EventCatalogUID).HasValue == true) 
                {
                    dc.EventCatalogUID = model.EventCatalogUID.Value;
                }

                if (model.OriginApplication != null && ((ValueNodeBase<string, INode>)model.OriginApplication).HasValue == true) 
                {
                    dc.OriginApplication = model.OriginApplication.Value;
                }

                if (model.OriginClass != null && ((ValueNodeBase<string, INode>)model.OriginClass).HasValue == true) 
                {
                    dc.OriginClass = model.OriginClass.Value;
                }

                if (model.Success != null && ((ValueNodeBase<bool?, INode>)model.Success).HasValue == true) 
                {
                    dc.Success = model.Success.Value.Value;
                }

                if (model.Message != null && ((ValueNodeBase<string, INode>)model.Message).HasValue == true) 
                {
                    dc.Message = model.Message.Value;
                }

                if (model.RaisedDate != null && ((ValueNodeBase<System.DateTime?, INode>)model.RaisedDate).HasValue == true) 
                {
                    dc.RaisedDate = model.RaisedDate.Value.Value;
                }

                if (model.Owner != null && ((ValueNodeBase<string, INode>)model.Owner).HasValue == true) 
                {
                    dc.Owner = model.Owner.Value;
                }

                if (model.UserOwner != null && ((ValueNodeBase<string, INode>)model.UserOwner).HasValue == true) 
                {
                    dc.UserOwner = model.UserOwner.Value;
                }

                if (model.TimeStampReference != null && ((ValueNodeBase<string, INode>)model.TimeStampReference).HasValue == true) 
                {
                    dc.TimeStampReference = model.TimeStampReference.Value;
                }

                if (model.Id != null && ((ValueNodeBase<long?, INode>)model.Id).HasValue == true) 
                {
                    dc.Id = model.Id.Value.Value;
                }

                // VersionNumber is sent only on update, and only when the model holds one.
                // Otherwise the contract keeps its default.
                if (model.VersionNumber != null && ((ValueNodeBase<int?, INode>)model.VersionNumber).HasValue == true) 
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Transform a list of a model on a list of a data contracts (for the updated operation).
        /// </summary>
        /// <param name="models">A list of <see cref="EventRaisedModel"/>.</param>
        /// <returns>A list of <see cref="EventRaisedUpdateDataContract"/>.</returns>
        public static CustomListDataContract<EventRaisedUpdateDataContract> TransformToUpdate(NodeBase<EventRaisedModelValueNode> models)
        {
            // Returns null, not an empty list, when there are no models or no child nodes.
            CustomListDataContract<EventRaisedUpdateDataContract> dcs = null;

            if (models != null && models.HasChildNodes == true)
            {
                dcs = new CustomListDataContract<EventRaisedUpdateDataContract>();
                dcs.Items = new CustomList<EventRaisedUpdateDataContract>();

                foreach (EventRaisedModelValueNode valueNode in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(valueNode.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Transform a model on a data contract (for the create operation).
        /// </summary>
        /// <param name="model">A <see cref="EventRaisedModel"/>.</param>
        /// <returns>A <see cref="EventRaisedCreateDataContract"/>.</returns>
        public static EventRaisedCreateDataContract TransformToCreate(EventRaisedModel model)
        {
            EventRaisedCreateDataContract dc = null;

            //EventRaisedModel
            if (model != null)
            {
                dc = new EventRaisedCreateDataContract();

                //The ModelMetaDataGetAll does not have information about EventRaised
                //MVCModelBase
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                //EventRaisedDataContractGenerated
                if (model.EventCatalogUID != null && ((ValueNodeBase<string, INode>)model.EventCatalogUID).HasValue == true)
                {
                    dc.EventCatalogUID = model.EventCatalogUID.Value;
                }

                if (model.OriginApplication != null && ((ValueNodeBase<string, INode>)model.OriginApplication).HasValue == true)
                {
                    dc.OriginApplication = model.OriginApplication.Value;
                }

                if (model.OriginClass != null && ((ValueNodeBase<string, INode>)model.OriginClass).HasValue == true)
                {
                    dc.OriginClass = model.OriginClass.Value;
                }

                if (model.Success != null && ((ValueNodeBase<bool?, INode>)model.Success).HasValue == true)
                {
                    dc.Success = model.Success.Value.Value;
                }

                if (model.Message != null && ((ValueNodeBase<string, INode>)model.Message).HasValue == true)
                {
                    dc.Message = model.Message.Value;
                }

                if (model.RaisedDate != null && ((ValueNodeBase<System.DateTime?, INode>)model.RaisedDate).HasValue == true)
                {
                    dc.RaisedDate = model.RaisedDate.Value.Value;
                }

                if (model.Owner != null && ((ValueNodeBase<string, INode>)model.Owner).HasValue == true)
                {
                    dc.Owner = model.Owner.Value;
                }

                if (model.UserOwner != null && ((ValueNodeBase<string, INode>)model.UserOwner).HasValue == true)
                {
                    dc.UserOwner = model.UserOwner.Value;
                }

                if (model.TimeStampReference != null && ((ValueNodeBase<string, INode>)model.TimeStampReference).HasValue == true)
                {
                    dc.TimeStampReference = model.TimeStampReference.Value;
                }

                if (model.Id != null && ((ValueNodeBase<long?, INode>)model.Id).HasValue == true)
                {
                    dc.Id = model.Id.Value.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Transform a list of a model on a list of a data contracts (for the create operation).
        /// </summary>
        /// <param name="models">A list of <see cref="EventRaisedModelValueNode"/>.</param>
        /// <returns>A list of <see cref="EventRaisedDataContract"/>.</returns>
        public static CustomListDataContract<EventRaisedCreateDataContract> TransformToCreate(NodeBase<EventRaisedModelValueNode> models)
        {
            // Returns null, not an empty list, when there are no models or no child nodes.
            CustomListDataContract<EventRaisedCreateDataContract> dcs = null;

            if (models != null && models.HasChildNodes == true)
            {
                dcs = new CustomListDataContract<EventRaisedCreateDataContract>();
                dcs.Items = new CustomList<EventRaisedCreateDataContract>();

                foreach (EventRaisedModelValueNode valueNode in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(valueNode.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Transform a data contract on a model.
        /// </summary>
        /// <param name="model">A <see cref="EventRaisedModel"/>.</param>
        /// <param name="dc">A <see cref="EventRaisedDataContract"/>.</param>
        /// <returns>A <see cref="EventRaisedModel"/>.</returns>
        public static EventRaisedModel Transform(EventRaisedModel model, EventRaisedDataContract dc) 
        {
            // A null contract returns the given model unchanged, even if it is null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new EventRaisedModel();
                }

                //EventRaisedModel
                //MVCModelBase
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;//BigInt
                // Setting OriginalValue to the value just loaded marks the field as unchanged, so
                // change tracking only reports later edits by the user.
                model.Id.OriginalValue = model.Id.Value;//BigInt

                model.EventCatalogUID.Value = dc.EventCatalogUID;//String
                model.EventCatalogUID.OriginalValue = model.EventCatalogUID.Value;//String

                model.OriginApplication.Value = dc.OriginApplication;//String
                model.OriginApplication.OriginalValue = model.OriginApplication.Value;//String

                model.OriginClass.Value = dc.OriginClass;//String
                model.OriginClass.OriginalValue = model.OriginClass.Value;//String

                model.Success.Value = dc.Success;//Bit
                model.Success.OriginalValue = model.Success.Value;//Bit

                // A null Message, Owner, UserOwner or TimeStampReference in the contract leaves
                // the model's current value and OriginalValue in place, unlike the other fields,
                // which are always overwritten.
                if (dc.Message != null) 
                {
                    model.Message.Value = dc.Message;//Varchar
                    model.Message.OriginalValue = model.Message.Value;//Varchar
                }

                model.RaisedDate.Value = dc.RaisedDate;//DateTime
                model.RaisedDate.OriginalValue = model.RaisedDate.Value;//DateTime

                if (dc.Owner != null) 
                {
                    model.Owner.Value = dc.Owner;//String
                    model.Owner.OriginalValue = model.Owner.Value;//String
                }

                if (dc.UserOwner != null) 
                {
                    model.UserOwner.Value = dc.UserOwner;//String
                    model.UserOwner.OriginalValue = model.UserOwner.Value;//String
                }

                if (dc.TimeStampReference != null) 
                {
                    model.TimeStampReference.Value = dc.TimeStampReference;//String
                    model.TimeStampReference.OriginalValue = model.TimeStampReference.Value;//String
                }

                //APPLICATION_AUDIT
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Transform a list of a data contracts on a list of a model.
        /// </summary>
        /// <param name="list">A list of <see cref="EventRaisedModelValueNode"/>.</param>
        /// <param name="dcs">A list of <see cref="EventRaisedDataContract"/>.</param>
        /// <returns>A list of <see cref="EventRaisedModelValueNode"/>.</returns>
        public static NodeBase<EventRaisedModelValueNode> Transform(NodeBase<EventRaisedModelValueNode> list, CustomListDataContract<EventRaisedDataContract> dcs)
        {
            // A null or empty contract list returns the given list unchanged, including null, and
            // leaves HasMoreChildNodes as it was.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<EventRaisedModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                //Speed up the search processes
                Dictionary<Guid, EventRaisedModel> current = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                EventRaisedModel model;

                foreach (EventRaisedDataContract dc in dcs.Items)
                {
                    if (current.ContainsKey(dc.InternalUID) == false)
                    {
                        model = Transform(null, dc);

                        list.AddChildNode(new EventRaisedModelValueNode(model));

                        // The new model is registered so a later contract with the same
                        // InternalUID in this batch updates it instead of adding a second node.
                        current.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The matched model is changed in place, keeping its node and position in
                        // the list. Existing entries missing from the contracts are left
                        // untouched, not removed.
                        Transform(current[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Transform a update data contract (for the update operation) on a model.
        /// </summary>
        /// <param name="model">A <see cref="EventRaisedModel"/>.</param>
        /// <param name="dc">A <see cref="EventRaisedUpdateDataContract"/>.</param>
        /// <returns>A <see cref="EventRaisedModel"/>.</returns>
        public static EventRaisedModel Transform(EventRaisedModel model, EventRaisedUpdateDataContract dc) 
        {
            if (dc != null) 
            {
                if (model == null)
                {
                    model = new EventRaisedModel();
                }

                //EventRaisedModel
                //MVCModelBase
                model.InternalUID = dc.InternalUID;

                //EventRaisedModelGenerated
                model.Id.Value = dc.Id;//BigInt
                model.Id.OriginalValue = model.Id.Value;//BigInt

                model.EventCatalogUID.Value = dc.EventCatalogUID;//String
                model.EventCatalogUID.OriginalValue = model.EventCatalogUID.Value;//String

                model.OriginApplication.Value = dc.OriginApplication;//String
                model.OriginApplication.OriginalValue = model.OriginApplication.Value;//String

                model.OriginClass.Value = dc.OriginClass;//String
                model.OriginClass.OriginalValue = model.OriginClass.Value;//String

                model.Success.Value = dc.Success;//Bit
                model.Success.OriginalValue = model.Success.Value;//Bit

                // A null Message, Owner, UserOwner or TimeStampReference leaves the model's
                // current value in place, while the other fields are always overwritten.
                if (dc.Message != null) 
                {
                    model.Message.Value = dc.Message;//Varchar
                    model.Message.OriginalValue = model.Message.Value;//Varchar
                }

                model.RaisedDate.Value = dc.RaisedDate;//DateTime
                model.RaisedDate.OriginalValue = model.RaisedDate.Value;//DateTime

                if (dc.Owner != null) 
                {
                    model.Owner.Value = dc.Owner;//String
                    model.Owner.OriginalValue = model.Owner.Value;//String
                }

                if (dc.UserOwner != null) 
                {
                    model.UserOwner.Value = dc.UserOwner;//String
                    model.UserOwner.OriginalValue = model.UserOwner.Value;//String
                }

                if (dc.TimeStampReference != null) 
                {
                    model.TimeStampReference.Value = dc.TimeStampReference;//String
                    model.TimeStampReference.OriginalValue = model.TimeStampReference.Value;//String
                }

                // Only the update contract carries VersionNumber, so only this overload loads it
                // into the model.
                model.VersionNumber.Value = dc.VersionNumber;//Int
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;//Int
            }

            return model;
        }

        /// <summary>
        /// Transform a list of a update data contract (for the update operation) on a list of a model.
        /// </summary>
        /// <param name="list">A list of <see cref="EventRaisedModelValueNode"/>.</param>
        /// <param name="dcs">A list of <see cref="EventRaisedUpdateDataContract"/>.</param>
        /// <returns>A list of <see cref="EventRaisedModelValueNode"/>.</returns>
        public static NodeBase<EventRaisedModelValueNode> Transform(NodeBase<EventRaisedModelValueNode> list, CustomListDataContract<EventRaisedUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<EventRaisedModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                //Speed up the search processes
                Dictionary<Guid, EventRaisedModel> current = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                EventRaisedModel model;

                foreach (EventRaisedUpdateDataContract dc in dcs.Items)
                {
                    if (current.ContainsKey(dc.InternalUID) == false)
                    {
                        model = Transform(null, dc);

                        list.AddChildNode(new EventRaisedModelValueNode(model));
                        
                        // The new model is registered so a later contract with the same
                        // InternalUID in this batch updates it instead of adding a second node.
                        current.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(current[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        
        /// <summary>
        /// Transform a create data contract (for the create operation) on a model.
        /// </summary>
        /// <param name="model">A <see cref="EventRaisedModel"/>.</param>
        /// <param name="dc">A <see cref="EventRaisedCreateDataContract"/>.</param>
        /// <returns>A <see cref="EventRaisedModel"/>.</returns>
        public static EventRaisedModel Transform(EventRaisedModel model, EventRaisedCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new EventRaisedModel();
                }

                //EventRaisedModel
                //MVCModelBase
                model.InternalUID = dc.InternalUID;

                //EventRaisedModelGenerated
                model.Id.Value = dc.Id;//BigInt
                model.Id.OriginalValue = model.Id.Value;//BigInt

                model.EventCatalogUID.Value = dc.EventCatalogUID;//String
                model.EventCatalogUID.OriginalValue = model.EventCatalogUID.Value;//String

                model.OriginApplication.Value = dc.OriginApplication;//String
                model.OriginApplication.OriginalValue = model.OriginApplication.Value;//String

                model.OriginClass.Value = dc.OriginClass;//String
                model.OriginClass.OriginalValue = model.OriginClass.Value;//String

                model.Success.Value = dc.Success;//Bit
                model.Success.OriginalValue = model.Success.Value;//Bit

                // A null Message, Owner, UserOwner or TimeStampReference leaves the model's
                // current value in place, while the other fields are always overwritten.
                if (dc.Message != null)
                {
                    model.Message.Value = dc.Message;//Varchar
                    model.Message.OriginalValue = model.Message.Value;//Varchar
                }

                model.RaisedDate.Value = dc.RaisedDate;//DateTime
                model.RaisedDate.OriginalValue = model.RaisedDate.Value;//DateTime

                if (dc.Owner != null)
                {
                    model.Owner.Value = dc.Owner;//String
                    model.Owner.OriginalValue = model.Owner.Value;//String
                }

                if (dc.UserOwner != null)
                {
                    model.UserOwner.Value = dc.UserOwner;//String
                    model.UserOwner.OriginalValue = model.UserOwner.Value;//String
                }

                if (dc.TimeStampReference != null)
                {
                    model.TimeStampReference.Value = dc.TimeStampReference;//String
                    model.TimeStampReference.OriginalValue = model.TimeStampReference.Value;//String
                }
            }

            return model;
        }

        /// <summary>
        /// Transform a list of a create data contract (for the create operation) on a list of a model.
        /// </summary>
        /// <param name="list">A list of <see cref="EventRaisedModelValueNode"/>.</param>
        /// <param name="dcs">A list of <see cref="EventRaisedCreateDataContract"/>.</param>
        /// <returns>A list of <see cref="EventRaisedModelValueNode"/>.</returns>
        public static NodeBase<EventRaisedModelValueNode> Transform(NodeBase<EventRaisedModelValueNode> list, CustomListDataContract<EventRaisedCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<EventRaisedModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                //Speed up the search processes
                Dictionary<Guid, EventRaisedModel> current = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                EventRaisedModel model;

                foreach (EventRaisedCreateDataContract dc in dcs.Items)
                {
                    if (current.ContainsKey(dc.InternalUID) == false)
                    {
                        model = Transform(null, dc);

                        list.AddChildNode(new EventRaisedModelValueNode(model));

                        // The new model is registered so a later contract with the same
                        // InternalUID in this batch updates it instead of adding a second node.
                        current.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        //Speed up the update processes
                        Transform(current[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        #endregion


        #region Child list Transforms

        /// <summary>
        /// Transform a model on a data contract (for the CUD list operation).
        /// </summary>
        /// <param name="model">A <see cref="EventRaisedModel"/>.</param>
        /// <returns>A <see cref="EventRaisedCUDListDataContract"/>.</returns>
        public static EventRaisedCUDListDataContract TransformToCUDList(EventRaisedModelValueNodeCollectionValueNode model)
        {
            // The result stays null unless at least one new, existing or removed entry is found,
            // so callers get null, not an empty batch, when nothing is to be saved.
            EventRaisedCUDListDataContract dc = null;

            if (model != null)
            {
                //If Node has information
                if (((ValueNodeBase<NodeBase<EventRaisedModelValueNode>, NodeBase<EventRaisedModelValueNode>>)model).HasValue == true)
                {
                    //Tranform all childs
                    foreach (EventRaisedModelValueNode valueNode in ((ValueNodeBase<NodeBase<EventRaisedModelValueNode>, NodeBase<EventRaisedModelValueNode>>)model).Value)
                    {
                        //Should be NEW/created item?
                        if (((ValueNodeBase<long?, INode>)valueNode.Value.Id).HasValue == false || ((ValueNodeBase<long?, INode>)valueNode.Value.Id).Value <= 0)
                        {
                            // Each of the three sub-lists is created only when its first entry
                            // arrives, so an absent sub-list means none of that kind.
                            if (dc == null)
                            {
                                dc = new EventRaisedCUDListDataContract();
                            }

                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<EventRaisedCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<EventRaisedCreateDataContract>();
                            }

                            dc.NewEntities.Add(TransformToCreate(valueNode.Value));
                        }
                        else
                        {
                            if (dc == null)
                            {
                                dc = new EventRaisedCUDListDataContract();
                            }

                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<EventRaisedUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<EventRaisedUpdateDataContract>();
                            }

                            dc.ExistingEntities.Add(TransformToUpdate(valueNode.Value));
                        }
                    }
                }

                //Remove Elements
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new EventRaisedCUDListDataContract();
                    }

                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }

                    // Ids are passed through in their recorded order and are not checked for
                    // duplicates here.
                    foreach (long identifier in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(identifier);
                    }
                }
            }

            return dc;
        }

        /// <summary>
        /// Transform a list of a create data contract (for the CUD list) on a list of a model.
        /// </summary>
        /// <param name="list">A list of <see cref="EventRaisedModelValueNode"/>.</param>
        /// <param name="dc">A <see cref="EventRaisedCUDListDataContract"/>.</param>
        /// <returns>A list of <see cref="EventRaisedModelValueNode"/>.</returns>
        public static NodeBase<EventRaisedModelValueNode> Transform(NodeBase<EventRaisedModelValueNode> list, EventRaisedCUDListDataContract dc)
        {
            // Loads a saved batch back into the list through the shared helper, using the create
            // and update overloads above for the new and existing entries.
            return ModelsAdapterHelper.TransformLists<EventRaisedCUDListDataContract, EventRaisedCreateDataContract, EventRaisedUpdateDataContract, EventRaisedModelValueNode, EventRaisedModel>(dc, list,
                                                        new NodeBase<EventRaisedModelValueNode>(),
                                                        Transform,
                                                        Transform);
        }

        #endregion
        #endregion
    }
}

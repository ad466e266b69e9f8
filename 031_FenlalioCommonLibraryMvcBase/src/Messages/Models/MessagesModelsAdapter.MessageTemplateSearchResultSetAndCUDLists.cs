/*
 * Converts message template search results and message template and message edit lists between MVC
 * model objects and service data contracts, in both directions. Search results go out as single
 * contracts or contract lists, and come back merged into an existing node tree keyed by
 * InternalUID. Edited collections are split into one create, update and delete contract, while the
 * reverse direction hands the contract to ModelsAdapterHelper.TransformLists along with this
 * class's Transform overloads.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;
using CommonLibMessages = Fenlalio.CommonLibrary.Services.Contracts.Messages;
using GeneratedCommonLibMessages = Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    public static partial class MessagesModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model; otherwise builds a contract field by field, copying a
        /// field only when its wrapper exists and HasValue is true, so skipped fields keep the
        /// contract's default values.
        /// </summary>
        public static MessageTemplateSearchQueryResultSetDataContract Transform(MessageTemplateSearchQueryResultSetModel model)
        {
            MessageTemplateSearchQueryResultSetDataContract dc = null;

            if(model != null)
            {
                dc = new MessageTemplateSearchQueryResultSetDataContract();  

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    // Id, Type and VersionDate are read through a second Value, unlike
                    // CompanyCode, Name and Description, which are copied after a single Value.
                    dc.Id = model.Id.Value.Value;
                }
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = model.Description.Value;
                }
                if (model.Type != null && model.Type.HasValue)
                {
                    dc.Type = model.Type.Value.Value;
                }
                if (model.VersionDate != null && model.VersionDate.HasValue)
                {
                    dc.VersionDate = model.VersionDate.Value.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Returns null both when the node is null and when it has no child nodes, so callers
        /// cannot tell the two cases apart from an empty list. Otherwise each child's model is
        /// converted with the single-model overload, keeping the child order.
        /// </summary>
        public static CustomListDataContract<MessageTemplateSearchQueryResultSetDataContract> Transform(NodeBase<MessageTemplateSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<MessageTemplateSearchQueryResultSetDataContract> dc = null;

            if(models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<MessageTemplateSearchQueryResultSetDataContract>();
                dc.Items = new CustomList<MessageTemplateSearchQueryResultSetDataContract>();

                foreach (var node in models.ChildNodes)
                {
                    dc.Items.Add(Transform(node.Value));
                }
            }

            return dc;
        }

        /// <summary>
        /// Writes every field of the contract onto the model, creating the model only when none is
        /// passed, and returns it; with a null contract the passed model, possibly null, comes back
        /// untouched.
        /// </summary>
        public static MessageTemplateSearchQueryResultSetModel Transform(MessageTemplateSearchQueryResultSetModel model, MessageTemplateSearchQueryResultSetDataContract dc)
        {
            
            if (dc != null){
                if (model == null){
                    model = new MessageTemplateSearchQueryResultSetModel();
                }
                // internal uid
                model.InternalUID = dc.InternalUID;

                // Each field's OriginalValue is set to the value just written, so after loading
                // Value and OriginalValue are equal for every field.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                model.VersionDate.Value = dc.VersionDate;
                model.VersionDate.OriginalValue = model.VersionDate.Value;
                }

            return model;
        }

        /// <summary>
        /// Merges a page of search result contracts into a node list matched by InternalUID:
        /// unknown UIDs become new child nodes at the end, and known UIDs overwrite their existing
        /// model in place. A null or empty contract list leaves the list untouched, even when it is
        /// null, and HasMoreChildNodes is not updated in that case.
        /// </summary>
        public static NodeBase<MessageTemplateSearchQueryResultSetModelValueNode> Transform(NodeBase<MessageTemplateSearchQueryResultSetModelValueNode> list, CustomListDataContract<MessageTemplateSearchQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0){
                if (list == null){
                    list = new NodeBase<MessageTemplateSearchQueryResultSetModelValueNode>();
                }
                // Copies the service's more-results flag onto the node, and this happens before
                // any item is merged.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Enumerable.ToDictionary throws ArgumentException if two existing nodes share an
                // InternalUID, so the existing list must already hold unique UIDs.
                Dictionary<Guid, MessageTemplateSearchQueryResultSetModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                MessageTemplateSearchQueryResultSetModel model;
                foreach (var dc in dcs.Items){
                    // Contracts repeated within one call are handled as well: for UIDs A, B, A the
                    // first A adds a node and is put into the dictionary, B adds a second node,
                    // and the last A is merged into A's model, giving two nodes.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new MessageTemplateSearchQueryResultSetModelValueNode(model));
                        // add to existing items so it would be updated later (if needed)
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {// if already existing then merge models
                        // The return value is not needed because the dictionary entry is the same
                        // model object held by the node.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        /// <summary>
        /// Splits an edited template collection into one contract. Items with no Id or an Id of
        /// zero or less are sent to TransformToCreate, all others to TransformToUpdate, and
        /// RemovedIds become deleted ids. The contract and each of its lists are created only when
        /// first needed, so a category with no entries stays null. Example: Ids 0 and 5 with
        /// RemovedIds {7} give one new entity, one existing entity and deleted ids [7].
        /// </summary>
        public static MessageTemplateCUDListDataContract TransformToCUDList(MessageTemplateModelValueNodeCollectionValueNode model)
        {
            MessageTemplateCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var value in model.Value)
                    {
                        // if new item
                        if (!value.Value.Id.HasValue || value.Value.Id.Value <= 0)
                        {
                            if (dc == null)
                            {
                                dc = new MessageTemplateCUDListDataContract();
                            }
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<MessageTemplateCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<MessageTemplateCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(value.Value));
                        }// if existing item
                        else
                        {
                            if (dc == null)
                            {
                                dc = new MessageTemplateCUDListDataContract();
                            }
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<MessageTemplateUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<MessageTemplateUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(value.Value));
                        }
                    }
                }

                // Removed ids are read even when the collection has no value, so a delete-only
                // edit still yields a contract.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new MessageTemplateCUDListDataContract();
                    }
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (var deleteId in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(deleteId);
                    }
                }
            }

            // Null when the collection is null, or holds no items and no removed ids.
            return dc;
        }

        /// <summary>
        /// Applies a template create, update and delete contract to a node list. The work is done
        /// by ModelsAdapterHelper.TransformLists, which is given the contract, the current list, a
        /// new empty node list and two Transform method groups that C# resolves to the overloads
        /// matching the delegate types TransformLists expects.
        /// </summary>
        public static NodeBase<MessageTemplateModelValueNode> Transform(NodeBase<MessageTemplateModelValueNode> list, MessageTemplateCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<MessageTemplateCUDListDataContract, MessageTemplateCreateDataContract, MessageTemplateUpdateDataContract, MessageTemplateModelValueNode, MessageTemplateModel>(dc, list, new NodeBase<MessageTemplateModelValueNode>(), Transform, Transform);
        }
        /// <summary>
        /// Does the same split as the template overload, but for message models: an Id that is
        /// missing or not above zero means create, any other Id means update, and RemovedIds become
        /// deleted ids. A null result means nothing is to be sent.
        /// </summary>
        public static MessageCUDListDataContract TransformToCUDList(MessageModelValueNodeCollectionValueNode model)
        {
            MessageCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var value in model.Value)
                    {
                        // if new item
                        if (!value.Value.Id.HasValue || value.Value.Id.Value <= 0)
                        {
                            if (dc == null)
                            {
                                dc = new MessageCUDListDataContract();
                            }
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<MessageCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<MessageCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(value.Value));
                        }// if existing item
                        else
                        {
                            if (dc == null)
                            {
                                dc = new MessageCUDListDataContract();
                            }
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<MessageUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<MessageUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(value.Value));
                        }
                    }
                }

                // As in the template overload, this runs whether or not the collection has a
                // value, and the ids are appended in the order RemovedIds yields them.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new MessageCUDListDataContract();
                    }
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (var deleteId in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(deleteId);
                    }
                }
            }

            // Null when the collection is null, or holds no items and no removed ids.
            return dc;
        }

        /// <summary>
        /// Message counterpart of the template list overload above, passing a fresh empty NodeBase
        /// of message nodes and the message Transform overloads to
        /// ModelsAdapterHelper.TransformLists.
        /// </summary>
        public static NodeBase<MessageModelValueNode> Transform(NodeBase<MessageModelValueNode> list, MessageCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<MessageCUDListDataContract, MessageCreateDataContract, MessageUpdateDataContract, MessageModelValueNode, MessageModel>(dc, list, new NodeBase<MessageModelValueNode>(), Transform, Transform);
        }

    }
}

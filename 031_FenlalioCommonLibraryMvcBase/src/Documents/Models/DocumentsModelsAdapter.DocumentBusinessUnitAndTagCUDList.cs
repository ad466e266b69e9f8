/*
 * Turns edited client-side collections of documents, business unit entries and tags into
 * create/update/delete batches for the service layer, and merges a returned batch back into a node
 * tree. Each TransformToCUDList sorts nodes by Id: a missing or non-positive Id becomes a create
 * contract through TransformToCreate, and a positive Id becomes an update contract through
 * TransformToUpdate. The removed ids are copied across as deletions. The result and each of its
 * three lists are built only when first needed, so a category with nothing in it stays null, and a
 * model with nothing to send returns null. The Transform overloads pass the contract, the current
 * list and an empty NodeBase to ModelsAdapterHelper.TransformLists, together with the per-item
 * create and update Transform overloads.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.SOA;
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    public static partial class DocumentsModelsAdapter
    {
        #region DocumentModel

        /// <summary>
        /// Returns null for a null model, or for a model with no nodes and no removed ids, so
        /// callers must handle a null batch rather than an empty one.
        /// </summary>
        public static DocumentCUDListDataContract TransformToCUDList(DocumentModelValueNodeCollectionValueNode model)
        {
            // Stays null until the first new, existing or removed item is seen, which is why every
            // branch below repeats the lazy creation.
            DocumentCUDListDataContract result = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var node in model.Value)
                    {
                        // An Id with no value, or an Id of zero or less, is treated as unsaved: Id
                        // 0 or -3 goes to NewEntities, while Id 7 goes to ExistingEntities.
                        if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
                        {
                            if (result == null) result = new DocumentCUDListDataContract();
                            // Both the wrapper and its Items collection are set before the first
                            // Add, so an Add is never called on a list that has no backing
                            // collection.
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new CustomListDataContract<DocumentCreateDataContract>();
                                result.NewEntities.Items = new CustomList<DocumentCreateDataContract>();
                            }

                            result.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            // The same lazy pattern as the create branch, so a batch that has only
                            // updates leaves NewEntities null.
                            if (result == null) result = new DocumentCUDListDataContract();
                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new CustomListDataContract<DocumentUpdateDataContract>();
                                result.ExistingEntities.Items = new CustomList<DocumentUpdateDataContract>();
                            }

                            result.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }

                // Read even when HasValue is false, so a model whose values were all cleared can
                // still send deletions.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null) result = new DocumentCUDListDataContract();
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new CustomListDataContract<long>();
                        result.DeletedEntities.Items = new CustomList<long>();
                    }

                    // Ids are copied in their given order, with no check for duplicates or for ids
                    // that also appear among the updates.
                    foreach (var id in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(id);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Merges the service's CUD result back into the list of document nodes, using the
        /// single-item Transform overloads for the created and updated entries.
        /// </summary>
        public static NodeBase<DocumentModelValueNode> Transform(NodeBase<DocumentModelValueNode> list,
            DocumentCUDListDataContract dc)
        {
            // The explicit Func types choose which overloaded Transform is bound, because a bare
            // method group named Transform would also match this list-level method.
            return ModelsAdapterHelper.TransformLists(dc, list, new NodeBase<DocumentModelValueNode>(),
                new Func<DocumentModel, DocumentCreateDataContract, DocumentModel>(Transform),
                new Func<DocumentModel, DocumentUpdateDataContract, DocumentModel>(Transform));
        }


        #endregion


        #region BusinessUnitEntryModel

        /// <summary>
        /// Uses the same Id rule and null-when-empty result as the document version, applied to
        /// business unit entries.
        /// </summary>
        public static BusinessUnitEntryCUDListDataContract TransformToCUDList(BusinessUnitEntryModelValueNodeCollectionValueNode model)
        {
            BusinessUnitEntryCUDListDataContract result = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var node in model.Value)
                    {
                        // A null or non-positive Id means the entry is sent as a create, and a
                        // positive Id means it is sent as an update.
                        if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
                        {
                            if (result == null) result = new BusinessUnitEntryCUDListDataContract();
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new CustomListDataContract<BusinessUnitEntryCreateDataContract>();
                                result.NewEntities.Items = new CustomList<BusinessUnitEntryCreateDataContract>();
                            }

                            result.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (result == null) result = new BusinessUnitEntryCUDListDataContract();
                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new CustomListDataContract<BusinessUnitEntryUpdateDataContract>();
                                result.ExistingEntities.Items = new CustomList<BusinessUnitEntryUpdateDataContract>();
                            }

                            result.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }

                // Deletions are gathered whether or not the model has values, exactly as for
                // documents.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null) result = new BusinessUnitEntryCUDListDataContract();
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new CustomListDataContract<long>();
                        result.DeletedEntities.Items = new CustomList<long>();
                    }

                    foreach (var id in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(id);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Merges a business unit entry CUD result into the node list through
        /// ModelsAdapterHelper.TransformLists.
        /// </summary>
        public static NodeBase<BusinessUnitEntryModelValueNode> Transform(NodeBase<BusinessUnitEntryModelValueNode> list,
            BusinessUnitEntryCUDListDataContract dc)
        {
            // The Func casts select the create-contract and update-contract overloads of Transform
            // for business unit entries.
            return ModelsAdapterHelper.TransformLists(dc, list, new NodeBase<BusinessUnitEntryModelValueNode>(),
                new Func<BusinessUnitEntryModel, BusinessUnitEntryCreateDataContract, BusinessUnitEntryModel>(Transform),
                new Func<BusinessUnitEntryModel, BusinessUnitEntryUpdateDataContract, BusinessUnitEntryModel>(Transform));
        }


        #endregion


        #region TagModel

        /// <summary>
        /// Builds the tag batch with the same rules: new for an Id that is missing or at most zero,
        /// update for a positive Id, and null when there is nothing to send.
        /// </summary>
        public static TagCUDListDataContract TransformToCUDList(TagModelValueNodeCollectionValueNode model)
        {
            TagCUDListDataContract result = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var node in model.Value)
                    {
                        // An Id of 0, for example, marks a tag the server has not yet stored, so
                        // it goes into NewEntities.
                        if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
                        {
                            if (result == null) result = new TagCUDListDataContract();
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new CustomListDataContract<TagCreateDataContract>();
                                result.NewEntities.Items = new CustomList<TagCreateDataContract>();
                            }

                            result.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (result == null) result = new TagCUDListDataContract();
                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new CustomListDataContract<TagUpdateDataContract>();
                                result.ExistingEntities.Items = new CustomList<TagUpdateDataContract>();
                            }

                            result.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }

                // Removed tag ids are added after the create and update entries, and they create
                // the result if the model had no values.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null) result = new TagCUDListDataContract();
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new CustomListDataContract<long>();
                        result.DeletedEntities.Items = new CustomList<long>();
                    }

                    foreach (var id in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(id);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Merges a tag CUD result into the tag node list.
        /// </summary>
        public static NodeBase<TagModelValueNode> Transform(NodeBase<TagModelValueNode> list,
            TagCUDListDataContract dc)
        {
            // The per-item create and update overloads of Transform are passed in, and a fresh
            // empty NodeBase is given as the third argument.
            return ModelsAdapterHelper.TransformLists(dc, list, new NodeBase<TagModelValueNode>(),
                new Func<TagModel, TagCreateDataContract, TagModel>(Transform),
                new Func<TagModel, TagUpdateDataContract, TagModel>(Transform));
        }


        #endregion
    }
}

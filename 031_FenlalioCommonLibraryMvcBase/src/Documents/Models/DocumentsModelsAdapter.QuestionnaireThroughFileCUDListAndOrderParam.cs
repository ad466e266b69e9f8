/*
 * Converts edited tree-model collections into create/update/delete list contracts for three entity
 * kinds, and turns such contracts and plain data-contract lists back into tree nodes. For
 * questionnaire document items, classification entries and files, TransformToCUDList walks the
 * model collection and sorts each item into new or existing entities by its Id. It also copies
 * removed ids into the deletion list. The matching Transform overload passes the CUD contract to
 * ModelsAdapterHelper.TransformLists to build a fresh node tree. The order-param and
 * folder-structure-type regions map data-contract lists to nodes, and order params back again,
 * carrying the has-more flag both ways.
 */
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
	public static partial class DocumentsModelsAdapter
	{

        #region QuestionnaireDocumentsItem

        /// <summary>
        /// Returns null when model is null, or when it holds no items and no removed ids, so a null
        /// result means there is nothing to create, update or delete. For example, nodes with Ids
        /// null, 0 and 42 plus RemovedIds {7} give two create contracts in NewEntities, one update
        /// contract in ExistingEntities and DeletedEntities {7}.
        /// </summary>
        public static QuestionnaireDocumentsItemCUDListDataContract TransformToCUDList(QuestionnaireDocumentsItemModelValueNodeCollectionValueNode model)
        {
            // The contract is created lazily on first need, so an untouched collection yields null
            // rather than an empty contract.
            QuestionnaireDocumentsItemCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (QuestionnaireDocumentsItemModelValueNode node in model.Value)
                    {
                        // A missing or non-positive Id marks an item not yet stored, so it becomes
                        // a create contract. node.Value is dereferenced without a check, so every
                        // node in the collection must carry a value.
                        if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
                        {
                            if (dc == null)
                            {
                                dc = new QuestionnaireDocumentsItemCUDListDataContract();
                            }

                            // Each sub-list, together with its Items, is only set up once its
                            // first entry appears, so a sub-list left null means no entries of
                            // that kind.
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<QuestionnaireDocumentsItemCreateDataContract>();
                                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<QuestionnaireDocumentsItemCreateDataContract>();
                            }

                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (dc == null)
                            {
                                dc = new QuestionnaireDocumentsItemCUDListDataContract();
                            }

                            // Only positive Ids reach this branch, so every update contract refers
                            // to an already stored entity.
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<QuestionnaireDocumentsItemUpdateDataContract>();
                                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<QuestionnaireDocumentsItemUpdateDataContract>();
                            }

                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }

                    }

                }

                // Removed ids are handled even when model.HasValue is false, so a collection whose
                // items were all removed still reports its deletions. Ids are copied in order, and
                // duplicates are not filtered.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new QuestionnaireDocumentsItemCUDListDataContract();
                    }

                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    foreach (long id in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(id);
                    }

                }

            }

            // The result can hold any combination of the three sub-lists, and any it did not need
            // stay null.
            return dc;
        }

        /// <summary>
        /// Builds the node tree from a CUD contract by delegating to TransformLists, with a new
        /// empty NodeBase as the target. The type arguments tie together the contract, create,
        /// update, node and model types for this entity. The Transform method group is passed
        /// twice, so overload resolution picks the converter that matches each delegate parameter.
        /// </summary>
        public static NodeBase<QuestionnaireDocumentsItemModelValueNode> Transform(NodeBase<QuestionnaireDocumentsItemModelValueNode> list, QuestionnaireDocumentsItemCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<QuestionnaireDocumentsItemCUDListDataContract, QuestionnaireDocumentsItemCreateDataContract, QuestionnaireDocumentsItemUpdateDataContract, QuestionnaireDocumentsItemModelValueNode, QuestionnaireDocumentsItemModel>(dc, list, new NodeBase<QuestionnaireDocumentsItemModelValueNode>(), Transform, Transform);
        }

        #endregion QuestionnaireDocumentsItemValueNode

        #region DocClassificationEntry

        /// <summary>
        /// Same rules as the questionnaire item version: a missing or non-positive Id means create,
        /// a positive Id means update, and removed ids mean delete. The result is null when there
        /// is nothing to send.
        /// </summary>
        public static DocClassificationEntryCUDListDataContract TransformToCUDList(DocClassificationEntryModelValueNodeCollectionValueNode model)
        {
            DocClassificationEntryCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (DocClassificationEntryModelValueNode node in model.Value)
                    {
                        // A missing or non-positive Id means the entry has not been stored yet.
                        if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
                        {
                            if (dc == null)
                            {
                                dc = new DocClassificationEntryCUDListDataContract();
                            }

                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<DocClassificationEntryCreateDataContract>();
                                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<DocClassificationEntryCreateDataContract>();
                            }

                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (dc == null)
                            {
                                dc = new DocClassificationEntryCUDListDataContract();
                            }

                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<DocClassificationEntryUpdateDataContract>();
                                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<DocClassificationEntryUpdateDataContract>();
                            }

                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }

                    }

                }

                // Deletions are collected even if the collection has no current items.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new DocClassificationEntryCUDListDataContract();
                    }

                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    foreach (long id in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(id);
                    }

                }

            }

            return dc;
        }

        /// <summary>
        /// Same delegation to TransformLists as the other entity kinds, parameterised for
        /// classification entries.
        /// </summary>
        public static NodeBase<DocClassificationEntryModelValueNode> Transform(NodeBase<DocClassificationEntryModelValueNode> list, DocClassificationEntryCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<DocClassificationEntryCUDListDataContract, DocClassificationEntryCreateDataContract, DocClassificationEntryUpdateDataContract, DocClassificationEntryModelValueNode, DocClassificationEntryModel>(dc, list, new NodeBase<DocClassificationEntryModelValueNode>(), Transform, Transform);
        }

        #endregion DocClassificationEntryValueNode

        #region File

        /// <summary>
        /// Same split into new, existing and deleted entities, applied to file models. A file with
        /// Id 0 is sent as a create, and a file with Id 5 as an update.
        /// </summary>
        public static FileCUDListDataContract TransformToCUDList(FileModelValueNodeCollectionValueNode model)
        {
            FileCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (FileModelValueNode node in model.Value)
                    {
                        // A missing or non-positive Id selects the create branch.
                        if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
                        {
                            if (dc == null)
                            {
                                dc = new FileCUDListDataContract();
                            }

                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<FileCreateDataContract>();
                                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<FileCreateDataContract>();
                            }

                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (dc == null)
                            {
                                dc = new FileCUDListDataContract();
                            }

                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<FileUpdateDataContract>();
                                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<FileUpdateDataContract>();
                            }

                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }

                    }

                }

                // Removed file ids are appended in the order they were recorded.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new FileCUDListDataContract();
                    }

                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    foreach (long id in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(id);
                    }

                }

            }

            return dc;
        }

        /// <summary>
        /// Same delegation to TransformLists, parameterised for files.
        /// </summary>
        public static NodeBase<FileModelValueNode> Transform(NodeBase<FileModelValueNode> list, FileCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<FileCUDListDataContract, FileCreateDataContract, FileUpdateDataContract, FileModelValueNode, FileModel>(dc, list, new NodeBase<FileModelValueNode>(), Transform, Transform);
        }

        #endregion FileValueNode

        #region DocumentSearchByExtOrderParam

        /// <summary>
        /// When enumDcList is null or empty, the caller's list is returned unchanged, or a new
        /// empty node if it was null. Otherwise the passed list is discarded and a fresh node is
        /// built from the contract items. For example, an input list with 2 children and a contract
        /// with 3 items gives a node with 3 children, not 5.
        /// </summary>
        public static NodeBase<DocumentSearchByExtOrderParamValueNode> Transform(NodeBase<DocumentSearchByExtOrderParamValueNode> list, CustomListDataContract<DocumentSearchByExtOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<DocumentSearchByExtOrderParamValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // A new node replaces the incoming one, so existing children are never merged with
                // the contract items.
                list = new NodeBase<DocumentSearchByExtOrderParamValueNode>();
                // The has-more flag is copied so the node keeps the contract's paging state.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (DocumentSearchByExtOrderParamDataContract dataContract in enumDcList.Items)
                {
                    list.AddChildNode(new DocumentSearchByExtOrderParamValueNode(dataContract));
                }
            }

            return list;
        }

        /// <summary>
        /// Always returns a non-null contract. For a null or childless node, it is the
        /// default-constructed contract, with Items never assigned here.
        /// </summary>
        public static CustomListDataContract<DocumentSearchByExtOrderParamDataContract> Transform(NodeBase<DocumentSearchByExtOrderParamValueNode> node)
        {
            CustomListDataContract<DocumentSearchByExtOrderParamDataContract> list = new CustomListDataContract<DocumentSearchByExtOrderParamDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                // This replaces the contract created above, this time with Items initialised and
                // the has-more flag copied from the node.
                list = new CustomListDataContract<DocumentSearchByExtOrderParamDataContract>();
                list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<DocumentSearchByExtOrderParamDataContract>();
                list.HasMoreEntities = node.HasMoreChildNodes;

                foreach (DocumentSearchByExtOrderParamValueNode childNode in node.ChildNodes)
                {
                    // Children without a value, or whose value holds nothing, are skipped. The
                    // item count can therefore be smaller than ChildNodesCount.
                    if (childNode.HasValue)
                    {
                        if (childNode.Value.HasValue)
                        {
                            list.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }

            return list;
        }

        #endregion DocumentSearchByExtOrderParamValueNode

        #region FolderStructureType

        /// <summary>
        /// Mirrors the order-param conversion. An empty or null contract list leaves the given node
        /// as it is, or returns a new empty node if it was null. A non-empty one produces a new
        /// node with one child per item.
        /// </summary>
        public static NodeBase<FolderStructureTypeValueNode> Transform(NodeBase<FolderStructureTypeValueNode> list, CustomListDataContract<FolderStructureTypeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<FolderStructureTypeValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // The incoming list is replaced rather than appended to, and HasMoreChildNodes is
                // copied from the contract.
                list = new NodeBase<FolderStructureTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (FolderStructureTypeDataContract dataContract in enumDcList.Items)
                {
                    list.AddChildNode(new FolderStructureTypeValueNode(dataContract));
                }
            }

            return list;
        }

        #endregion FolderStructureTypeValueNode
    }
}

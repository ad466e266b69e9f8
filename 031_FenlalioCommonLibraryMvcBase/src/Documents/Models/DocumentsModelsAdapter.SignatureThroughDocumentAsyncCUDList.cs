/*
 * Converts service list contracts into tree-model nodes and converts edited collection nodes back
 * into create/update/delete list contracts, for signatures, user-group entries, user entries and
 * async documents. Each Transform overload passes its list contract, the caller's node and a new
 * empty node to ModelsAdapterHelper.TransformLists, together with the class's per-item Transform
 * overloads, which overload resolution matches to the helper's delegate parameters. Each
 * TransformToCUDList method walks a collection node once and sorts its items by Id: items with a
 * positive Id become update contracts, all others create contracts, and RemovedIds become
 * deletions. Nothing is shared between calls, and the methods can be called in any order.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    /// <summary>
    /// This class adapts data contracts and models.
    /// </summary>
    public static partial class DocumentsModelsAdapter
    {

        /// <summary>
        /// The type arguments give the list contract, create contract, update contract, value-node
        /// and model types, in that order. The helper's result is returned unchanged.
        /// </summary>
        public static NodeBase<SignatureModelValueNode> Transform(NodeBase<SignatureModelValueNode> list, SignatureCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<SignatureCUDListDataContract, SignatureCreateDataContract, SignatureUpdateDataContract, SignatureModelValueNode, SignatureModel>(dc, list, new NodeBase<SignatureModelValueNode>(), Transform, Transform);
        
        }

        /// <summary>
        /// Same delegation as the signature overload, with the user-group entry types.
        /// </summary>
        public static NodeBase<UsersGroupEntryModelValueNode> Transform(NodeBase<UsersGroupEntryModelValueNode> list, UsersGroupEntryCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<UsersGroupEntryCUDListDataContract, UsersGroupEntryCreateDataContract, UsersGroupEntryUpdateDataContract, UsersGroupEntryModelValueNode, UsersGroupEntryModel>(dc, list, new NodeBase<UsersGroupEntryModelValueNode>(), Transform, Transform);
        
        }


        /// <summary>
        /// Returns null when the model is null, or when it has no value and no removed ids. The
        /// contract and each of its three sections are created only when the first item for them
        /// turns up, so a section that receives nothing stays null rather than empty.
        /// </summary>
        public static UsersGroupEntryCUDListDataContract TransformToCUDList(UsersGroupEntryModelValueNodeCollectionValueNode model)
        {
            UsersGroupEntryCUDListDataContract cudList = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach(UsersGroupEntryModelValueNode vn in model.Value)
                    {
                        // Only a positive Id counts as an existing entity. For example, Id 5 goes
                        // to ExistingEntities, while Id 0, Id -1 or a missing Id goes to
                        // NewEntities as a create.
                        if (vn.Value.Id.HasValue && !(vn.Value.Id.Value <= 0))
                        {
                            if (cudList == null)
                            {
                                cudList = new UsersGroupEntryCUDListDataContract();
                            }
                            if (cudList.ExistingEntities == null)
                            {
                                // The wrapper and its Items list are both assigned before the
                                // first Add, so the list is fully built before any item goes into
                                // it.
                                cudList.ExistingEntities = new CustomListDataContract<UsersGroupEntryUpdateDataContract>();
                                cudList.ExistingEntities.Items = new CustomList<UsersGroupEntryUpdateDataContract>();
                            }
                            // Items are added in the order the collection yields them, so updates
                            // keep their relative order within ExistingEntities.
                            cudList.ExistingEntities.Add(TransformToUpdate(vn.Value));
                        }
                        else
                        {
                            if (cudList == null)
                            {
                                cudList = new UsersGroupEntryCUDListDataContract();
                            }
                            if (cudList.NewEntities == null)
                            {
                                cudList.NewEntities = new CustomListDataContract<UsersGroupEntryCreateDataContract>();
                                cudList.NewEntities.Items = new CustomList<UsersGroupEntryCreateDataContract>();
                            }
                            // Creates are collected separately from updates, so one model can
                            // produce both sections in the same contract.
                            cudList.NewEntities.Add(TransformToCreate(vn.Value));
                        }
                    }
                }
                // Deletions are read even when HasValue is false. For example, a model with no
                // value and RemovedIds {3, 7} yields a contract whose DeletedEntities holds 3 and
                // 7, with NewEntities and ExistingEntities left null.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (cudList == null)
                    {
                        cudList = new UsersGroupEntryCUDListDataContract();
                    }
                    if (cudList.DeletedEntities == null)
                    {
                        cudList.DeletedEntities = new CustomListDataContract<long>();
                        cudList.DeletedEntities.Items = new CustomList<long>();
                    }
                    // Ids are copied as they are. They are not checked against the ids in the
                    // update section, and duplicates are not removed.
                    foreach(long id in model.RemovedIds)
                    {
                        cudList.DeletedEntities.Add(id);
                    }
                }

            }
            // Callers must handle a null result, which means there is nothing to create, update or
            // delete.
            return cudList;
        }

        /// <summary>
        /// Hands the user-entry list contract to the shared helper, with the user-entry create,
        /// update, node and model types.
        /// </summary>
        public static NodeBase<UserEntryModelValueNode> Transform(NodeBase<UserEntryModelValueNode> list, UserEntryCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<UserEntryCUDListDataContract, UserEntryCreateDataContract, UserEntryUpdateDataContract, UserEntryModelValueNode, UserEntryModel>(dc, list, new NodeBase<UserEntryModelValueNode>(), Transform, Transform);
        
        }


        /// <summary>
        /// Uses the same Id rule and lazy section creation as the user-group version, producing
        /// UserEntry create and update contracts. A null model, or one with no value and no removed
        /// ids, gives null.
        /// </summary>
        public static UserEntryCUDListDataContract TransformToCUDList(UserEntryModelValueNodeCollectionValueNode model)
        {
            UserEntryCUDListDataContract cudList = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach(UserEntryModelValueNode vn in model.Value)
                    {
                        // Id 12 makes an update, while a null Id or an Id of 0 or below makes a
                        // create.
                        if (vn.Value.Id.HasValue && !(vn.Value.Id.Value <= 0))
                        {
                            if (cudList == null)
                            {
                                cudList = new UserEntryCUDListDataContract();
                            }
                            if (cudList.ExistingEntities == null)
                            {
                                cudList.ExistingEntities = new CustomListDataContract<UserEntryUpdateDataContract>();
                                cudList.ExistingEntities.Items = new CustomList<UserEntryUpdateDataContract>();
                            }
                            cudList.ExistingEntities.Add(TransformToUpdate(vn.Value));
                        }
                        else
                        {
                            if (cudList == null)
                            {
                                cudList = new UserEntryCUDListDataContract();
                            }
                            if (cudList.NewEntities == null)
                            {
                                cudList.NewEntities = new CustomListDataContract<UserEntryCreateDataContract>();
                                cudList.NewEntities.Items = new CustomList<UserEntryCreateDataContract>();
                            }
                            cudList.NewEntities.Add(TransformToCreate(vn.Value));
                        }
                    }
                }
                // As in the user-group version, removals are collected whether or not the node has
                // a value.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (cudList == null)
                    {
                        cudList = new UserEntryCUDListDataContract();
                    }
                    if (cudList.DeletedEntities == null)
                    {
                        cudList.DeletedEntities = new CustomListDataContract<long>();
                        cudList.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach(long id in model.RemovedIds)
                    {
                        cudList.DeletedEntities.Add(id);
                    }
                }

            }
            return cudList;
        }

        /// <summary>
        /// Hands the async document list contract to the shared helper, with the async document
        /// create, update, node and model types.
        /// </summary>
        public static NodeBase<DocumentAsyncModelValueNode> Transform(NodeBase<DocumentAsyncModelValueNode> list, DocumentAsyncCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<DocumentAsyncCUDListDataContract, DocumentAsyncCreateDataContract, DocumentAsyncUpdateDataContract, DocumentAsyncModelValueNode, DocumentAsyncModel>(dc, list, new NodeBase<DocumentAsyncModelValueNode>(), Transform, Transform);
        
        }


        /// <summary>
        /// Splits the async document nodes by the same Id rule into update and create contracts,
        /// and turns RemovedIds into deletions.
        /// </summary>
        public static DocumentAsyncCUDListDataContract TransformToCUDList(DocumentAsyncModelValueNodeCollectionValueNode model)
        {
            DocumentAsyncCUDListDataContract cudList = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach(DocumentAsyncModelValueNode vn in model.Value)
                    {
                        // A document whose Id is not positive, for example a new one with no Id or
                        // Id 0, is sent as a create.
                        if (vn.Value.Id.HasValue && !(vn.Value.Id.Value <= 0))
                        {
                            if (cudList == null)
                            {
                                cudList = new DocumentAsyncCUDListDataContract();
                            }
                            if (cudList.ExistingEntities == null)
                            {
                                cudList.ExistingEntities = new CustomListDataContract<DocumentAsyncUpdateDataContract>();
                                cudList.ExistingEntities.Items = new CustomList<DocumentAsyncUpdateDataContract>();
                            }
                            cudList.ExistingEntities.Add(TransformToUpdate(vn.Value));
                        }
                        else
                        {
                            if (cudList == null)
                            {
                                cudList = new DocumentAsyncCUDListDataContract();
                            }
                            if (cudList.NewEntities == null)
                            {
                                cudList.NewEntities = new CustomListDataContract<DocumentAsyncCreateDataContract>();
                                cudList.NewEntities.Items = new CustomList<DocumentAsyncCreateDataContract>();
                            }
                            cudList.NewEntities.Add(TransformToCreate(vn.Value));
                        }
                    }
                }
                // A model with only removals still produces a contract, holding DeletedEntities
                // alone.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (cudList == null)
                    {
                        cudList = new DocumentAsyncCUDListDataContract();
                    }
                    if (cudList.DeletedEntities == null)
                    {
                        cudList.DeletedEntities = new CustomListDataContract<long>();
                        cudList.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach(long id in model.RemovedIds)
                    {
                        cudList.DeletedEntities.Add(id);
                    }
                }

            }
            // Null here means no document changes were found in the model.
            return cudList;
        }

    }
}

/*
 * Converts between document view models and service data contracts. Async document updates from
 * the service are merged into models, and each copied field gets its OriginalValue set to the new
 * Value, so the model shows no pending edits for that field. A list of updates is matched to
 * existing nodes by InternalUID and passed through the same single-item Transform. For file
 * extensions and signatures, an edited collection is split into a CUD contract: items with a
 * positive Id become updates, other items become creates, and RemovedIds become deletions.
 * File-extension contracts coming back are merged into a node list through
 * ModelsAdapterHelper.TransformLists.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    public static partial class DocumentsModelsAdapter
    {
        #region DocumentAsync

        /// <summary>
        /// Merges one update contract into a model and creates the model when it is null. When dc
        /// is null, the model is returned as given, which may be null.
        /// </summary>
        public static DocumentAsyncModel Transform(DocumentAsyncModel model, DocumentAsyncUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new DocumentAsyncModel();
                }

                // InternalUID is the key that the list overload uses to match contracts to
                // existing models.
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Reference.Value = dc.Reference;
                model.Reference.OriginalValue = model.Reference.Value;
                // Name, GenerateDate and the nullable fields below are copied only when the
                // contract carries them, so a partial update keeps the model's earlier value and
                // original value. Id, Reference and the other unguarded fields are always
                // overwritten, even with null or default values.
                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }
                model.ProcessingFinished.Value = dc.ProcessingFinished;
                model.ProcessingFinished.OriginalValue = model.ProcessingFinished.Value;
                model.DocumentType.Value = dc.DocumentType;
                model.DocumentType.OriginalValue = model.DocumentType.Value;
                if (dc.GenerateDate != null)
                {
                    model.GenerateDate.Value = dc.GenerateDate;
                    model.GenerateDate.OriginalValue = model.GenerateDate.Value;
                }
                if (dc.ExpirationDate.HasValue)
                {
                    model.ExpirationDate.Value = dc.ExpirationDate;
                    model.ExpirationDate.OriginalValue = model.ExpirationDate.Value;
                }
                model.OwnerUserCode.Value = dc.OwnerUserCode;
                model.OwnerUserCode.OriginalValue = model.OwnerUserCode.Value;
                model.DocumentUniqueIdentifier.Value = dc.DocumentUniqueIdentifier;
                model.DocumentUniqueIdentifier.OriginalValue = model.DocumentUniqueIdentifier.Value;
                model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
                model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;

                // Passes the current nested model to the Transform overload for the
                // generated-document contract and stores whatever that overload returns as both
                // value and original value.
                if (dc.DocumentGenerated != null)
                {
                    model.DocumentGenerated.Value = Transform(model.DocumentGenerated.Value, dc.DocumentGenerated);
                    model.DocumentGenerated.OriginalValue = model.DocumentGenerated.Value;
                }
                if (dc.ToDelete.HasValue)
                {
                    model.ToDelete.Value = dc.ToDelete;
                    model.ToDelete.OriginalValue = model.ToDelete.Value;
                }
                if (dc.MessageAsynchronousDocumentId.HasValue)
                {
                    model.MessageAsynchronousDocumentId.Value = dc.MessageAsynchronousDocumentId;
                    model.MessageAsynchronousDocumentId.OriginalValue = model.MessageAsynchronousDocumentId.Value;
                }

                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Merges a batch of update contracts into a node list: contracts whose InternalUID is
        /// already present update that model, and the rest are appended as new nodes. A null or
        /// empty batch returns the list untouched, possibly null, and leaves HasMoreChildNodes
        /// unchanged.
        /// </summary>
        public static NodeBase<DocumentAsyncModelValueNode> Transform(NodeBase<DocumentAsyncModelValueNode> list,
            CustomListDataContract<DocumentAsyncUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<DocumentAsyncModelValueNode>();
                }

                // Copies the paging flag only when the batch is non-empty, so an empty batch
                // cannot reset it.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if two existing nodes share an InternalUID, so the list must
                // hold unique keys before the merge.
                var modelDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                DocumentAsyncModel newModel;

                foreach (var dc in dcs.Items)
                {
                    if (!modelDict.ContainsKey(dc.InternalUID))
                    {
                        newModel = Transform((DocumentAsyncModel)null, dc);
                        list.AddChildNode(new DocumentAsyncModelValueNode(newModel));
                        // Registering the new model means that a later contract with the same
                        // InternalUID in this batch updates it instead of adding a second node.
                        // For example, a batch [A, A] on an empty list yields one node, which is
                        // updated twice.
                        modelDict.Add(dc.InternalUID, newModel);
                    }
                    else
                    {
                        // The model is non-null here and Transform returns that same instance
                        // after filling it, so the return value can be ignored.
                        Transform(modelDict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        #endregion DocumentAsync

        #region FileExtensions

        /// <summary>
        /// Returns null when the model is null or there is nothing to send. The contract and each
        /// of its sub-lists are created lazily, so a category with no entries stays null instead of
        /// empty.
        /// </summary>
        public static FileExtensionCUDListDataContract TransformToCUDList(FileExtensionModelValueNodeCollectionValueNode model)
        {
            FileExtensionCUDListDataContract retVal = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // A positive Id marks a persisted row to update; a null, zero or negative
                        // Id marks a new row. For example, Id 12 goes to ExistingEntities, and Id
                        // 0 or no Id goes to NewEntities.
                        if (item.Value.Id.HasValue && item.Value.Id.Value > 0)
                        {
                            if (retVal == null)
                            {
                                retVal = new FileExtensionCUDListDataContract();
                            }
                            if (retVal.ExistingEntities == null)
                            {
                                retVal.ExistingEntities = new CustomListDataContract<FileExtensionUpdateDataContract>();
                                retVal.ExistingEntities.Items = new Collections.CustomList<FileExtensionUpdateDataContract>();
                            }
                            retVal.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                        else
                        {
                            if (retVal == null)
                            {
                                retVal = new FileExtensionCUDListDataContract();
                            }
                            if (retVal.NewEntities == null)
                            {
                                retVal.NewEntities = new CustomListDataContract<FileExtensionCreateDataContract>();
                                retVal.NewEntities.Items = new Collections.CustomList<FileExtensionCreateDataContract>();
                            }
                            retVal.NewEntities.Add(TransformToCreate(item.Value));
                        }
                    }
                }

                // Removed ids are checked even when the model has no value, so a collection
                // without items can still produce a contract holding only deletions.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (retVal == null)
                    {
                        retVal = new FileExtensionCUDListDataContract();
                    }
                    if (retVal.DeletedEntities == null)
                    {
                        retVal.DeletedEntities = new CustomListDataContract<long>();
                        retVal.DeletedEntities.Items = new Collections.CustomList<long>();
                    }

                    // Ids are copied as given, with no deduplication and no check against the ids
                    // of the remaining items.
                    foreach (var id in model.RemovedIds)
                    {
                        retVal.DeletedEntities.Add(id);
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Builds a fresh node list from the contract through the shared helper. The existing list
        /// and the new empty list are both passed in. The Transform method group appears twice;
        /// overload resolution binds each occurrence to the overload that matches its delegate
        /// parameter.
        /// </summary>
        public static NodeBase<FileExtensionModelValueNode> Transform(NodeBase<FileExtensionModelValueNode> list,
            FileExtensionCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<FileExtensionCUDListDataContract, FileExtensionCreateDataContract,
                FileExtensionUpdateDataContract, FileExtensionModelValueNode, FileExtensionModel>(dc, list,
                    new NodeBase<FileExtensionModelValueNode>(), Transform, Transform);
        }

        #endregion FileExtensions

        #region Signatures

        /// <summary>
        /// Applies the same split as the file-extension version to signatures. It returns null when
        /// nothing is to be sent, and it allocates each sub-list only once that sub-list gets its
        /// first entry.
        /// </summary>
        public static SignatureCUDListDataContract TransformToCUDList(SignatureModelValueNodeCollectionValueNode model)
        {
            SignatureCUDListDataContract retVal = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // The same Id rule applies here: a positive Id goes to ExistingEntities as
                        // an update, and anything else goes to NewEntities as a create.
                        if (item.Value.Id.HasValue && item.Value.Id.Value > 0)
                        {
                            if (retVal == null)
                            {
                                retVal = new SignatureCUDListDataContract();
                            }
                            if (retVal.ExistingEntities == null)
                            {
                                retVal.ExistingEntities = new CustomListDataContract<SignatureUpdateDataContract>();
                                retVal.ExistingEntities.Items = new Collections.CustomList<SignatureUpdateDataContract>();
                            }
                            retVal.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                        else
                        {
                            if (retVal == null)
                            {
                                retVal = new SignatureCUDListDataContract();
                            }
                            if (retVal.NewEntities == null)
                            {
                                retVal.NewEntities = new CustomListDataContract<SignatureCreateDataContract>();
                                retVal.NewEntities.Items = new Collections.CustomList<SignatureCreateDataContract>();
                            }
                            retVal.NewEntities.Add(TransformToCreate(item.Value));
                        }
                    }
                }

                // Deletions are collected after the items are processed, so the contract may hold
                // updates, creates and deletions together.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (retVal == null)
                    {
                        retVal = new SignatureCUDListDataContract();
                    }
                    if (retVal.DeletedEntities == null)
                    {
                        retVal.DeletedEntities = new CustomListDataContract<long>();
                        retVal.DeletedEntities.Items = new Collections.CustomList<long>();
                    }

                    // Each removed id is added once for every time it appears in RemovedIds.
                    foreach (var id in model.RemovedIds)
                    {
                        retVal.DeletedEntities.Add(id);
                    }
                }
            }

            return retVal;
        }

        #endregion Signatures
    }
}

/*
 * Converts edited collections of documents, document signatures and receiver signatures between
 * the MVC tree model and the service create, update and delete contracts. Each TransformToCUDList
 * walks the posted collection and sorts items without a positive Id into creates and the rest into
 * updates. It then copies RemovedIds into the delete list. Each Transform overload goes the other
 * way, handing a CUD contract and a tree node to ModelsAdapterHelper.TransformLists together with
 * the item-level Transform conversions. The three pairs repeat one pattern for different types, so
 * a change to one usually belongs in all three.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcLib.Helpers;


namespace Fenlalio.Receiver.Mvc.Documents.Models
{
    public static partial class DocumentsModelsAdapter
    {
        /// <summary>
        /// Returns null rather than an empty contract when model is null or carries neither values
        /// nor removed ids, so callers must handle a null result. Example: items with Id null, 0
        /// and 7 plus RemovedIds {3} give two creates, one update and one delete.
        /// </summary>
        public static FenlalioReceiverDocumentCUDListDataContract TransformToCUDList(FenlalioReceiverDocumentModelValueNodeCollectionValueNode model)
        {
            // The contract is created lazily by whichever branch first needs it, which is what
            // lets an untouched collection map to null.
            FenlalioReceiverDocumentCUDListDataContract dc = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var mv in model.Value)
                    {
                        // A missing Id or any value of zero or below, negatives included, marks
                        // the item as new, so it goes through TransformToCreate instead of
                        // TransformToUpdate.
                        if (!mv.Value.Id.HasValue || mv.Value.Id.Value <= 0)
                        {
                            if (dc == null) dc = new FenlalioReceiverDocumentCUDListDataContract();
                            // The list wrapper and its Items collection are both created before
                            // the first Add. Later items reuse them, so each list is built at most
                            // once per call.
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<FenlalioReceiverDocumentCreateDataContract>();
                                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<FenlalioReceiverDocumentCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(mv.Value));
                        }
                        else
                        {
                            if (dc == null) dc = new FenlalioReceiverDocumentCUDListDataContract();
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<FenlalioReceiverDocumentUpdateDataContract>();
                                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<FenlalioReceiverDocumentUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(mv.Value));
                        }
                    }
                }
                // This check sits outside the HasValue block, so removals are still sent when the
                // collection has no remaining values. A collection whose items were all removed
                // therefore yields a delete-only contract.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null) dc = new FenlalioReceiverDocumentCUDListDataContract();
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    // Ids are copied as given, with no filtering of duplicates or non-positive
                    // values.
                    foreach (var r in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(r);
                    }
                }
            }
            return dc;
        }

        /// <summary>
        /// Passes dc, the existing node and a freshly constructed empty node to
        /// ModelsAdapterHelper.TransformLists. How these are combined is decided by the helper. The
        /// two Transform arguments are method groups that overload resolution binds to the
        /// item-level conversions matching the helper's delegate parameters for create and update
        /// contracts.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FenlalioReceiverDocumentModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FenlalioReceiverDocumentModelValueNode> list, FenlalioReceiverDocumentCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<FenlalioReceiverDocumentCUDListDataContract, FenlalioReceiverDocumentCreateDataContract, FenlalioReceiverDocumentUpdateDataContract, FenlalioReceiverDocumentModelValueNode, FenlalioReceiverDocumentModel>(dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FenlalioReceiverDocumentModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// Follows the same rules as the document version for signature models: null when there is
        /// nothing to send, lazy creation of each list, and removed ids handled independently of
        /// HasValue.
        /// </summary>
        public static DocumentSignatureCUDListDataContract TransformToCUDList(DocumentSignatureModelValueNodeCollectionValueNode model)
        {
            DocumentSignatureCUDListDataContract dc = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var mv in model.Value)
                    {
                        // The same Id test decides create versus update, so a signature with Id 0
                        // is sent as new even if it was loaded from storage with that value.
                        if (!mv.Value.Id.HasValue || mv.Value.Id.Value <= 0)
                        {
                            if (dc == null) dc = new DocumentSignatureCUDListDataContract();
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<DocumentSignatureCreateDataContract>();
                                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<DocumentSignatureCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(mv.Value));
                        }
                        else
                        {
                            if (dc == null) dc = new DocumentSignatureCUDListDataContract();
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<DocumentSignatureUpdateDataContract>();
                                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<DocumentSignatureUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(mv.Value));
                        }
                    }
                }
                // Removed signature ids are appended after all creates and updates, in the order
                // RemovedIds enumerates them.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null) dc = new DocumentSignatureCUDListDataContract();
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    foreach (var r in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(r);
                    }
                }
            }
            return dc;
        }

        /// <summary>
        /// Mirrors the document overload, supplying the signature contract and model types as
        /// generic arguments so that TransformLists can pick the matching item-level Transform
        /// conversions.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DocumentSignatureModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DocumentSignatureModelValueNode> list, DocumentSignatureCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<DocumentSignatureCUDListDataContract, DocumentSignatureCreateDataContract, DocumentSignatureUpdateDataContract, DocumentSignatureModelValueNode, DocumentSignatureModel>(dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DocumentSignatureModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// Applies the same create, update and delete split to receiver signatures. An Id of 5
        /// becomes an update, and an Id of -1 becomes a create.
        /// </summary>
        public static FenlalioReceiverSignatureCUDListDataContract TransformToCUDList(FenlalioReceiverSignatureModelValueNodeCollectionValueNode model)
        {
            FenlalioReceiverSignatureCUDListDataContract dc = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var mv in model.Value)
                    {
                        // Items whose Id is missing or not positive are treated as new here too.
                        if (!mv.Value.Id.HasValue || mv.Value.Id.Value <= 0)
                        {
                            if (dc == null) dc = new FenlalioReceiverSignatureCUDListDataContract();
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<FenlalioReceiverSignatureCreateDataContract>();
                                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<FenlalioReceiverSignatureCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(mv.Value));
                        }
                        else
                        {
                            if (dc == null) dc = new FenlalioReceiverSignatureCUDListDataContract();
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<FenlalioReceiverSignatureUpdateDataContract>();
                                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<FenlalioReceiverSignatureUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(mv.Value));
                        }
                    }
                }
                // As in the other two builders, deletes are collected even when the value list is
                // empty or absent.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null) dc = new FenlalioReceiverSignatureCUDListDataContract();
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    foreach (var r in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(r);
                    }
                }
            }
            return dc;
        }

        /// <summary>
        /// Reverse conversion for receiver signatures. The result comes entirely from
        /// ModelsAdapterHelper.TransformLists, with a new empty node passed alongside the incoming
        /// list.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FenlalioReceiverSignatureModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FenlalioReceiverSignatureModelValueNode> list, FenlalioReceiverSignatureCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<FenlalioReceiverSignatureCUDListDataContract, FenlalioReceiverSignatureCreateDataContract, FenlalioReceiverSignatureUpdateDataContract, FenlalioReceiverSignatureModelValueNode, FenlalioReceiverSignatureModel>(dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FenlalioReceiverSignatureModelValueNode>(), Transform, Transform);
        }
    }
}

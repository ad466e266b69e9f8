/*
 * Converts receipt-attachment models, singly or as the child nodes of a tree node, into service
 * data contracts of three kinds: plain, update and create. Each list overload walks the child
 * nodes of the node it is given and calls the matching single-model overload on each child's
 * Value. The list result therefore follows the per-item rules and keeps the order of ChildNodes.
 * The single-model update and create conversions copy a field only when its wrapper is non-null
 * and reports HasValue, so unset fields keep the contract's defaults. Signature collections are
 * handed to DocumentsModelsAdapter.TransformToCUDList.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated;

using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    public static partial class VortalreceiverModelsAdapter
    {
        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes, so callers
        /// must check for null before reading Items. A node with three children yields a list of
        /// three contracts in the same order.
        /// </summary>
        public static CustomListDataContract<FenlalioReceiptAttachmentDataContract> Transform(NodeBase<FenlalioReceiptAttachmentModelValueNode> models)
        {
            CustomListDataContract<FenlalioReceiptAttachmentDataContract> listDataContract = null;

            if (models != null)
            {
                if (models.HasChildNodes)
                {
                    // Items is assigned straight after construction so the loop below can add to
                    // it.
                    listDataContract = new CustomListDataContract<FenlalioReceiptAttachmentDataContract>();
                    listDataContract.Items = new CustomList<FenlalioReceiptAttachmentDataContract>();

                    foreach (FenlalioReceiptAttachmentModelValueNode node in models.ChildNodes)
                    {
                        // Each child's Value goes to the single-model Transform overload, and
                        // whatever that overload returns is added as one entry.
                        listDataContract.Items.Add(Transform(node.Value));
                    }
                }
            }

            return listDataContract;
        }

        
        /// <summary>
        /// Builds the update contract for one attachment and returns null for a null model. Each
        /// optional field is checked at two levels: a null wrapper and a wrapper without a value
        /// are both treated as "not supplied", and the contract field keeps its default. For
        /// example, a model where only Name and VAT are set produces a contract with just those two
        /// fields filled, plus InternalUID.
        /// </summary>
        public static FenlalioReceiptAttachmentUpdateDataContract TransformToUpdate(FenlalioReceiptAttachmentModel model)
        {
            FenlalioReceiptAttachmentUpdateDataContract dataContract = null;

            if(model != null)
            {
                // InternalUID is copied without a HasValue check, so a null InternalUID on the
                // model reaches the contract as null.
                dataContract = new FenlalioReceiptAttachmentUpdateDataContract();

                if(model != null)
                    dataContract.InternalUID = model.InternalUID;

                // AttachmentType, IsSigned, IsEncrypted, SubmissionType, Id and VersionNumber are
                // read through Value.Value: the wrapper's Value is itself unwrapped once more
                // before assignment.
                if(model.AttachmentType != null)
                {
                    if(model.AttachmentType.HasValue)
                        dataContract.AttachmentType = model.AttachmentType.Value.Value;
                }
                if(model.ItemUniqueIdentifier != null)
                {
                    if(model.ItemUniqueIdentifier.HasValue)
                        dataContract.ItemUniqueIdentifier = model.ItemUniqueIdentifier.Value; 
                }
                if(model.ItemReference != null)
                {
                    if(model.ItemReference.HasValue)
                        dataContract.ItemReference = model.ItemReference.Value; 
                }
                if(model.Name != null)
                {
                    if(model.Name.HasValue)
                        dataContract.Name = model.Name.Value; 
                }
                if(model.Description != null)
                {
                    if(model.Description.HasValue)
                        dataContract.Description = model.Description.Value; 
                }
                if(model.VAT != null)
                {
                    if(model.VAT.HasValue)
                        dataContract.VAT = model.VAT.Value; 
                }
                if(model.ItemId != null)
                {
                    if(model.ItemId.HasValue)
                        dataContract.ItemId = model.ItemId.Value; 
                }
                if(model.ItemDate != null)
                {
                    if(model.ItemDate.HasValue)
                        dataContract.ItemDate = model.ItemDate.Value; 
                }
                if(model.IsSigned != null)
                {
                    if(model.IsSigned.HasValue)
                        dataContract.IsSigned = model.IsSigned.Value.Value;
                }
                if(model.IsEncrypted != null)
                {
                    if(model.IsEncrypted.HasValue)
                        dataContract.IsEncrypted = model.IsEncrypted.Value.Value;
                }
                if(model.SubmissionType != null)
                {
                    if(model.SubmissionType.HasValue)
                        dataContract.SubmissionType = model.SubmissionType.Value.Value;
                }
                // Signatures has no HasValue step. Any non-null collection is converted by
                // TransformToCUDList, so an empty but non-null collection is still passed on.
                if(model.Signatures != null)
                    dataContract.Signatures = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.TransformToCUDList(model.Signatures);
                // Id and FenlalioReceiptAttachmentsId are copied only when supplied, so an update
                // can leave them unset and carry no identifier of its own.
                if(model.Id != null)
                {
                    if(model.Id.HasValue)
                        dataContract.Id = model.Id.Value.Value; 
                }
                if(model.FenlalioReceiptAttachmentsId != null)
                {
                    if(model.FenlalioReceiptAttachmentsId.HasValue)
                        dataContract.FenlalioReceiptAttachmentsId = model.FenlalioReceiptAttachmentsId.Value; 
                }
                // VersionNumber is copied only on the update path; the create contract has no
                // matching assignment.
                if(model.VersionNumber != null)
                {
                    if(model.VersionNumber.HasValue)
                        dataContract.VersionNumber = model.VersionNumber.Value.Value;
                }



            }

            return dataContract;
        }

        /// <summary>
        /// Same shape as the plain list overload: null input or no children gives null, and
        /// otherwise there is one update contract per child, in ChildNodes order.
        /// </summary>
        public static CustomListDataContract<FenlalioReceiptAttachmentUpdateDataContract> TransformToUpdate(NodeBase<FenlalioReceiptAttachmentModelValueNode> models)
        {
            CustomListDataContract<FenlalioReceiptAttachmentUpdateDataContract> listDataContract = null;

            if (models != null)
            {
                if (models.HasChildNodes)
                {
                    listDataContract = new CustomListDataContract<FenlalioReceiptAttachmentUpdateDataContract>();
                    listDataContract.Items = new CustomList<FenlalioReceiptAttachmentUpdateDataContract>();

                    foreach (FenlalioReceiptAttachmentModelValueNode node in models.ChildNodes)
                    {
                        // TransformToUpdate returns null for a null model, so a child whose Value
                        // is null adds a null entry instead of being skipped.
                        listDataContract.Items.Add(TransformToUpdate(node.Value));
                    }
                }
            }

            return listDataContract;
        }

        /// <summary>
        /// Builds the create contract for one attachment, using the same set-only copying rules as
        /// the update path. Id and FenlalioReceiptAttachmentsId are copied when set, which lets a
        /// create carry identifiers that were already assigned.
        /// </summary>
        public static FenlalioReceiptAttachmentCreateDataContract TransformToCreate(FenlalioReceiptAttachmentModel model)
        {
            FenlalioReceiptAttachmentCreateDataContract dataContract = null;

            if(model != null)
            {
                dataContract = new FenlalioReceiptAttachmentCreateDataContract();

                if(model != null)
                    dataContract.InternalUID = model.InternalUID;

                // The field-by-field checks match the update path one for one, apart from
                // VersionNumber, so a change to the copying of one field usually has to be made in
                // both methods.
                if(model.AttachmentType != null)
                {
                    if(model.AttachmentType.HasValue)
                        dataContract.AttachmentType = model.AttachmentType.Value.Value;
                }
                if(model.ItemUniqueIdentifier != null)
                {
                    if(model.ItemUniqueIdentifier.HasValue)
                        dataContract.ItemUniqueIdentifier = model.ItemUniqueIdentifier.Value; 
                }
                if(model.ItemReference != null)
                {
                    if(model.ItemReference.HasValue)
                        dataContract.ItemReference = model.ItemReference.Value; 
                }
                if(model.Name != null)
                {
                    if(model.Name.HasValue)
                        dataContract.Name = model.Name.Value; 
                }
                if(model.Description != null)
                {
                    if(model.Description.HasValue)
                        dataContract.Description = model.Description.Value; 
                }
                if(model.VAT != null)
                {
                    if(model.VAT.HasValue)
                        dataContract.VAT = model.VAT.Value; 
                }
                if(model.ItemId != null)
                {
                    if(model.ItemId.HasValue)
                        dataContract.ItemId = model.ItemId.Value; 
                }
                if(model.ItemDate != null)
                {
                    if(model.ItemDate.HasValue)
                        dataContract.ItemDate = model.ItemDate.Value; 
                }
                if(model.IsSigned != null)
                {
                    if(model.IsSigned.HasValue)
                        dataContract.IsSigned = model.IsSigned.Value.Value;
                }
                if(model.IsEncrypted != null)
                {
                    if(model.IsEncrypted.HasValue)
                        dataContract.IsEncrypted = model.IsEncrypted.Value.Value;
                }
                if(model.SubmissionType != null)
                {
                    if(model.SubmissionType.HasValue)
                        dataContract.SubmissionType = model.SubmissionType.Value.Value;
                }
                // As on the update path, Signatures is converted whenever the collection reference
                // is non-null, with no HasValue check.
                if(model.Signatures != null)
                    dataContract.Signatures = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.TransformToCUDList(model.Signatures);

                if(model.Id != null)
                {
                    if(model.Id.HasValue)
                        dataContract.Id = model.Id.Value.Value; 
                }
                if(model.FenlalioReceiptAttachmentsId != null)
                {
                    if(model.FenlalioReceiptAttachmentsId.HasValue)
                        dataContract.FenlalioReceiptAttachmentsId = model.FenlalioReceiptAttachmentsId.Value; 
                }
            }

            return dataContract;
        }

        /// <summary>
        /// Returns null for a null node or a node without children. Otherwise it returns one create
        /// contract per child node, built by the single-model TransformToCreate.
        /// </summary>
        public static CustomListDataContract<FenlalioReceiptAttachmentCreateDataContract> TransformToCreate(NodeBase<FenlalioReceiptAttachmentModelValueNode> models)
        {
            CustomListDataContract<FenlalioReceiptAttachmentCreateDataContract> listDataContract = null;

            if (models != null)
            {
                if (models.HasChildNodes)
                {
                    listDataContract = new CustomListDataContract<FenlalioReceiptAttachmentCreateDataContract>();
                    listDataContract.Items = new CustomList<FenlalioReceiptAttachmentCreateDataContract>();

                    foreach (FenlalioReceiptAttachmentModelValueNode node in models.ChildNodes)
                    {
                        // A null child Value becomes a null entry in Items, because
                        // TransformToCreate returns null for a null model.
                        listDataContract.Items.Add(TransformToCreate(node.Value));
                    }
                }
            }

            return listDataContract;
        }

    }
}

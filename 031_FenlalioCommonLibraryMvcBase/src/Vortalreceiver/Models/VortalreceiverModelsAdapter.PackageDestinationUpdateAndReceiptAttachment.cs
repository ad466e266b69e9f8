/*
 * Maps package destination data contracts from the service into editable UI models, and maps a
 * receipt attachment UI model back into a service data contract. The single-item overloads copy
 * each field into the model's `Value` and then set `OriginalValue` to that same value, so the two
 * match right after loading. The list overloads merge a batch of contracts into a tree node of
 * destination value nodes, matching entries by `InternalUID` and calling the single-item overload
 * for each contract. The create and update paths differ only in that the update contract also
 * carries `VersionNumber`.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    public static partial class VortalreceiverModelsAdapter
    {
        /// <summary>
        /// Fills an existing model or a newly created one from a create contract and returns it.
        /// When `dc` is null, nothing is copied and the `model` argument is returned as given,
        /// which may be null.
        /// </summary>
        public static FenlalioPackageDestinationModel Transform(FenlalioPackageDestinationModel model, FenlalioPackageDestinationCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new FenlalioPackageDestinationModel();
                }

                // `InternalUID` is a plain property rather than a value wrapper, so it has no
                // `OriginalValue`; the list overloads use it as the matching key.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.PartyName.Value = dc.PartyName;
                model.PartyName.OriginalValue = model.PartyName.Value;
                model.PartyUniqueIdentifier.Value = dc.PartyUniqueIdentifier;
                model.PartyUniqueIdentifier.OriginalValue = model.PartyUniqueIdentifier.Value;
                model.ProcedureProfileId.Value = dc.ProcedureProfileId;
                model.ProcedureProfileId.OriginalValue = model.ProcedureProfileId.Value;
                model.ProcedureDocumentId.Value = dc.ProcedureDocumentId;
                model.ProcedureDocumentId.OriginalValue = model.ProcedureDocumentId.Value;
                // A null market or portal in the contract leaves the model's current value and
                // `OriginalValue` untouched instead of clearing them. A reused model keeps its old
                // value, and a new model keeps its defaults.
                if (dc.ProcedureMarket != null)
                {
                    model.ProcedureMarket.Value = dc.ProcedureMarket;
                    model.ProcedureMarket.OriginalValue = model.ProcedureMarket.Value;
                }
                if (dc.ProcedurePortal != null)
                {
                    model.ProcedurePortal.Value = dc.ProcedurePortal;
                    model.ProcedurePortal.OriginalValue = model.ProcedurePortal.Value;
                }
                model.FenlalioPackageDeliverToId.Value = dc.FenlalioPackageDeliverToId;
                model.FenlalioPackageDeliverToId.OriginalValue = model.FenlalioPackageDeliverToId.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges a page of create contracts into a destination node and returns it. Example: the
        /// node holds a child with UID A, and `dcs` holds A and B; A's model is refilled in place,
        /// and B gets a new child node appended after it. If `dcs` is null or empty, the method
        /// returns `list` unchanged (possibly null), and `HasMoreChildNodes` is not touched.
        /// </summary>
        public static NodeBase<FenlalioPackageDestinationModelValueNode> Transform(NodeBase<FenlalioPackageDestinationModelValueNode> list, CustomListDataContract<FenlalioPackageDestinationCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<FenlalioPackageDestinationModelValueNode>();
                }
                // Copies the paging flag from the contract list, so the node records whether more
                // entries exist beyond this batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The lookup starts with the node's existing children. `ToDictionary` throws if
                // two existing children share an `InternalUID`, so the node's children must have
                // distinct keys.
                var listDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (FenlalioPackageDestinationCreateDataContract dc in dcs.Items)
                {
                    // New keys are added to the lookup as well as to the node. If the same
                    // `InternalUID` appears twice in `dcs`, the second contract refills the model
                    // created by the first, and no second node is added.
                    if (!listDictionary.ContainsKey(dc.InternalUID))
                    {
                        FenlalioPackageDestinationModel model = Transform((FenlalioPackageDestinationModel)null, dc);
                        list.AddChildNode(new FenlalioPackageDestinationModelValueNode(model));
                        listDictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is changed in place through the reference held by its
                        // node, so the return value can be ignored.
                        Transform(listDictionary[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Works the same way as the create overload, and also copies `VersionNumber` from the
        /// update contract.
        /// </summary>
        public static FenlalioPackageDestinationModel Transform(FenlalioPackageDestinationModel model, FenlalioPackageDestinationUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new FenlalioPackageDestinationModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.PartyName.Value = dc.PartyName;
                model.PartyName.OriginalValue = model.PartyName.Value;
                model.PartyUniqueIdentifier.Value = dc.PartyUniqueIdentifier;
                model.PartyUniqueIdentifier.OriginalValue = model.PartyUniqueIdentifier.Value;
                model.ProcedureProfileId.Value = dc.ProcedureProfileId;
                model.ProcedureProfileId.OriginalValue = model.ProcedureProfileId.Value;
                model.ProcedureDocumentId.Value = dc.ProcedureDocumentId;
                model.ProcedureDocumentId.OriginalValue = model.ProcedureDocumentId.Value;
                if (dc.ProcedureMarket != null)
                {
                    model.ProcedureMarket.Value = dc.ProcedureMarket;
                    model.ProcedureMarket.OriginalValue = model.ProcedureMarket.Value;
                }
                if (dc.ProcedurePortal != null)
                {
                    model.ProcedurePortal.Value = dc.ProcedurePortal;
                    model.ProcedurePortal.OriginalValue = model.ProcedurePortal.Value;
                }
                model.FenlalioPackageDeliverToId.Value = dc.FenlalioPackageDeliverToId;
                model.FenlalioPackageDeliverToId.OriginalValue = model.FenlalioPackageDeliverToId.Value;
                // `VersionNumber` is assigned only on this path; the create overload leaves it as
                // it was.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Works the same way as the create-list merge, but each entry goes through the update
        /// overload, so matched and new models also receive `VersionNumber`.
        /// </summary>
        public static NodeBase<FenlalioPackageDestinationModelValueNode> Transform(NodeBase<FenlalioPackageDestinationModelValueNode> list, CustomListDataContract<FenlalioPackageDestinationUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<FenlalioPackageDestinationModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var listDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (FenlalioPackageDestinationUpdateDataContract dc in dcs.Items)
                {
                    if (!listDictionary.ContainsKey(dc.InternalUID))
                    {
                        FenlalioPackageDestinationModel model = Transform((FenlalioPackageDestinationModel)null, dc);
                        list.AddChildNode(new FenlalioPackageDestinationModelValueNode(model));
                        listDictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(listDictionary[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Builds a new contract from the model, or returns null when the model is null. Only
        /// wrappers that exist and report `HasValue` are copied; any other field keeps the
        /// contract's default.
        /// </summary>
        public static FenlalioReceiptAttachmentDataContract Transform(FenlalioReceiptAttachmentModel model)
        {
            FenlalioReceiptAttachmentDataContract dc = null;
            if (model != null)
            {
                dc = new FenlalioReceiptAttachmentDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                // For attachment type, the signed and encrypted flags, submission type and `Id`,
                // the wrapper's `Value` is itself nullable, so a second `.Value` unwraps it.
                if (model.AttachmentType != null && model.AttachmentType.HasValue)
                    dc.AttachmentType = model.AttachmentType.Value.Value;
                if (model.ItemUniqueIdentifier != null && model.ItemUniqueIdentifier.HasValue)
                    dc.ItemUniqueIdentifier = model.ItemUniqueIdentifier.Value;
                if (model.ItemReference != null && model.ItemReference.HasValue)
                    dc.ItemReference = model.ItemReference.Value;
                if (model.Name != null && model.Name.HasValue)
                    dc.Name = model.Name.Value;
                if (model.Description != null && model.Description.HasValue)
                    dc.Description = model.Description.Value;
                if (model.VAT != null && model.VAT.HasValue)
                    dc.VAT = model.VAT.Value;
                if (model.ItemId != null && model.ItemId.HasValue)
                    dc.ItemId = model.ItemId.Value;
                if (model.ItemDate != null && model.ItemDate.HasValue)
                    dc.ItemDate = model.ItemDate.Value;
                if (model.IsSigned != null && model.IsSigned.HasValue)
                    dc.IsSigned = model.IsSigned.Value.Value;
                if (model.IsEncrypted != null && model.IsEncrypted.HasValue)
                    dc.IsEncrypted = model.IsEncrypted.Value.Value;
                if (model.SubmissionType != null && model.SubmissionType.HasValue)
                    dc.SubmissionType = model.SubmissionType.Value.Value;
                // Signatures are copied whenever the collection exists, with no `HasValue` test,
                // and are converted by the documents adapter.
                if (model.Signatures != null)
                    dc.Signatures = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.TransformToCUDList(model.Signatures);
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
                if (model.FenlalioReceiptAttachmentsId != null && model.FenlalioReceiptAttachmentsId.HasValue)
                    dc.FenlalioReceiptAttachmentsId = model.FenlalioReceiptAttachmentsId.Value;

                // Runs after all field copies and receives both the finished contract and the
                // source model.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

    }
}

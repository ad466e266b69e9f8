/*
 * Copies receipt-attachment update contracts into editable models, either one item at a time or as
 * the children of a tree node. The single-item Transform writes each present field into Value and
 * also into OriginalValue, so a freshly mapped field reads as unchanged. The list Transform
 * matches incoming contracts to existing child nodes by InternalUID. It updates matches in place,
 * appends new nodes for the others, and calls the single-item overload for each one.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    public static partial class VortalreceiverModelsAdapter
    {
        public static FenlalioReceiptAttachmentModel Transform(FenlalioReceiptAttachmentModel model, FenlalioReceiptAttachmentUpdateDataContract dc)
        {
            // When dc is null, the model is returned exactly as passed, which may be null.
            if (dc != null)
            {
                if (model == null)
                    model = new FenlalioReceiptAttachmentModel();
                // InternalUID, Id, IsSigned, IsEncrypted and VersionNumber are always overwritten.
                // Fields that are nullable or reference-typed are copied only when present, so a
                // null in the contract keeps the model's current value.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Making OriginalValue equal to Value marks the field as matching the data just
                // received, so it does not show as edited.
                model.Id.OriginalValue = model.Id.Value;

                if (dc.AttachmentType.HasValue)
                {
                    model.AttachmentType.Value = dc.AttachmentType;
                    model.AttachmentType.OriginalValue = model.AttachmentType.Value;
                }
                if (dc.ItemUniqueIdentifier != null)
                {
                    model.ItemUniqueIdentifier.Value = dc.ItemUniqueIdentifier;
                    model.ItemUniqueIdentifier.OriginalValue = model.ItemUniqueIdentifier.Value;
                }
                if (dc.ItemReference != null)
                {
                    model.ItemReference.Value = dc.ItemReference;
                    model.ItemReference.OriginalValue = model.ItemReference.Value;
                }
                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                if (dc.VAT != null)
                {
                    model.VAT.Value = dc.VAT;
                    model.VAT.OriginalValue = model.VAT.Value;
                }
                if (dc.ItemId != null)
                {
                    model.ItemId.Value = dc.ItemId;
                    model.ItemId.OriginalValue = model.ItemId.Value;
                }
                if (dc.ItemDate.HasValue)
                {
                    model.ItemDate.Value = dc.ItemDate;
                    model.ItemDate.OriginalValue = model.ItemDate.Value;
                }
                // The two flags are copied without a presence check, so the contract's values
                // always replace the model's.
                model.IsSigned.Value = dc.IsSigned;
                model.IsSigned.OriginalValue = model.IsSigned.Value;
                model.IsEncrypted.Value = dc.IsEncrypted;
                model.IsEncrypted.OriginalValue = model.IsEncrypted.Value;

                if (dc.SubmissionType.HasValue)
                {
                    model.SubmissionType.Value = dc.SubmissionType;
                    model.SubmissionType.OriginalValue = model.SubmissionType.Value;
                }
                if (dc.Signatures != null)
                {
                    // The existing Signatures value is handed to DocumentsModelsAdapter.Transform,
                    // so that adapter can update it rather than only replace it.
                    model.Signatures.Value = DocumentsModelsAdapter.Transform(model.Signatures.Value, dc.Signatures);
                    model.Signatures.OriginalValue = model.Signatures.Value;
                }
                if (dc.FenlalioReceiptAttachmentsId.HasValue)
                {
                    model.FenlalioReceiptAttachmentsId.Value = dc.FenlalioReceiptAttachmentsId;
                    model.FenlalioReceiptAttachmentsId.OriginalValue = model.FenlalioReceiptAttachmentsId.Value;
                }
                // VersionNumber is copied on every call, unlike the optional fields above.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        public static NodeBase<FenlalioReceiptAttachmentModelValueNode> Transform(NodeBase<FenlalioReceiptAttachmentModelValueNode> list, CustomListDataContract<FenlalioReceiptAttachmentUpdateDataContract> dcs)
        {
            // A null or empty dcs returns list unchanged, even when it is null, and leaves
            // HasMoreChildNodes as it was.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<FenlalioReceiptAttachmentModelValueNode>();

                // This records whether the source has more entities than the ones delivered in
                // dcs.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The lookup is keyed by InternalUID, and ToDictionary throws if two existing
                // child nodes share one.
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        var model = VortalreceiverModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new FenlalioReceiptAttachmentModelValueNode(model));
                        // Registering the new model means a later contract with the same
                        // InternalUID updates it instead of adding a second node. For example, two
                        // items with UID X yield one node, with the second item's fields written
                        // over the first.
                        models.Add(dc.InternalUID, model);
                    }
                    else
                        VortalreceiverModelsAdapter.Transform(models[dc.InternalUID], dc);
                }
            }
            // The same list instance is returned, or the one created here when it was null.
            return list;
        }
    }
}

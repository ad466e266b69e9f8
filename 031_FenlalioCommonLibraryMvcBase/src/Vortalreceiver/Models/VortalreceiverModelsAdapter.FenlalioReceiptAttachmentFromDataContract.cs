/*
 * Maps receipt attachment data contracts into editable models, either one record at a time or
 * merged into a node tree of models. The single-record Transform copies each field into its
 * wrapper's Value and OriginalValue, so the two match after copying, and delegates signatures to
 * the documents adapter. The list Transform matches records to existing nodes by InternalUID,
 * updating matches in place and appending new nodes for the rest, reusing the single-record
 * Transform for both.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    /// <summary>
    /// Adapter for Vortalreceiver nodes
    /// </summary>
    public static partial class VortalreceiverModelsAdapter 
    {

        /// <summary>
        /// Transforms FenlalioReceiptAttachmentDataContract into FenlalioReceiptAttachmentModel 
        /// </summary>
        public static FenlalioReceiptAttachmentModel Transform(FenlalioReceiptAttachmentModel model, FenlalioReceiptAttachmentDataContract dc)
        {
            // With a null contract nothing is created or changed, so the caller gets back whatever
            // model it passed in, which may itself be null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new FenlalioReceiptAttachmentModel();
                }
                // InternalUID and Id are copied unconditionally, and InternalUID is the key the
                // list overload uses to find this model again.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                        // A contract field that is null, or a nullable without a value, is skipped
                        // rather than copied. This leaves the model's existing value in place, so
                        // a partial contract can refresh an existing model without clearing fields
                        // it did not carry.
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
                        if (dc.ItemDate != null)
                        {
                           model.ItemDate.Value = dc.ItemDate;
                           model.ItemDate.OriginalValue = model.ItemDate.Value;
                        }
                        // IsSigned and IsEncrypted are copied without a guard, so they always take
                        // the contract's values.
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
                            // The current signatures value is passed to the documents adapter
                            // along with the contract data, and whatever it returns becomes both
                            // the current and original value.
                            model.Signatures.Value = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(model.Signatures.Value, dc.Signatures);
                            model.Signatures.OriginalValue = model.Signatures.Value;
                        }
                        if (dc.FenlalioReceiptAttachmentsId != null)
                        {
                           model.FenlalioReceiptAttachmentsId.Value = dc.FenlalioReceiptAttachmentsId;
                           model.FenlalioReceiptAttachmentsId.OriginalValue = model.FenlalioReceiptAttachmentsId.Value;
                        }
                // Audit data is filled last, after all field values are set.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Transforms list of FenlalioReceiptAttachmentDataContract into list of FenlalioReceiptAttachmentModel 
        /// </summary>
        public static NodeBase<FenlalioReceiptAttachmentModelValueNode> Transform(NodeBase<FenlalioReceiptAttachmentModelValueNode> list, CustomListDataContract<FenlalioReceiptAttachmentDataContract> dcs)
        {
            // An empty or null contract list returns the input unchanged, even if it is null, and
            // HasMoreChildNodes is not updated.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<FenlalioReceiptAttachmentModelValueNode>();
                }
                // The more-entities flag is copied from the contract list as is, to show whether
                // further records exist beyond this batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if two existing nodes share an InternalUID. Nodes whose
                // InternalUID is absent from the contracts are left in the list untouched.
                Dictionary<Guid,FenlalioReceiptAttachmentModel> models = list.ToDictionary( o=>o.Value.InternalUID,o=>o.Value);
                FenlalioReceiptAttachmentModel model;
                foreach (FenlalioReceiptAttachmentDataContract dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new FenlalioReceiptAttachmentModelValueNode(model));
                        // Registering the new model means a later contract with the same
                        // InternalUID updates it instead of adding a second node. For example,
                        // with existing node A and contracts A, B, B, node A is updated, B is
                        // added once and then updated again.
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }
            // The returned list is the same instance that was passed in whenever one was given.
            return list;
        }
    }
}

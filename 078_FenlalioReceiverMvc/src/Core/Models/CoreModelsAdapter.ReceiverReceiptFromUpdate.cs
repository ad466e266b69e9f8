/*
 * Maps receiver receipt update data contracts onto receiver receipt models, either one at a time
 * or merged into a tree node list. The single-item Transform copies each contract field into the
 * matching model field and sets its OriginalValue to the same value. The list overload indexes the
 * existing child nodes by InternalUID. It then either updates the matched model in place or builds
 * a new model through the single-item Transform and appends it as a new node.
 */
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Mvc.Documents.Models;
using Fenlalio.Receiver.Services.Contracts.Core;
using Fenlalio.Receiver.Services.Contracts.Core.Generated;

namespace Fenlalio.Receiver.Mvc.Core.Models
{
    //Transform, Model <-> DataContract
    public static partial class CoreModelsAdapter
    {
        /// <summary>
        /// Returns the passed model filled from dc, or a new model when model is null. When dc is
        /// null, the model comes back unchanged, which may be null.
        /// </summary>
        public static ReceiverReceiptModel Transform(ReceiverReceiptModel model, ReceiverReceiptUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ReceiverReceiptModel();
                }

                // InternalUID is copied without an OriginalValue because it is the key the list
                // overload uses to match contracts to models.
                model.InternalUID = dc.InternalUID;
                // Each field's Value and OriginalValue are set to the same contract value, so both
                // agree right after loading.
                model.Id.Value = ((ReceiverReceiptUpdateDataContractGenerated)dc).Id;
                model.Id.OriginalValue = model.Id.Value;

                model.Reference.Value = ((ReceiverReceiptUpdateDataContractGenerated)dc).Reference;
                model.Reference.OriginalValue = model.Reference.Value;

                model.CreatedDate.Value = ((ReceiverReceiptUpdateDataContractGenerated)dc).CreatedDate;
                model.CreatedDate.OriginalValue = model.CreatedDate.Value;

                model.CompanyThatExecute.Value = ((ReceiverReceiptUpdateDataContractGenerated)dc).CompanyThatExecute;
                model.CompanyThatExecute.OriginalValue = model.CompanyThatExecute.Value;

                model.UserThatExecute.Value = ((ReceiverReceiptUpdateDataContractGenerated)dc).UserThatExecute;
                model.UserThatExecute.OriginalValue = model.UserThatExecute.Value;
                // Documents is only touched when the contract carries them. Otherwise the model
                // keeps whatever Documents value it already had. The existing value is passed in
                // so DocumentsModelsAdapter can merge into it.
                if (((ReceiverReceiptUpdateDataContractGenerated)dc).Documents != null)
                {
                    model.Documents.Value = DocumentsModelsAdapter.Transform(model.Documents.Value, ((ReceiverReceiptUpdateDataContractGenerated)dc).Documents);
                    model.Documents.OriginalValue = model.Documents.Value;
                }

                model.NumberOfAttachements.Value = ((ReceiverReceiptUpdateDataContractGenerated)dc).NumberOfAttachements;
                model.NumberOfAttachements.OriginalValue = model.NumberOfAttachements.Value;

                model.ProcedureReference.Value = ((ReceiverReceiptUpdateDataContractGenerated)dc).ProcedureReference;
                model.ProcedureReference.OriginalValue = model.ProcedureReference.Value;

                // Fields copied without a null check, like BuyerCompany, overwrite the model even
                // when the contract value is null.
                model.BuyerCompany.Value = ((ReceiverReceiptUpdateDataContractGenerated)dc).BuyerCompany;
                model.BuyerCompany.OriginalValue = model.BuyerCompany.Value;
                // A null BuyerCountry leaves the model's current value in place instead of
                // clearing it.
                if (((ReceiverReceiptUpdateDataContractGenerated)dc).BuyerCountry != null)
                {
                    model.BuyerCountry.Value = ((ReceiverReceiptUpdateDataContractGenerated)dc).BuyerCountry;
                    model.BuyerCountry.OriginalValue = model.BuyerCountry.Value;
                }

                model.ProviderName.Value = ((ReceiverReceiptUpdateDataContractGenerated)dc).ProviderName;
                model.ProviderName.OriginalValue = model.ProviderName.Value;

                model.GeneratedTimeField.Value = ((ReceiverReceiptUpdateDataContractGenerated)dc).GeneratedTimeField;
                model.GeneratedTimeField.OriginalValue = model.GeneratedTimeField.Value;

                model.TimeStampResponseField.Value = ((ReceiverReceiptUpdateDataContractGenerated)dc).TimeStampResponseField;
                model.TimeStampResponseField.OriginalValue = model.TimeStampResponseField.Value;

                model.HashData.Value = ((ReceiverReceiptUpdateDataContractGenerated)dc).HashData;
                model.HashData.OriginalValue = model.HashData.Value;

                model.ReceiptEvent.Value = ((ReceiverReceiptUpdateDataContractGenerated)dc).ReceiptEvent;
                model.ReceiptEvent.OriginalValue = model.ReceiptEvent.Value;

                model.Scope.Value = ((ReceiverReceiptUpdateDataContractGenerated)dc).Scope;
                model.Scope.OriginalValue = model.Scope.Value;
                // DocumentType and IsSigned are nullable and are only copied when they hold a
                // value, so a missing value keeps the prior one.
                if (((ReceiverReceiptUpdateDataContractGenerated)dc).DocumentType.HasValue)
                {
                    model.DocumentType.Value = ((ReceiverReceiptUpdateDataContractGenerated)dc).DocumentType;
                    model.DocumentType.OriginalValue = model.DocumentType.Value;
                }

                if (((ReceiverReceiptUpdateDataContractGenerated)dc).IsSigned.HasValue)
                {
                    model.IsSigned.Value = ((ReceiverReceiptUpdateDataContractGenerated)dc).IsSigned;
                    model.IsSigned.OriginalValue = model.IsSigned.Value;
                }

                model.Hidden.Value = ((ReceiverReceiptUpdateDataContractGenerated)dc).Hidden;
                model.Hidden.OriginalValue = model.Hidden.Value;

                model.DocumentReference.Value = ((ReceiverReceiptUpdateDataContractGenerated)dc).DocumentReference;
                model.DocumentReference.OriginalValue = model.DocumentReference.Value;
                // As with BuyerCountry, a null DocumentDescription does not clear an existing
                // description.
                if (((ReceiverReceiptUpdateDataContractGenerated)dc).DocumentDescription != null)
                {
                    model.DocumentDescription.Value = ((ReceiverReceiptUpdateDataContractGenerated)dc).DocumentDescription;
                    model.DocumentDescription.OriginalValue = model.DocumentDescription.Value;
                }

                model.VersionNumber.Value = ((ReceiverReceiptUpdateDataContractGenerated)dc).VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges dcs into list and returns it. A new list is created only when there is at least
        /// one contract to merge.
        /// </summary>
        public static NodeBase<ReceiverReceiptModelValueNode> Transform(NodeBase<ReceiverReceiptModelValueNode> list, CustomListDataContract<ReceiverReceiptUpdateDataContract> dcs)
        {
            // A null or empty contract list returns list as given, possibly null, and leaves
            // HasMoreChildNodes untouched.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ReceiverReceiptModelValueNode>();
                }
                // HasMoreChildNodes mirrors the contract list's HasMoreEntities flag.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if two existing nodes share an InternalUID, so the list must
                // hold unique keys before merging.
                var modelsByInternaluUID = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var item in dcs.Items)
                {
                    if (!modelsByInternaluUID.ContainsKey(item.InternalUID))
                    {
                        var model = Transform(null, item);
                        list.AddChildNode(new ReceiverReceiptModelValueNode(model));
                        // Registering the new model means a later contract with the same
                        // InternalUID in this batch updates it instead of adding a second node.
                        // For example, with existing UIDs A and B and contracts B, C, C, B is
                        // updated, one C node is added, and the second C updates that node.
                        modelsByInternaluUID.Add(item.InternalUID, model);
                    }
                    else
                    {
                        // Matched models are updated in place, so their existing node stays in its
                        // position in the list.
                        Transform(modelsByInternaluUID[item.InternalUID], item);
                    }
                }
            }
            return list;
        }
    }
}

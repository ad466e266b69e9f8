/*
 * Copies a package-creation data contract into an editable MVC package model, one field at a time.
 * For each field, the value goes into Value and is then also stored in OriginalValue, so the
 * loaded value becomes the field's baseline. Conversion only happens when the contract is
 * non-null. A null model is replaced with a new instance; otherwise the given model is filled in
 * place and returned. Optional contract fields that are null are skipped and leave the model's
 * current contents alone. The nested From, DeliverTo and Receipt parts are handed to other
 * Transform overloads of this partial class, together with the model's current nested value.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    public static partial class VortalreceiverModelsAdapter
    {
        /// <summary>
        /// Converts data contract to MVC model
        /// </summary>
        public static FenlalioPackageModel Transform(FenlalioPackageModel model, FenlalioPackageCreateDataContract dc)
        {
            // With a null contract nothing is copied and the model argument is returned unchanged,
            // which may itself be null.
            if (dc != null)
            {
                // Callers can pass an existing model to refill it; only a null model causes a new
                // instance to be created here.
                if (model == null) model = new FenlalioPackageModel();
                // InternalUID is assigned directly, with no OriginalValue bookkeeping, unlike the
                // wrapped fields that follow.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Copying Value into OriginalValue immediately afterwards makes the two equal.
                // Without this step, a reused model would keep its older OriginalValue next to the
                // new Value.
                model.Id.OriginalValue = model.Id.Value;
                // PackageName, PackageDescription, PackageReference and PackagePurpose are copied
                // without a check, so a null in the contract overwrites whatever the model held.
                model.PackageName.Value = dc.PackageName;
                model.PackageName.OriginalValue = model.PackageName.Value;
                model.PackageDescription.Value = dc.PackageDescription;
                model.PackageDescription.OriginalValue = model.PackageDescription.Value;
                model.PackageReference.Value = dc.PackageReference;
                model.PackageReference.OriginalValue = model.PackageReference.Value;
                model.PackagePurpose.Value = dc.PackagePurpose;
                model.PackagePurpose.OriginalValue = model.PackagePurpose.Value;
                // Nullable values are copied only when present. For example, if a reused model
                // holds version 3 and dc.PackageVersion is null, both Value and OriginalValue stay
                // at 3.
                if (dc.PackageVersion.HasValue)
                {
                    model.PackageVersion.Value = dc.PackageVersion;
                    model.PackageVersion.OriginalValue = model.PackageVersion.Value;
                }
                // Reference-typed optional fields follow the same rule, checked against null
                // instead of HasValue.
                if (dc.RequestReference != null)
                {
                    model.RequestReference.Value = dc.RequestReference;
                    model.RequestReference.OriginalValue = model.RequestReference.Value;
                }
                if (dc.DocumentReference != null)
                {
                    model.DocumentReference.Value = dc.DocumentReference;
                    model.DocumentReference.OriginalValue = model.DocumentReference.Value;
                }
                if (dc.DocumentDescription != null)
                {
                    model.DocumentDescription.Value = dc.DocumentDescription;
                    model.DocumentDescription.OriginalValue = model.DocumentDescription.Value;
                }
                // RequestReceipt has no guard, unlike its neighbours, so a null from the contract
                // always replaces the model's value.
                model.RequestReceipt.Value = dc.RequestReceipt;
                model.RequestReceipt.OriginalValue = model.RequestReceipt.Value;
                if (dc.ArrivalOrderNumber.HasValue)
                {
                    model.ArrivalOrderNumber.Value = dc.ArrivalOrderNumber;
                    model.ArrivalOrderNumber.OriginalValue = model.ArrivalOrderNumber.Value;
                }
                if (dc.PackageState.HasValue)
                {
                    model.PackageState.Value = dc.PackageState;
                    model.PackageState.OriginalValue = model.PackageState.Value;
                }
                if (dc.Observations != null)
                {
                    model.Observations.Value = dc.Observations;
                    model.Observations.OriginalValue = model.Observations.Value;
                }
                if (dc.CreatedReplyAnalysisCode != null)
                {
                    model.CreatedReplyAnalysisCode.Value = dc.CreatedReplyAnalysisCode;
                    model.CreatedReplyAnalysisCode.OriginalValue = model.CreatedReplyAnalysisCode.Value;
                }
                if (dc.RideUniqueIdentifier != null)
                {
                    model.RideUniqueIdentifier.Value = dc.RideUniqueIdentifier;
                    model.RideUniqueIdentifier.OriginalValue = model.RideUniqueIdentifier.Value;
                }
                if (dc.LatePackage.HasValue)
                {
                    model.LatePackage.Value = dc.LatePackage;
                    model.LatePackage.OriginalValue = model.LatePackage.Value;
                }
                if (dc.LotsRepliedTo != null)
                {
                    model.LotsRepliedTo.Value = dc.LotsRepliedTo;
                    model.LotsRepliedTo.OriginalValue = model.LotsRepliedTo.Value;
                }
                if (dc.ReplyType.HasValue)
                {
                    model.ReplyType.Value = dc.ReplyType;
                    model.ReplyType.OriginalValue = model.ReplyType.Value;
                }
                if (dc.IsExternalProposal.HasValue)
                {
                    model.IsExternalProposal.Value = dc.IsExternalProposal;
                    model.IsExternalProposal.OriginalValue = model.IsExternalProposal.Value;
                }
                if (dc.IsCounterProposal.HasValue)
                {
                    model.IsCounterProposal.Value = dc.IsCounterProposal;
                    model.IsCounterProposal.OriginalValue = model.IsCounterProposal.Value;
                }
                if (dc.Notes != null)
                {
                    model.Notes.Value = dc.Notes;
                    model.Notes.OriginalValue = model.Notes.Value;
                }
                if (dc.SubmissionType.HasValue)
                {
                    model.SubmissionType.Value = dc.SubmissionType;
                    model.SubmissionType.OriginalValue = model.SubmissionType.Value;
                }
                // From and DeliverTo are converted unconditionally, even when dc.From or
                // dc.DeliverTo is null. Whatever the overload returns for that input becomes both
                // the Value and the OriginalValue.
                model.From.Value = Transform(model.From.Value, dc.From);
                model.From.OriginalValue = model.From.Value;
                model.DeliverTo.Value = Transform(model.DeliverTo.Value, dc.DeliverTo);
                model.DeliverTo.OriginalValue = model.DeliverTo.Value;
                // Receipt is converted only when the contract supplies one. When it is null, the
                // model's previous receipt and its baseline are kept.
                if (dc.Receipt != null)
                {
                    // The model's existing receipt is passed as the target, so the overload
                    // receives the current object instead of always starting from nothing.
                    model.Receipt.Value = Transform(model.Receipt.Value, dc.Receipt);
                    model.Receipt.OriginalValue = model.Receipt.Value;
                }
                // BundleGuid, the PPI fields, ReceiptSide, SubmissionDateTime and ProviderName all
                // use the skip-when-missing rule, so their values survive a partial contract.
                if (dc.BundleGuid != null)
                {
                    model.BundleGuid.Value = dc.BundleGuid;
                    model.BundleGuid.OriginalValue = model.BundleGuid.Value;
                }
                if (dc.BuyerPPI != null)
                {
                    model.BuyerPPI.Value = dc.BuyerPPI;
                    model.BuyerPPI.OriginalValue = model.BuyerPPI.Value;
                }
                if (dc.SupplierPPI != null)
                {
                    model.SupplierPPI.Value = dc.SupplierPPI;
                    model.SupplierPPI.OriginalValue = model.SupplierPPI.Value;
                }
                if (dc.ReceiptSide.HasValue)
                {
                    model.ReceiptSide.Value = dc.ReceiptSide;
                    model.ReceiptSide.OriginalValue = model.ReceiptSide.Value;
                }
                if (dc.SubmissionDateTime.HasValue)
                {
                    model.SubmissionDateTime.Value = dc.SubmissionDateTime;
                    model.SubmissionDateTime.OriginalValue = model.SubmissionDateTime.Value;
                }
                if (dc.ProviderName != null)
                {
                    model.ProviderName.Value = dc.ProviderName;
                    model.ProviderName.OriginalValue = model.ProviderName.Value;
                }
            }
            // The same instance that was filled is returned, either the caller's model or the one
            // created above, or the untouched argument when dc was null.
            return model;
        }
    }
}

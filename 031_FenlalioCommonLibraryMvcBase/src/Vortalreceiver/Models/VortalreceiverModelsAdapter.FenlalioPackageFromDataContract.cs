/*
 * Copies a package data contract into a package model, one property at a time, for the static
 * adapter class shared across partial files. Each model property is a wrapper with a Value and an
 * OriginalValue. Every copy sets both to the same value, so right after the call no property
 * differs from its original. Some fields are copied outright, while most are copied only when the
 * contract's field is non-null. The From, DeliverTo and Receipt sub-objects go through other
 * Transform overloads, and audit data is filled last.
 */
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    public static partial class VortalreceiverModelsAdapter
    {
        /// <summary>
        /// Pass an existing model to refresh it in place, or null to get a new one. The returned
        /// reference is the same object that was passed in, unless a new model had to be created.
        /// </summary>
        public static FenlalioPackageModel Transform(FenlalioPackageModel model, FenlalioPackageDataContract dc)
        {
            // When dc is null nothing is touched, and the model goes back as given. If model was
            // also null, the result is null.
            if (dc != null)
            {
                // A fresh model is created only when there is a contract to copy from.
                if (model == null)
                    model = new FenlalioPackageModel();

                // InternalUID is a plain property with no Value/OriginalValue pair, so only the
                // value is copied.
                model.InternalUID = dc.InternalUID;
                // These first fields are copied even when the contract holds null, so a null in dc
                // clears the model's value.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.PackageName.Value = dc.PackageName;
                model.PackageName.OriginalValue = model.PackageName.Value;
                model.PackageDescription.Value = dc.PackageDescription;
                model.PackageDescription.OriginalValue = model.PackageDescription.Value;
                model.PackageReference.Value = dc.PackageReference;
                model.PackageReference.OriginalValue = model.PackageReference.Value;
                model.PackagePurpose.Value = dc.PackagePurpose;
                model.PackagePurpose.OriginalValue = model.PackagePurpose.Value;
                // From here on, a null in the contract leaves the model's Value and OriginalValue
                // as they were. For example, a model with Notes "a" refreshed from a contract with
                // null Notes still has Notes "a".
                if (dc.PackageVersion != null)
                {
                    model.PackageVersion.Value = dc.PackageVersion;
                    model.PackageVersion.OriginalValue = model.PackageVersion.Value;
                }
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
                // RequestReceipt breaks the guarded pattern around it and is always overwritten,
                // null included.
                model.RequestReceipt.Value = dc.RequestReceipt;
                model.RequestReceipt.OriginalValue = model.RequestReceipt.Value;
                // The null check is what lets a refresh keep earlier data. Removing it would
                // overwrite that data with nulls.
                if (dc.ArrivalOrderNumber != null)
                {
                    model.ArrivalOrderNumber.Value = dc.ArrivalOrderNumber;
                    model.ArrivalOrderNumber.OriginalValue = model.ArrivalOrderNumber.Value;
                }
                if (dc.PackageState != null)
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
                if (dc.LatePackage != null)
                {
                    model.LatePackage.Value = dc.LatePackage;
                    model.LatePackage.OriginalValue = model.LatePackage.Value;
                }
                if (dc.LotsRepliedTo != null)
                {
                    model.LotsRepliedTo.Value = dc.LotsRepliedTo;
                    model.LotsRepliedTo.OriginalValue = model.LotsRepliedTo.Value;
                }
                if (dc.ReplyType != null)
                {
                    model.ReplyType.Value = dc.ReplyType;
                    model.ReplyType.OriginalValue = model.ReplyType.Value;
                }
                if (dc.IsExternalProposal != null)
                {
                    model.IsExternalProposal.Value = dc.IsExternalProposal;
                    model.IsExternalProposal.OriginalValue = model.IsExternalProposal.Value;
                }
                if (dc.IsCounterProposal != null)
                {
                    model.IsCounterProposal.Value = dc.IsCounterProposal;
                    model.IsCounterProposal.OriginalValue = model.IsCounterProposal.Value;
                }
                if (dc.Notes != null)
                {
                    model.Notes.Value = dc.Notes;
                    model.Notes.OriginalValue = model.Notes.Value;
                }
                if (dc.SubmissionType != null)
                {
                    model.SubmissionType.Value = dc.SubmissionType;
                    model.SubmissionType.OriginalValue = model.SubmissionType.Value;
                }
                // The current nested value is passed in so the overload can update it rather than
                // replace it. Unlike Receipt, From and DeliverTo are sent through even when the
                // contract's sub-object is null.
                model.From.Value = Transform(model.From.Value, dc.From);
                model.From.OriginalValue = model.From.Value;
                model.DeliverTo.Value = Transform(model.DeliverTo.Value, dc.DeliverTo);
                model.DeliverTo.OriginalValue = model.DeliverTo.Value;
                // With a null Receipt in the contract, the model's existing Receipt and its
                // OriginalValue are kept unchanged.
                if (dc.Receipt != null)
                {
                    model.Receipt.Value = Transform(model.Receipt.Value, dc.Receipt);
                    model.Receipt.OriginalValue = model.Receipt.Value;
                }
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
                if (dc.ReceiptSide != null)
                {
                    model.ReceiptSide.Value = dc.ReceiptSide;
                    model.ReceiptSide.OriginalValue = model.ReceiptSide.Value;
                }
                if (dc.SubmissionDateTime != null)
                {
                    model.SubmissionDateTime.Value = dc.SubmissionDateTime;
                    model.SubmissionDateTime.OriginalValue = model.SubmissionDateTime.Value;
                }
                if (dc.ProviderName != null)
                {
                    model.ProviderName.Value = dc.ProviderName;
                    model.ProviderName.OriginalValue = model.ProviderName.Value;
                }

                // Audit fields are filled after all the package fields, and only when a contract
                // was supplied.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            // The result may be null only when both arguments were null. When model was null but
            // dc was not, a new model is returned.
            return model;
        }
    }
}

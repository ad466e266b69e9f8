/*
 * Fills the receipt view model from a receipt update service contract, creating the model when
 * none is supplied, and returns it. Each wrapped field gets its Value from the contract and then
 * its OriginalValue from that same Value, so both hold the same data right after the call. Fields
 * behind a null check are copied only when the contract has a value, so a model passed in keeps
 * its earlier values for them. The other fields are overwritten every time, even with null. Nested
 * attachments, recipients, documents and owners go to other Transform overloads, which are given
 * the model's current value to fill.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    /// <summary>
    /// 	Provides adapter functions for this model and other models
    /// </summary>
    public static partial class VortalreceiverModelsAdapter
    {
        /// <summary>
        /// Fills the specified model fields with values from service data contract
        /// </summary>
        /// <param name="model">view model object. If null then new object is created and returned</param>
        /// <param name="dc">service data contract</param>
        /// <returns>filled view model object</returns>
        public static FenlalioReceiptModel Transform(FenlalioReceiptModel model, FenlalioReceiptUpdateDataContract dc)
        {
            // With a null contract nothing is touched and the caller's model is returned as it
            // was, which is null if null was passed in.
            if (dc != null)
            {
                // The model is created only when there is data to put into it, so a null model
                // plus a null contract still returns null.
                if (model == null)
                    model = new FenlalioReceiptModel();
                // InternalUID is a plain property with no Value/OriginalValue pair, so it is
                // overwritten directly.
                model.InternalUID = dc.InternalUID;

                // Id, the created date and the executing company fields are copied without a null
                // check, so a null in the contract replaces whatever the model held.
                model.Id.Value = dc.Id;
                // OriginalValue is read back from Value rather than from the contract, so both
                // sides of the pair always get what Value ended up holding.
                model.Id.OriginalValue = model.Id.Value;
                model.CreatedDate.Value = dc.CreatedDate;
                model.CreatedDate.OriginalValue = model.CreatedDate.Value;
                model.CompanyThatExecute.Value = dc.CompanyThatExecute;
                model.CompanyThatExecute.OriginalValue = model.CompanyThatExecute.Value;
                model.CompanyLegalNameThatExecute.Value = dc.CompanyLegalNameThatExecute;
                model.CompanyLegalNameThatExecute.OriginalValue = model.CompanyLegalNameThatExecute.Value;
                // From here on, a null in the contract means "leave as is". For example, if the
                // model passed in has a DestinationCompanyVAT and the contract's is null, both its
                // Value and OriginalValue keep their earlier contents.
                if (dc.CompanyThatExecuteVAT != null)
                {
                    model.CompanyThatExecuteVAT.Value = dc.CompanyThatExecuteVAT;
                    model.CompanyThatExecuteVAT.OriginalValue = model.CompanyThatExecuteVAT.Value;
                }
                if (dc.DestinationCompanyCode != null)
                {
                    model.DestinationCompanyCode.Value = dc.DestinationCompanyCode;
                    model.DestinationCompanyCode.OriginalValue = model.DestinationCompanyCode.Value;
                }
                if (dc.DestinationCompanyLegalName != null)
                {
                    model.DestinationCompanyLegalName.Value = dc.DestinationCompanyLegalName;
                    model.DestinationCompanyLegalName.OriginalValue = model.DestinationCompanyLegalName.Value;
                }
                if (dc.DestinationCompanyVAT != null)
                {
                    model.DestinationCompanyVAT.Value = dc.DestinationCompanyVAT;
                    model.DestinationCompanyVAT.OriginalValue = model.DestinationCompanyVAT.Value;
                }
                // The executing user, user name and attachment count are copied without a guard,
                // like Id above.
                model.UserThatExecute.Value = dc.UserThatExecute;
                model.UserThatExecute.OriginalValue = model.UserThatExecute.Value;
                model.UserThatExecuteName.Value = dc.UserThatExecuteName;
                model.UserThatExecuteName.OriginalValue = model.UserThatExecuteName.Value;
                model.NumberOfAttachements.Value = dc.NumberOfAttachements;
                model.NumberOfAttachements.OriginalValue = model.NumberOfAttachements.Value;
                if (dc.ProcedureReference != null)
                {
                    model.ProcedureReference.Value = dc.ProcedureReference;
                    model.ProcedureReference.OriginalValue = model.ProcedureReference.Value;
                }
                if (dc.ProcedureUniqueIdentifier != null)
                {
                    model.ProcedureUniqueIdentifier.Value = dc.ProcedureUniqueIdentifier;
                    model.ProcedureUniqueIdentifier.OriginalValue = model.ProcedureUniqueIdentifier.Value;
                }
                if (dc.BuyerCompany != null)
                {
                    model.BuyerCompany.Value = dc.BuyerCompany;
                    model.BuyerCompany.OriginalValue = model.BuyerCompany.Value;
                }
                if (dc.BuyerCompanyThatExecute != null)
                {
                    model.BuyerCompanyThatExecute.Value = dc.BuyerCompanyThatExecute;
                    model.BuyerCompanyThatExecute.OriginalValue = model.BuyerCompanyThatExecute.Value;
                }
                if (dc.BuyerCompanyThatExecuteVAT != null)
                {
                    model.BuyerCompanyThatExecuteVAT.Value = dc.BuyerCompanyThatExecuteVAT;
                    model.BuyerCompanyThatExecuteVAT.OriginalValue = model.BuyerCompanyThatExecuteVAT.Value;
                }
                if (dc.BuyerCountry != null)
                {
                    model.BuyerCountry.Value = dc.BuyerCountry;
                    model.BuyerCountry.OriginalValue = model.BuyerCountry.Value;
                }
                // The provider name, generated time, time stamp token, hash data and receipt event
                // are always overwritten, even when the contract holds null.
                model.ProviderName.Value = dc.ProviderName;
                model.ProviderName.OriginalValue = model.ProviderName.Value;
                model.GeneratedTime.Value = dc.GeneratedTime;
                model.GeneratedTime.OriginalValue = model.GeneratedTime.Value;
                model.TimeStampToken.Value = dc.TimeStampToken;
                model.TimeStampToken.OriginalValue = model.TimeStampToken.Value;
                model.HashData.Value = dc.HashData;
                model.HashData.OriginalValue = model.HashData.Value;
                model.ReceiptEvent.Value = dc.ReceiptEvent;
                model.ReceiptEvent.OriginalValue = model.ReceiptEvent.Value;
                if (dc.Scope != null)
                {
                    model.Scope.Value = dc.Scope;
                    model.Scope.OriginalValue = model.Scope.Value;
                }
                if (dc.DocumentType != null)
                {
                    model.DocumentType.Value = dc.DocumentType;
                    model.DocumentType.OriginalValue = model.DocumentType.Value;
                }
                // IsSigned is compared with null, so on the contract it is a nullable or reference
                // type. A missing flag leaves the model's current flag in place instead of
                // clearing it.
                if (dc.IsSigned != null)
                {
                    model.IsSigned.Value = dc.IsSigned;
                    model.IsSigned.OriginalValue = model.IsSigned.Value;
                }
                // Hidden has no null check and is always taken from the contract.
                model.Hidden.Value = dc.Hidden;
                model.Hidden.OriginalValue = model.Hidden.Value;
                if (dc.PPI != null)
                {
                    model.PPI.Value = dc.PPI;
                    model.PPI.OriginalValue = model.PPI.Value;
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
                if (dc.LotsRepliedTo != null)
                {
                    model.LotsRepliedTo.Value = dc.LotsRepliedTo;
                    model.LotsRepliedTo.OriginalValue = model.LotsRepliedTo.Value;
                }
                if (dc.SubmissionType != null)
                {
                    model.SubmissionType.Value = dc.SubmissionType;
                    model.SubmissionType.OriginalValue = model.SubmissionType.Value;
                }
                if (dc.MessageType != null)
                {
                    model.MessageType.Value = dc.MessageType;
                    model.MessageType.OriginalValue = model.MessageType.Value;
                }
                // Attachments skips the copy entirely when the contract has none, so an existing
                // attachment list on the model is kept instead of being replaced.
                if (dc.Attachments != null)
                {
                    // This Transform call picks an overload of this same partial adapter by
                    // argument types. The model's current attachments value goes in as the target,
                    // so that overload can fill it rather than start from scratch.
                    model.Attachments.Value = Transform(model.Attachments.Value, dc.Attachments);
                    model.Attachments.OriginalValue = model.Attachments.Value;
                }
                if (dc.Documents != null)
                {
                    // Documents go to the documents adapter's Transform, again passing the model's
                    // current value as the target to fill.
                    model.Documents.Value = DocumentsModelsAdapter.Transform(model.Documents.Value, dc.Documents);
                    model.Documents.OriginalValue = model.Documents.Value;
                }
                if (dc.ReceiptOwners != null)
                {
                    // Receipt owners are mapped by the common adapter, while recipients below stay
                    // with this adapter's own overload.
                    model.ReceiptOwners.Value = CommonModelsAdapter.Transform(model.ReceiptOwners.Value, dc.ReceiptOwners);
                    model.ReceiptOwners.OriginalValue = model.ReceiptOwners.Value;
                }
                if (dc.ReceiptRecipients != null)
                {
                    // As with attachments, the overload is chosen by the type of
                    // dc.ReceiptRecipients and receives the existing recipients value.
                    model.ReceiptRecipients.Value = Transform(model.ReceiptRecipients.Value, dc.ReceiptRecipients);
                    model.ReceiptRecipients.OriginalValue = model.ReceiptRecipients.Value;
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
                if (dc.EnvelopeLabel != null)
                {
                    model.EnvelopeLabel.Value = dc.EnvelopeLabel;
                    model.EnvelopeLabel.OriginalValue = model.EnvelopeLabel.Value;
                }
                // UniqueIdentifier is copied without a guard, while FenlalioPackageReceiptId just
                // below keeps the model's value when the contract's is null.
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                if (dc.FenlalioPackageReceiptId != null)
                {
                    model.FenlalioPackageReceiptId.Value = dc.FenlalioPackageReceiptId;
                    model.FenlalioPackageReceiptId.OriginalValue = model.FenlalioPackageReceiptId.Value;
                }
                // VersionNumber is always overwritten from the contract, so the returned model
                // carries whatever version the update contract reported.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            // The same instance that was passed in is returned when it was non-null, so callers
            // may ignore the return value in that case.
            return model;
        }
    }
}

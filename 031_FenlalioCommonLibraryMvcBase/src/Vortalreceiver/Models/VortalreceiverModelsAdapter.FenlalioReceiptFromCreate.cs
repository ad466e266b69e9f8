/*
 * Copies a receipt-create data contract into a receipt model whose properties are wrappers holding
 * a Value and an OriginalValue. Each copied field gets the same content in both, so the model
 * starts out with no difference between its current and original state. Some fields are copied
 * unconditionally; the rest are copied only when the contract holds a non-null value, otherwise
 * the model's existing wrapper contents stay untouched. The nested Attachments, Documents,
 * ReceiptOwners and ReceiptRecipients data go through other Transform overloads: two in this
 * adapter, the others in the Documents and Common adapters.
 */
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;


namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    /// <summary>
    /// Helper class to make the transformation between the DataContract >> Model and vice-versa.
    /// </summary>
    public static partial class VortalreceiverModelsAdapter
    {

        /// <summary>
        /// Fills the given model, or a new one when it is null, from the contract and returns it.
        /// Every wrapper property such as model.Id is dereferenced without a check, so the model's
        /// wrappers must already be set when a model is passed in.
        /// </summary>
        public static FenlalioReceiptModel Transform(FenlalioReceiptModel model, Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioReceiptCreateDataContract dc)
        {
            // With a null contract nothing is copied and the input model is returned as is, so a
            // null model with a null contract yields null.
            if (dc != null)
            {
                // A new model is created only when there is contract data to put into it.
                if (model == null)
                    model = new FenlalioReceiptModel();
            
                // InternalUID is assigned directly rather than through a wrapper, so it carries no
                // OriginalValue.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // OriginalValue is read back from Value after the assignment, so it holds exactly
                // what the wrapper stored, and the pair compares as unchanged.
                model.Id.OriginalValue = model.Id.Value;
                model.CreatedDate.Value = dc.CreatedDate;
                model.CreatedDate.OriginalValue = model.CreatedDate.Value;
                model.CompanyThatExecute.Value = dc.CompanyThatExecute;
                model.CompanyThatExecute.OriginalValue = model.CompanyThatExecute.Value;
                model.CompanyLegalNameThatExecute.Value = dc.CompanyLegalNameThatExecute;
                model.CompanyLegalNameThatExecute.OriginalValue = model.CompanyLegalNameThatExecute.Value;
                // This guard means a null in the contract does not clear the field: reusing an
                // existing model keeps its earlier Value and OriginalValue, and a freshly created
                // model keeps the wrapper's defaults.
                if(!(dc.CompanyThatExecuteVAT is null))
                {
                    model.CompanyThatExecuteVAT.Value = dc.CompanyThatExecuteVAT;
                    model.CompanyThatExecuteVAT.OriginalValue = model.CompanyThatExecuteVAT.Value;
                }
                if(!(dc.DestinationCompanyCode is null))
                {
                    model.DestinationCompanyCode.Value = dc.DestinationCompanyCode;
                    model.DestinationCompanyCode.OriginalValue = model.DestinationCompanyCode.Value;
                }
                if(!(dc.DestinationCompanyLegalName is null))
                {
                    model.DestinationCompanyLegalName.Value = dc.DestinationCompanyLegalName;
                    model.DestinationCompanyLegalName.OriginalValue = model.DestinationCompanyLegalName.Value;
                }
                if(!(dc.DestinationCompanyVAT is null))
                {
                    model.DestinationCompanyVAT.Value = dc.DestinationCompanyVAT;
                    model.DestinationCompanyVAT.OriginalValue = model.DestinationCompanyVAT.Value;
                }
                // Unlike the guarded fields above, the user fields are copied without a null
                // check, so whatever the contract holds, null included, overwrites the model.
                model.UserThatExecute.Value = dc.UserThatExecute;
                model.UserThatExecute.OriginalValue = model.UserThatExecute.Value;
                model.UserThatExecuteName.Value = dc.UserThatExecuteName;
                model.UserThatExecuteName.OriginalValue = model.UserThatExecuteName.Value;
                // The attachment count is copied as a plain value and is not derived from the
                // Attachments collection handled further down.
                model.NumberOfAttachements.Value = dc.NumberOfAttachements;
                model.NumberOfAttachements.OriginalValue = model.NumberOfAttachements.Value;
                if(!(dc.ProcedureReference is null))
                {
                    model.ProcedureReference.Value = dc.ProcedureReference;
                    model.ProcedureReference.OriginalValue = model.ProcedureReference.Value;
                }
                if(!(dc.ProcedureUniqueIdentifier is null))
                {
                    model.ProcedureUniqueIdentifier.Value = dc.ProcedureUniqueIdentifier;
                    model.ProcedureUniqueIdentifier.OriginalValue = model.ProcedureUniqueIdentifier.Value;
                }
                if(!(dc.BuyerCompany is null))
                {
                    model.BuyerCompany.Value = dc.BuyerCompany;
                    model.BuyerCompany.OriginalValue = model.BuyerCompany.Value;
                }
                if(!(dc.BuyerCompanyThatExecute is null))
                {
                    model.BuyerCompanyThatExecute.Value = dc.BuyerCompanyThatExecute;
                    model.BuyerCompanyThatExecute.OriginalValue = model.BuyerCompanyThatExecute.Value;
                }
                if(!(dc.BuyerCompanyThatExecuteVAT is null))
                {
                    model.BuyerCompanyThatExecuteVAT.Value = dc.BuyerCompanyThatExecuteVAT;
                    model.BuyerCompanyThatExecuteVAT.OriginalValue = model.BuyerCompanyThatExecuteVAT.Value;
                }
                if(!(dc.BuyerCountry is null))
                {
                    model.BuyerCountry.Value = dc.BuyerCountry;
                    model.BuyerCountry.OriginalValue = model.BuyerCountry.Value;
                }
                // ProviderName, GeneratedTime, TimeStampToken, HashData and ReceiptEvent are all
                // copied unconditionally and overwrite earlier model contents.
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
                if(!(dc.Scope is null))
                {
                    model.Scope.Value = dc.Scope;
                    model.Scope.OriginalValue = model.Scope.Value;
                }
                if(!(dc.DocumentType is null))
                {
                    model.DocumentType.Value = dc.DocumentType;
                    model.DocumentType.OriginalValue = model.DocumentType.Value;
                }
                // IsSigned is guarded by an is-null test, so on the contract it can be null, and a
                // null leaves the model's current flag in place.
                if(!(dc.IsSigned is null))
                {
                    model.IsSigned.Value = dc.IsSigned;
                    model.IsSigned.OriginalValue = model.IsSigned.Value;
                }
                // Hidden has no guard, so the contract's value always replaces the model's, in
                // contrast to IsSigned just above.
                model.Hidden.Value = dc.Hidden;
                model.Hidden.OriginalValue = model.Hidden.Value;
                if(!(dc.PPI is null))
                {
                    model.PPI.Value = dc.PPI;
                    model.PPI.OriginalValue = model.PPI.Value;
                }
                if(!(dc.DocumentReference is null))
                {
                    model.DocumentReference.Value = dc.DocumentReference;
                    model.DocumentReference.OriginalValue = model.DocumentReference.Value;
                }
                if(!(dc.DocumentDescription is null))
                {
                    model.DocumentDescription.Value = dc.DocumentDescription;
                    model.DocumentDescription.OriginalValue = model.DocumentDescription.Value;
                }
                if(!(dc.LotsRepliedTo is null))
                {
                    model.LotsRepliedTo.Value = dc.LotsRepliedTo;
                    model.LotsRepliedTo.OriginalValue = model.LotsRepliedTo.Value;
                }
                if(!(dc.SubmissionType is null))
                {
                    model.SubmissionType.Value = dc.SubmissionType;
                    model.SubmissionType.OriginalValue = model.SubmissionType.Value;
                }
                if(!(dc.MessageType is null))
                {
                    model.MessageType.Value = dc.MessageType;
                    model.MessageType.OriginalValue = model.MessageType.Value;
                }
                if(!(dc.Attachments is null))
                {
                    // The existing model collection is passed into the Attachments overload of
                    // this adapter together with the contract data, and its result becomes both
                    // Value and OriginalValue.
                    model.Attachments.Value = Transform(model.Attachments.Value, dc.Attachments);
                    model.Attachments.OriginalValue = model.Attachments.Value;
                }
                if(!(dc.Documents is null))
                {
                    // Documents are converted by the Documents adapter's Transform, which receives
                    // the model's current Documents value along with the contract data.
                    model.Documents.Value = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(model.Documents.Value, dc.Documents);
                    model.Documents.OriginalValue = model.Documents.Value;
                }
                if(!(dc.ReceiptOwners is null))
                {
                    // ReceiptOwners are converted by the Common adapter's Transform, following the
                    // same pattern as the other nested collections.
                    model.ReceiptOwners.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(model.ReceiptOwners.Value, dc.ReceiptOwners);
                    model.ReceiptOwners.OriginalValue = model.ReceiptOwners.Value;
                }
                if(!(dc.ReceiptRecipients is null))
                {
                    // ReceiptRecipients use another Transform overload of this same adapter class.
                    model.ReceiptRecipients.Value = Transform(model.ReceiptRecipients.Value, dc.ReceiptRecipients);
                    model.ReceiptRecipients.OriginalValue = model.ReceiptRecipients.Value;
                }
                if(!(dc.BuyerPPI is null))
                {
                    model.BuyerPPI.Value = dc.BuyerPPI;
                    model.BuyerPPI.OriginalValue = model.BuyerPPI.Value;
                }
                if(!(dc.SupplierPPI is null))
                {
                    model.SupplierPPI.Value = dc.SupplierPPI;
                    model.SupplierPPI.OriginalValue = model.SupplierPPI.Value;
                }
                if(!(dc.ReceiptSide is null))
                {
                    model.ReceiptSide.Value = dc.ReceiptSide;
                    model.ReceiptSide.OriginalValue = model.ReceiptSide.Value;
                }
                if(!(dc.EnvelopeLabel is null))
                {
                    model.EnvelopeLabel.Value = dc.EnvelopeLabel;
                    model.EnvelopeLabel.OriginalValue = model.EnvelopeLabel.Value;
                }
                // UniqueIdentifier is copied unconditionally, unlike the guarded
                // FenlalioPackageReceiptId that follows.
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                if(!(dc.FenlalioPackageReceiptId is null))
                {
                    model.FenlalioPackageReceiptId.Value = dc.FenlalioPackageReceiptId;
                    model.FenlalioPackageReceiptId.OriginalValue = model.FenlalioPackageReceiptId.Value;
                }
            }
            // The result is the created or updated model when a contract was given, otherwise the
            // original argument.
            return model;
        }
    }
}

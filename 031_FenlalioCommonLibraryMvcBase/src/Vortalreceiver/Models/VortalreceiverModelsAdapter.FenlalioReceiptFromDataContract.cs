/*
 * Copies a receipt data contract onto a receipt model whose properties each hold a current value
 * and an original value, setting both to the incoming value. Plain fields are copied directly.
 * Nested collections are handed to other Transform overloads (this class, DocumentsModelsAdapter,
 * CommonModelsAdapter), and audit data is filled in last through ModelAdapterHelper.
 */
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
	public static partial class VortalreceiverModelsAdapter
	{
		/// <summary>
		/// Updates the given model in place, creating one if it is null, and returns it; the same
		/// instance is returned so callers can chain or reuse it.
		/// </summary>
		public static FenlalioReceiptModel Transform(FenlalioReceiptModel model, Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioReceiptDataContract dc)
		{
			// With a null contract nothing is touched and the model comes back exactly as passed,
			// which may itself be null.
			if (dc != null)
			{
				// A null model with a non-null contract yields a fresh model, so the method can
				// also be used purely as a factory.
				if (model == null)
				{
					model = new FenlalioReceiptModel();
				}
				// InternalUID is a plain property, so it gets no original-value copy.
				model.InternalUID = dc.InternalUID;
				// Each pair sets Value first and then reads it back into OriginalValue, so the
				// order matters: swapping the lines would store the previous value as the
				// original. For dc.Id of 42, both end up 42.
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.CreatedDate.Value = dc.CreatedDate;
				model.CreatedDate.OriginalValue = model.CreatedDate.Value;
				model.CompanyThatExecute.Value = dc.CompanyThatExecute;
				model.CompanyThatExecute.OriginalValue = model.CompanyThatExecute.Value;
				model.CompanyLegalNameThatExecute.Value = dc.CompanyLegalNameThatExecute;
				model.CompanyLegalNameThatExecute.OriginalValue = model.CompanyLegalNameThatExecute.Value;
				// Reference-typed fields in null-guarded blocks are copied only when the contract
				// supplies them; a null leaves the model's earlier value and original value in
				// place. For example, an existing model holding a VAT value keeps it when
				// dc.CompanyThatExecuteVAT is null.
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
				// Unguarded fields like these are always overwritten, even when the contract
				// carries null or a default.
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
				// Nullable value-type fields use HasValue with the same rule: an empty contract
				// value leaves the model's current Scope untouched rather than clearing it.
				if (dc.Scope.HasValue)
				{
					model.Scope.Value = dc.Scope;
					model.Scope.OriginalValue = model.Scope.Value;
				}
				if (dc.DocumentType.HasValue)
				{
					model.DocumentType.Value = dc.DocumentType;
					model.DocumentType.OriginalValue = model.DocumentType.Value;
				}
				if (dc.IsSigned.HasValue)
				{
					model.IsSigned.Value = dc.IsSigned;
					model.IsSigned.OriginalValue = model.IsSigned.Value;
				}
				// Hidden is copied unconditionally, unlike the guarded flags around it.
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
				if (dc.SubmissionType.HasValue)
				{
					model.SubmissionType.Value = dc.SubmissionType;
					model.SubmissionType.OriginalValue = model.SubmissionType.Value;
				}
				if (dc.MessageType.HasValue)
				{
					model.MessageType.Value = dc.MessageType;
					model.MessageType.OriginalValue = model.MessageType.Value;
				}
				// Attachments are converted by another Transform overload of this class, which
				// receives the model's current attachments value along with the contract data; its
				// result becomes both the value and the original value.
				if (dc.Attachments != null)
				{
					model.Attachments.Value = Transform(model.Attachments.Value, dc.Attachments);
					model.Attachments.OriginalValue = model.Attachments.Value;
				}
				if (dc.Documents != null)
				{
					// Documents are converted by the documents adapter rather than copied as-is.
					model.Documents.Value = DocumentsModelsAdapter.Transform(model.Documents.Value, dc.Documents);
					model.Documents.OriginalValue = model.Documents.Value;
				}
				if (dc.ReceiptOwners != null)
				{
					// Receipt owners go through the common adapter, while recipients below use an
					// overload of this class.
					model.ReceiptOwners.Value = CommonModelsAdapter.Transform(model.ReceiptOwners.Value, dc.ReceiptOwners);
					model.ReceiptOwners.OriginalValue = model.ReceiptOwners.Value;
				}
				if (dc.ReceiptRecipients != null)
				{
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
				// ReceiptSide keeps the model's prior value when the contract leaves it empty.
				if (dc.ReceiptSide.HasValue)
				{
					model.ReceiptSide.Value = dc.ReceiptSide;
					model.ReceiptSide.OriginalValue = model.ReceiptSide.Value;
				}
				if (dc.EnvelopeLabel != null)
				{
					model.EnvelopeLabel.Value = dc.EnvelopeLabel;
					model.EnvelopeLabel.OriginalValue = model.EnvelopeLabel.Value;
				}
				// UniqueIdentifier is overwritten unconditionally, unlike the guarded references
				// around it.
				model.UniqueIdentifier.Value = dc.UniqueIdentifier;
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				// The package receipt id follows the HasValue rule, so a missing id does not erase
				// one already on the model.
				if (dc.FenlalioPackageReceiptId.HasValue)
				{
					model.FenlalioPackageReceiptId.Value = dc.FenlalioPackageReceiptId;
					model.FenlalioPackageReceiptId.OriginalValue = model.FenlalioPackageReceiptId.Value;
				}
				// Audit data is filled after every field has been copied, as the final step before
				// the model is returned.
				ModelAdapterHelper.FillModelAudit(model, dc);
			}
			return model;
		}
	}
}

/*
 * Converts receipt view models into update data contracts for the receipt service, as one part of
 * a partial adapter class. The single-model overload copies each wrapped model field into a new
 * contract only when its wrapper exists and reports HasValue. Fields it does not copy keep the
 * contract's defaults. Nested collections are handed to collection converters in this adapter and
 * in the Documents and Common model adapters. The tree overload walks a node's children and calls
 * the single-model overload once per child, collecting the results into one list contract.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
	public static partial class VortalreceiverModelsAdapter
	{
		/// <summary>
		/// Returns null for a null model; otherwise every scalar field follows the same gate of
		/// wrapper not null and HasValue. For example, a model whose Scope wrapper holds a value
		/// and whose DocumentType wrapper is present but empty yields a contract with InternalUID
		/// and Scope set and DocumentType left at its default.
		/// </summary>
		public static FenlalioReceiptUpdateDataContract TransformToUpdate(FenlalioReceiptModel model)
		{
			// Stays null when no model is given, so callers must handle a null result.
			FenlalioReceiptUpdateDataContract result = null;
			if (model != null)
			{
				result = new FenlalioReceiptUpdateDataContract();
				if (model != null)
				{
					// InternalUID is copied with no HasValue gate, unlike the wrapped fields
					// below, so it is carried over even when it holds its default.
					result.InternalUID = model.InternalUID;
				}
				// The null check must come first; reading HasValue on a missing wrapper would
				// throw.
				if (model.CreatedDate != null && model.CreatedDate.HasValue)
				{
					// This wrapper holds a nullable value, so it is unwrapped twice to reach the
					// underlying value assigned to the contract.
					result.CreatedDate = model.CreatedDate.Value.Value;
				}
				if (model.CompanyThatExecute != null && model.CompanyThatExecute.HasValue)
				{
					result.CompanyThatExecute = model.CompanyThatExecute.Value;
				}
				if (model.CompanyLegalNameThatExecute != null && model.CompanyLegalNameThatExecute.HasValue)
				{
					result.CompanyLegalNameThatExecute = model.CompanyLegalNameThatExecute.Value;
				}
				if (model.CompanyThatExecuteVAT != null && model.CompanyThatExecuteVAT.HasValue)
				{
					result.CompanyThatExecuteVAT = model.CompanyThatExecuteVAT.Value;
				}
				if (model.DestinationCompanyCode != null && model.DestinationCompanyCode.HasValue)
				{
					result.DestinationCompanyCode = model.DestinationCompanyCode.Value;
				}
				if (model.DestinationCompanyLegalName != null && model.DestinationCompanyLegalName.HasValue)
				{
					result.DestinationCompanyLegalName = model.DestinationCompanyLegalName.Value;
				}
				if (model.DestinationCompanyVAT != null && model.DestinationCompanyVAT.HasValue)
				{
					result.DestinationCompanyVAT = model.DestinationCompanyVAT.Value;
				}
				if (model.UserThatExecute != null && model.UserThatExecute.HasValue)
				{
					result.UserThatExecute = model.UserThatExecute.Value;
				}
				if (model.UserThatExecuteName != null && model.UserThatExecuteName.HasValue)
				{
					result.UserThatExecuteName = model.UserThatExecuteName.Value;
				}
				// Unwrapped twice, like CreatedDate.
				if (model.NumberOfAttachements != null && model.NumberOfAttachements.HasValue)
				{
					result.NumberOfAttachements = model.NumberOfAttachements.Value.Value;
				}
				if (model.ProcedureReference != null && model.ProcedureReference.HasValue)
				{
					result.ProcedureReference = model.ProcedureReference.Value;
				}
				if (model.ProcedureUniqueIdentifier != null && model.ProcedureUniqueIdentifier.HasValue)
				{
					result.ProcedureUniqueIdentifier = model.ProcedureUniqueIdentifier.Value;
				}
				if (model.BuyerCompany != null && model.BuyerCompany.HasValue)
				{
					result.BuyerCompany = model.BuyerCompany.Value;
				}
				if (model.BuyerCompanyThatExecute != null && model.BuyerCompanyThatExecute.HasValue)
				{
					result.BuyerCompanyThatExecute = model.BuyerCompanyThatExecute.Value;
				}
				if (model.BuyerCompanyThatExecuteVAT != null && model.BuyerCompanyThatExecuteVAT.HasValue)
				{
					result.BuyerCompanyThatExecuteVAT = model.BuyerCompanyThatExecuteVAT.Value;
				}
				if (model.BuyerCountry != null && model.BuyerCountry.HasValue)
				{
					result.BuyerCountry = model.BuyerCountry.Value;
				}
				if (model.ProviderName != null && model.ProviderName.HasValue)
				{
					result.ProviderName = model.ProviderName.Value;
				}
				if (model.GeneratedTime != null && model.GeneratedTime.HasValue)
				{
					result.GeneratedTime = model.GeneratedTime.Value.Value;
				}
				if (model.TimeStampToken != null && model.TimeStampToken.HasValue)
				{
					result.TimeStampToken = model.TimeStampToken.Value;
				}
				if (model.HashData != null && model.HashData.HasValue)
				{
					result.HashData = model.HashData.Value;
				}
				// Unwrapped twice before assignment.
				if (model.ReceiptEvent != null && model.ReceiptEvent.HasValue)
				{
					result.ReceiptEvent = model.ReceiptEvent.Value.Value;
				}
				if (model.Scope != null && model.Scope.HasValue)
				{
					// The inner value is converted to ScopeDataContract and wrapped as a nullable,
					// so the contract field can stay null when the model has no scope.
					// DocumentType, IsSigned, SubmissionType, MessageType and ReceiptSide follow
					// the same pattern with their own contract types.
					result.Scope = new System.Nullable<ScopeDataContract>(model.Scope.Value.Value);
				}
				if (model.DocumentType != null && model.DocumentType.HasValue)
				{
					result.DocumentType = new System.Nullable<DocumentTypeDataContract>(model.DocumentType.Value.Value);
				}
				if (model.IsSigned != null && model.IsSigned.HasValue)
				{
					result.IsSigned = new System.Nullable<IsSignedDataContract>(model.IsSigned.Value.Value);
				}
				if (model.Hidden != null && model.Hidden.HasValue)
				{
					result.Hidden = model.Hidden.Value.Value;
				}
				if (model.PPI != null && model.PPI.HasValue)
				{
					result.PPI = model.PPI.Value;
				}
				if (model.DocumentReference != null && model.DocumentReference.HasValue)
				{
					result.DocumentReference = model.DocumentReference.Value;
				}
				if (model.DocumentDescription != null && model.DocumentDescription.HasValue)
				{
					result.DocumentDescription = model.DocumentDescription.Value;
				}
				if (model.LotsRepliedTo != null && model.LotsRepliedTo.HasValue)
				{
					result.LotsRepliedTo = model.LotsRepliedTo.Value;
				}
				if (model.SubmissionType != null && model.SubmissionType.HasValue)
				{
					result.SubmissionType = new System.Nullable<SubmissionTypeDataContract>(model.SubmissionType.Value.Value);
				}
				if (model.MessageType != null && model.MessageType.HasValue)
				{
					result.MessageType = new System.Nullable<MessageTypeDataContract>(model.MessageType.Value.Value);
				}
				// Collections are gated only on the collection being non-null; there is no
				// HasValue test for them.
				if (model.Attachments != null)
				{
					// Uses the TransformToCUDList overload defined in this partial adapter class,
					// as ReceiptRecipients does below.
					result.Attachments = TransformToCUDList(model.Attachments);
				}
				if (model.Documents != null)
				{
					// Document conversion goes through the Documents adapter.
					result.Documents = DocumentsModelsAdapter.TransformToCUDList(model.Documents);
				}
				if (model.ReceiptOwners != null)
				{
					// Owner conversion goes through the Common adapter.
					result.ReceiptOwners = CommonModelsAdapter.TransformToCUDList(model.ReceiptOwners);
				}
				if (model.ReceiptRecipients != null)
				{
					result.ReceiptRecipients = TransformToCUDList(model.ReceiptRecipients);
				}
				if (model.BuyerPPI != null && model.BuyerPPI.HasValue)
				{
					result.BuyerPPI = model.BuyerPPI.Value;
				}
				if (model.SupplierPPI != null && model.SupplierPPI.HasValue)
				{
					result.SupplierPPI = model.SupplierPPI.Value;
				}
				if (model.ReceiptSide != null && model.ReceiptSide.HasValue)
				{
					result.ReceiptSide = new System.Nullable<MessageOriginSideDataContract>(model.ReceiptSide.Value.Value);
				}
				if (model.EnvelopeLabel != null && model.EnvelopeLabel.HasValue)
				{
					result.EnvelopeLabel = model.EnvelopeLabel.Value;
				}
				// The key fields Id and VersionNumber are unwrapped twice, like the dates and
				// counts above.
				if (model.Id != null && model.Id.HasValue)
				{
					result.Id = model.Id.Value.Value;
				}
				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
				{
					result.UniqueIdentifier = model.UniqueIdentifier.Value;
				}
				if (model.FenlalioPackageReceiptId != null && model.FenlalioPackageReceiptId.HasValue)
				{
					result.FenlalioPackageReceiptId = model.FenlalioPackageReceiptId.Value;
				}
				if (model.VersionNumber != null && model.VersionNumber.HasValue)
				{
					result.VersionNumber = model.VersionNumber.Value.Value;
				}
			}
			// Either null or a contract in which only gated fields are set.
			return result;
		}
		/// <summary>
		/// Converts the children of a tree node into a list contract, one update contract per
		/// child.
		/// </summary>
		public static CustomListDataContract<FenlalioReceiptUpdateDataContract> TransformToUpdate(NodeBase<FenlalioReceiptModelValueNode> models)
		{
			CustomListDataContract<FenlalioReceiptUpdateDataContract> result = null;
			// A null node or a node without children yields null rather than an empty list, so
			// callers cannot tell the two cases apart by the result.
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<FenlalioReceiptUpdateDataContract>();
				// Items must be created before the loop adds to it.
				result.Items = new CustomList<FenlalioReceiptUpdateDataContract>();
				foreach (FenlalioReceiptModelValueNode node in models.ChildNodes)
				{
					// A child whose Value is null adds a null entry, because the single-model
					// overload returns null for it. For three children, Items holds three entries
					// in ChildNodes order.
					result.Items.Add(TransformToUpdate(node.Value));
				}
			}
			// Null, or a list with one entry per child node.
			return result;
		}
	}
}

/*
 * Converts a receipt model into a create data contract for the service layer. Each scalar field is
 * copied only when the model holds a value, so unset fields keep the contract's defaults. Nested
 * collections are handed to TransformToCUDList overloads of this adapter or of the documents and
 * common adapters. A second overload walks the children of a tree node and builds a list contract
 * by calling the single-model transform on each child's value. Both overloads return null instead
 * of an empty contract when there is nothing to convert.
 */
using System.Linq;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;

using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
	public static partial class VortalreceiverModelsAdapter
	{
	    #region Fenlalio.Proposalmonitor.FenlalioReceipt
        #region CUD Transform
        /// <summary>
        /// Builds a contract from one model; a null model gives a null result. Every optional field
        /// is guarded separately, so the contract carries only the values the model actually
        /// supplied, plus InternalUID.
        /// </summary>
        public static FenlalioReceiptCreateDataContract TransformToCreate(FenlalioReceiptModel model)
        {
            // Starting from null is what lets a null model fall straight through to the return as
            // null, instead of producing an empty contract.
            FenlalioReceiptCreateDataContract dataContract = null; 
            if (model != null)
            {
                // InternalUID is the one field copied without a guard, so it is set even when the
                // model leaves it at its default.
                dataContract = new FenlalioReceiptCreateDataContract
                {
					InternalUID = model.InternalUID
                };

                //Obs : -> CU from Generated

                #region CreatedDate 

                if (model.CreatedDate != null && model.CreatedDate.HasValue)
                    dataContract.CreatedDate = model.CreatedDate.Value.Value;

                #endregion

                #region CompanyThatExecute 

                // Each guard checks the wrapper for null before reading HasValue, because reading
                // HasValue on a missing wrapper would throw. A wrapper that exists but has no
                // value also leaves the contract field untouched, so "not supplied" stays apart
                // from a supplied value.
                if (model.CompanyThatExecute != null && model.CompanyThatExecute.HasValue)
                    dataContract.CompanyThatExecute = model.CompanyThatExecute.Value;

                #endregion

                #region CompanyLegalNameThatExecute 

                if (model.CompanyLegalNameThatExecute != null && model.CompanyLegalNameThatExecute.HasValue)
                    dataContract.CompanyLegalNameThatExecute = model.CompanyLegalNameThatExecute.Value;

                #endregion

                #region CompanyThatExecuteVAT 

                if (model.CompanyThatExecuteVAT != null && model.CompanyThatExecuteVAT.HasValue)
                    dataContract.CompanyThatExecuteVAT = model.CompanyThatExecuteVAT.Value;

                #endregion

                #region DestinationCompanyCode 

                if (model.DestinationCompanyCode != null && model.DestinationCompanyCode.HasValue)
                    dataContract.DestinationCompanyCode = model.DestinationCompanyCode.Value;

                #endregion

                #region DestinationCompanyLegalName 

                if (model.DestinationCompanyLegalName != null && model.DestinationCompanyLegalName.HasValue)
                    dataContract.DestinationCompanyLegalName = model.DestinationCompanyLegalName.Value;

                #endregion

                #region DestinationCompanyVAT 

                if (model.DestinationCompanyVAT != null && model.DestinationCompanyVAT.HasValue)
                    dataContract.DestinationCompanyVAT = model.DestinationCompanyVAT.Value;

                #endregion

                #region UserThatExecute 

                if (model.UserThatExecute != null && model.UserThatExecute.HasValue)
                    dataContract.UserThatExecute = model.UserThatExecute.Value;

                #endregion

                #region UserThatExecuteName 

                if (model.UserThatExecuteName != null && model.UserThatExecuteName.HasValue)
                    dataContract.UserThatExecuteName = model.UserThatExecuteName.Value;

                #endregion

                #region NumberOfAttachements 

                // Unlike the string-like fields, this one reads Value twice. The wrapper's value
                // is itself a wrapped value that must be unwrapped before assignment, the same
                // shape as CreatedDate, GeneratedTime and the enum-typed fields further down.
                if (model.NumberOfAttachements != null && model.NumberOfAttachements.HasValue)
                    dataContract.NumberOfAttachements = model.NumberOfAttachements.Value.Value;

                #endregion

                #region ProcedureReference 

                if (model.ProcedureReference != null && model.ProcedureReference.HasValue)
                    dataContract.ProcedureReference = model.ProcedureReference.Value;

                #endregion

                #region ProcedureUniqueIdentifier 

                if (model.ProcedureUniqueIdentifier != null && model.ProcedureUniqueIdentifier.HasValue)
                    dataContract.ProcedureUniqueIdentifier = model.ProcedureUniqueIdentifier.Value;

                #endregion

                #region BuyerCompany 

                if (model.BuyerCompany != null && model.BuyerCompany.HasValue)
                    dataContract.BuyerCompany = model.BuyerCompany.Value;

                #endregion

                #region BuyerCompanyThatExecute 

                if (model.BuyerCompanyThatExecute != null && model.BuyerCompanyThatExecute.HasValue)
                    dataContract.BuyerCompanyThatExecute = model.BuyerCompanyThatExecute.Value;

                #endregion

                #region BuyerCompanyThatExecuteVAT 

                if (model.BuyerCompanyThatExecuteVAT != null && model.BuyerCompanyThatExecuteVAT.HasValue)
                    dataContract.BuyerCompanyThatExecuteVAT = model.BuyerCompanyThatExecuteVAT.Value;

                #endregion

                #region BuyerCountry 

                if (model.BuyerCountry != null && model.BuyerCountry.HasValue)
                    dataContract.BuyerCountry = model.BuyerCountry.Value;

                #endregion

                #region ProviderName 

                if (model.ProviderName != null && model.ProviderName.HasValue)
                    dataContract.ProviderName = model.ProviderName.Value;

                #endregion

                #region GeneratedTime 

                // Same double unwrap as CreatedDate; only the outer wrapper is checked, so the
                // inner value is read as soon as the outer one reports HasValue.
                if (model.GeneratedTime != null && model.GeneratedTime.HasValue)
                    dataContract.GeneratedTime = model.GeneratedTime.Value.Value;

                #endregion

                #region TimeStampToken 

                if (model.TimeStampToken != null && model.TimeStampToken.HasValue)
                    dataContract.TimeStampToken = model.TimeStampToken.Value;

                #endregion

                #region HashData 

                if (model.HashData != null && model.HashData.HasValue)
                    dataContract.HashData = model.HashData.Value;

                #endregion

                #region ReceiptEvent [ReceiptEventDataContract] 

                // The enum-typed fields from here on take the inner value of their wrapper, so the
                // assignment goes to the contract's enum directly after the double Value read.
                if (model.ReceiptEvent != null && model.ReceiptEvent.HasValue)
                    dataContract.ReceiptEvent = model.ReceiptEvent.Value.Value;

                #endregion

                #region Scope [ScopeDataContract] 

                if (model.Scope != null && model.Scope.HasValue)
                    dataContract.Scope = model.Scope.Value.Value;

                #endregion

                #region DocumentType [DocumentTypeDataContract] 

                if (model.DocumentType != null && model.DocumentType.HasValue)
                    dataContract.DocumentType = model.DocumentType.Value.Value;

                #endregion

                #region IsSigned [IsSignedDataContract] 

                if (model.IsSigned != null && model.IsSigned.HasValue)
                    dataContract.IsSigned = model.IsSigned.Value.Value;

                #endregion

                #region Hidden 

                if (model.Hidden != null && model.Hidden.HasValue)
                    dataContract.Hidden = model.Hidden.Value.Value;

                #endregion

                #region PPI 

                // PPI, BuyerPPI and SupplierPPI are copied independently; setting one does not set
                // or clear the others.
                if (model.PPI != null && model.PPI.HasValue)
                    dataContract.PPI = model.PPI.Value;

                #endregion

                #region DocumentReference 

                if (model.DocumentReference != null && model.DocumentReference.HasValue)
                    dataContract.DocumentReference = model.DocumentReference.Value;

                #endregion

                #region DocumentDescription 

                if (model.DocumentDescription != null && model.DocumentDescription.HasValue)
                    dataContract.DocumentDescription = model.DocumentDescription.Value;

                #endregion

                #region LotsRepliedTo 

                if (model.LotsRepliedTo != null && model.LotsRepliedTo.HasValue)
                    dataContract.LotsRepliedTo = model.LotsRepliedTo.Value;

                #endregion

                #region SubmissionType [SubmissionTypeDataContract] 

                if (model.SubmissionType != null && model.SubmissionType.HasValue)
                    dataContract.SubmissionType = model.SubmissionType.Value.Value;

                #endregion

                #region MessageType [MessageTypeDataContract] 

                if (model.MessageType != null && model.MessageType.HasValue)
                    dataContract.MessageType = model.MessageType.Value.Value;

                #endregion

                #region Attachments 

                // Collections are guarded by a null check only, with no HasValue, so an empty but
                // non-null list is still transformed and sent. Attachments and ReceiptRecipients
                // go to this adapter's own TransformToCUDList overloads, picked by argument type.
                if (model.Attachments != null)
                    dataContract.Attachments = TransformToCUDList(model.Attachments);

                #endregion

                #region Documents 

                // Documents are converted by the documents adapter rather than by this one, so
                // their create, update and delete shape follows that adapter's rules.
                if (model.Documents != null)
                    dataContract.Documents = DocumentsModelsAdapter.TransformToCUDList(model.Documents);

                #endregion

                #region ReceiptOwners 

                // Owners are converted by the common adapter's list transform. Like every other
                // collection here, a null list leaves the contract property at its default.
                if (model.ReceiptOwners != null)
                    dataContract.ReceiptOwners = CommonModelsAdapter.TransformToCUDList(model.ReceiptOwners);

                #endregion

                #region ReceiptRecipients 

                // Recipients use this adapter's own overload, like Attachments. That overload is
                // picked by the type of ReceiptRecipients, not by the property name.
                if (model.ReceiptRecipients != null)
                    dataContract.ReceiptRecipients = TransformToCUDList(model.ReceiptRecipients);

                #endregion

                #region BuyerPPI 

                if (model.BuyerPPI != null && model.BuyerPPI.HasValue)
                    dataContract.BuyerPPI = model.BuyerPPI.Value;

                #endregion

                #region SupplierPPI 

                if (model.SupplierPPI != null && model.SupplierPPI.HasValue)
                    dataContract.SupplierPPI = model.SupplierPPI.Value;

                #endregion

                #region ReceiptSide [MessageOriginSideDataContract] 

                // ReceiptSide follows the same double unwrap as the other enum-typed fields.
                if (model.ReceiptSide != null && model.ReceiptSide.HasValue)
                    dataContract.ReceiptSide = model.ReceiptSide.Value.Value;

                #endregion

                #region EnvelopeLabel 

                if (model.EnvelopeLabel != null && model.EnvelopeLabel.HasValue)
                    dataContract.EnvelopeLabel = model.EnvelopeLabel.Value;

                #endregion

                // Id, UniqueIdentifier and FenlalioPackageReceiptId are copied even on create, so
                // a record that already carries them keeps them in the package.
                if (model.Id != null && model.Id.HasValue)
                    dataContract.Id = model.Id.Value.Value;

                // UniqueIdentifier takes a single Value, while Id above reads through two levels.
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                    dataContract.UniqueIdentifier = model.UniqueIdentifier.Value;

                // The package link is carried over like the other identity fields; with no value
                // it stays unset and the contract is not tied to a package.
                if (model.FenlalioPackageReceiptId != null && model.FenlalioPackageReceiptId.HasValue)
                    dataContract.FenlalioPackageReceiptId = model.FenlalioPackageReceiptId.Value;
            }
            // Returns either null or a contract holding InternalUID plus whichever guarded fields
            // had values.
            return dataContract;
        }


        /// <summary>
        /// Converts a tree of receipt models into a list contract. Only the direct children of the
        /// given node are visited, not deeper descendants, and each child's value goes through the
        /// single-model overload above.
        /// </summary>
        public static CustomListDataContract<FenlalioReceiptCreateDataContract> TransformToCreate(NodeBase<FenlalioReceiptModelValueNode> models)
        {
            CustomListDataContract<FenlalioReceiptCreateDataContract> listData = null;
            // A null node and a node without children both give null, not an empty list, so
            // callers must be ready for a null result.
            if (models != null && models.HasChildNodes)
            {
                listData = new CustomListDataContract<FenlalioReceiptCreateDataContract>();
                // Items is set explicitly right after construction so the Add calls below have a
                // list to append to.
                listData.Items = new CustomList<FenlalioReceiptCreateDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    // Each child adds exactly one entry, in child order. For example, three
                    // children where the second has a null Value give three entries, and the
                    // middle one is null because the single-model overload returns null for a null
                    // model.
                    listData.Items.Add(TransformToCreate(model.Value));
                }
            }
            // Holds one entry per child node, or null when there were no children.
            return listData;
        }


		#endregion      
        #endregion

	}
}

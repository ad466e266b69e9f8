/*
 * Converts a receipt model into its service data contract, one field at a time, plus a tree
 * overload that does the same for many receipts. The single-item Transform reads each model
 * property as a wrapper with a HasValue flag and copies only the values that are set, so anything
 * unset keeps the contract's default. Collection properties are handed to TransformToCUDList
 * overloads in this and the Documents and Common adapters, and audit data is copied last through
 * ModelHelper. The tree overload walks the root's direct child nodes and calls the single-item
 * Transform on each node's Value, so both paths share the same field rules.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;



using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;


namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models {
    /// <summary>
    /// Class that is used to transform FenlalioReceiptModel into FenlalioReceiptDataContract and vice-versa.
    /// </summary>
    public static partial class VortalreceiverModelsAdapter
    {
        #region Transformations for FenlalioReceiptModel and FenlalioReceiptDataContract
        /// <summary>
        /// Transforms FenlalioReceiptModel to FenlalioReceiptDataContract.
        /// </summary>
        public static FenlalioReceiptDataContract Transform(FenlalioReceiptModel model)
        {
             // Starts as null so that a null model returns null instead of an empty contract.
             FenlalioReceiptDataContract dataContract = null;
             if (model != null)
             {
                  // A fresh contract is built on every call, so a field the model leaves unset
                  // ends up with the contract type's default and not with any earlier value.
                  dataContract = new FenlalioReceiptDataContract();
                 
                 // InternalUID is copied with no HasValue test, unlike the fields after it.
                 if (model != null)
                     dataContract.InternalUID = model.InternalUID;
                 // Each wrapper is tested for both null and HasValue, so a missing wrapper and an
                 // unset one are treated alike and the field is skipped. Here .Value is read twice
                 // because the wrapper's value is itself unwrapped once more before assignment, as
                 // with the other date, number and flag fields below.
                 if (model.CreatedDate != null && model.CreatedDate.HasValue)
                     dataContract.CreatedDate = model.CreatedDate.Value.Value;
                 if (model.CompanyThatExecute != null && model.CompanyThatExecute.HasValue)
                     dataContract.CompanyThatExecute = model.CompanyThatExecute.Value;
                 if (model.CompanyLegalNameThatExecute != null && model.CompanyLegalNameThatExecute.HasValue)
                     dataContract.CompanyLegalNameThatExecute = model.CompanyLegalNameThatExecute.Value;
                 if (model.CompanyThatExecuteVAT != null && model.CompanyThatExecuteVAT.HasValue)
                     dataContract.CompanyThatExecuteVAT = model.CompanyThatExecuteVAT.Value;
                 if (model.DestinationCompanyCode != null && model.DestinationCompanyCode.HasValue)
                     dataContract.DestinationCompanyCode = model.DestinationCompanyCode.Value;
                 if (model.DestinationCompanyLegalName != null && model.DestinationCompanyLegalName.HasValue)
                     dataContract.DestinationCompanyLegalName = model.DestinationCompanyLegalName.Value;
                 if (model.DestinationCompanyVAT != null && model.DestinationCompanyVAT.HasValue)
                     dataContract.DestinationCompanyVAT = model.DestinationCompanyVAT.Value;
                 if (model.UserThatExecute != null && model.UserThatExecute.HasValue)
                     dataContract.UserThatExecute = model.UserThatExecute.Value;
                 if (model.UserThatExecuteName != null && model.UserThatExecuteName.HasValue)
                     dataContract.UserThatExecuteName = model.UserThatExecuteName.Value;
                 // The count takes the same two-step unwrap as the dates, so the contract gets the
                 // plain number and not the wrapper.
                 if (model.NumberOfAttachements != null && model.NumberOfAttachements.HasValue)
                     dataContract.NumberOfAttachements = model.NumberOfAttachements.Value.Value;
                 if (model.ProcedureReference != null && model.ProcedureReference.HasValue)
                     dataContract.ProcedureReference = model.ProcedureReference.Value;
                 if (model.ProcedureUniqueIdentifier != null && model.ProcedureUniqueIdentifier.HasValue)
                     dataContract.ProcedureUniqueIdentifier = model.ProcedureUniqueIdentifier.Value;
                 if (model.BuyerCompany != null && model.BuyerCompany.HasValue)
                     dataContract.BuyerCompany = model.BuyerCompany.Value;
                 if (model.BuyerCompanyThatExecute != null && model.BuyerCompanyThatExecute.HasValue)
                     dataContract.BuyerCompanyThatExecute = model.BuyerCompanyThatExecute.Value;
                 if (model.BuyerCompanyThatExecuteVAT != null && model.BuyerCompanyThatExecuteVAT.HasValue)
                     dataContract.BuyerCompanyThatExecuteVAT = model.BuyerCompanyThatExecuteVAT.Value;
                 if (model.BuyerCountry != null && model.BuyerCountry.HasValue)
                     dataContract.BuyerCountry = model.BuyerCountry.Value;
                 if (model.ProviderName != null && model.ProviderName.HasValue)
                     dataContract.ProviderName = model.ProviderName.Value;
                 if (model.GeneratedTime != null && model.GeneratedTime.HasValue)
                     dataContract.GeneratedTime = model.GeneratedTime.Value.Value;
                 if (model.TimeStampToken != null && model.TimeStampToken.HasValue)
                     dataContract.TimeStampToken = model.TimeStampToken.Value;
                 if (model.HashData != null && model.HashData.HasValue)
                     dataContract.HashData = model.HashData.Value;
                 if (model.ReceiptEvent != null && model.ReceiptEvent.HasValue)
                     dataContract.ReceiptEvent = model.ReceiptEvent.Value.Value;
                 // The explicit cast to the nullable contract enum keeps the numeric value and not
                 // the name, so Scope, DocumentType, IsSigned, SubmissionType, MessageType and
                 // ReceiptSide rely on the model and contract enums using the same numbers for the
                 // same members.
                 if (model.Scope != null && model.Scope.HasValue)
                     dataContract.Scope = (ScopeDataContract?)model.Scope.Value.Value;
                 if (model.DocumentType != null && model.DocumentType.HasValue)
                     dataContract.DocumentType = (DocumentTypeDataContract?)model.DocumentType.Value.Value;
                 if (model.IsSigned != null && model.IsSigned.HasValue)
                     dataContract.IsSigned = (IsSignedDataContract?)model.IsSigned.Value.Value;
                 if (model.Hidden != null && model.Hidden.HasValue)
                     dataContract.Hidden = model.Hidden.Value.Value;
                 if (model.PPI != null && model.PPI.HasValue)
                     dataContract.PPI = model.PPI.Value;
                 if (model.DocumentReference != null && model.DocumentReference.HasValue)
                     dataContract.DocumentReference = model.DocumentReference.Value;
                 if (model.DocumentDescription != null && model.DocumentDescription.HasValue)
                     dataContract.DocumentDescription = model.DocumentDescription.Value;
                 if (model.LotsRepliedTo != null && model.LotsRepliedTo.HasValue)
                     dataContract.LotsRepliedTo = model.LotsRepliedTo.Value;
                 if (model.SubmissionType != null && model.SubmissionType.HasValue)
                     dataContract.SubmissionType = (SubmissionTypeDataContract?)model.SubmissionType.Value.Value;
                 if (model.MessageType != null && model.MessageType.HasValue)
                     dataContract.MessageType = (MessageTypeDataContract?)model.MessageType.Value.Value;
                 // Collections are checked only for null, not HasValue, and are converted as whole
                 // lists by TransformToCUDList. The unqualified calls here and for
                 // ReceiptRecipients resolve within this adapter class, while Documents and
                 // ReceiptOwners go to the Documents and Common adapters.
                 if (model.Attachments != null)
                     dataContract.Attachments = TransformToCUDList(model.Attachments);
                     
                 // Documents are converted by the Documents adapter, so any change in how document
                 // lists map must be made there.
                 if (model.Documents != null)
                     dataContract.Documents = DocumentsModelsAdapter.TransformToCUDList(model.Documents);
                     
                 if (model.ReceiptOwners != null)
                     dataContract.ReceiptOwners = CommonModelsAdapter.TransformToCUDList(model.ReceiptOwners);
                     
                 if (model.ReceiptRecipients != null)
                     dataContract.ReceiptRecipients = TransformToCUDList(model.ReceiptRecipients);
                     
                 if (model.BuyerPPI != null && model.BuyerPPI.HasValue)
                     dataContract.BuyerPPI = model.BuyerPPI.Value;
                 if (model.SupplierPPI != null && model.SupplierPPI.HasValue)
                     dataContract.SupplierPPI = model.SupplierPPI.Value;
                 // ReceiptSide uses the same numeric cast as the earlier enums, this time into the
                 // message origin side contract type.
                 if (model.ReceiptSide != null && model.ReceiptSide.HasValue)
                     dataContract.ReceiptSide = (MessageOriginSideDataContract?)model.ReceiptSide.Value.Value;
                 if (model.EnvelopeLabel != null && model.EnvelopeLabel.HasValue)
                     dataContract.EnvelopeLabel = model.EnvelopeLabel.Value;
                 if (model.Id != null && model.Id.HasValue)
                     dataContract.Id = model.Id.Value.Value;
                 if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                     dataContract.UniqueIdentifier = model.UniqueIdentifier.Value;
                 if (model.FenlalioPackageReceiptId != null && model.FenlalioPackageReceiptId.HasValue)
                     dataContract.FenlalioPackageReceiptId = model.FenlalioPackageReceiptId.Value;

                 // Audit data is copied only after all the field assignments above, and only for a
                 // non-null model, because ModelHelper needs both the finished contract and the
                 // source model.
                 ModelHelper.FillAuditData(dataContract, model);
             }
             return dataContract;        
        }

        /// <summary>
        /// Transforms NodeBase<FenlalioReceiptModelValueNode> to collection of FenlalioReceiptDataContract.
        /// </summary>
        public static CustomListDataContract<FenlalioReceiptDataContract> Transform(NodeBase<FenlalioReceiptModelValueNode> models)
        {
            // Stays null when the root is null or has no children, so callers get null and not an
            // empty list. For example, a root with no child nodes gives null, while a root with
            // three children gives a list of three.
            CustomListDataContract<FenlalioReceiptDataContract> dataContracts = null;
            if (models != null && models.HasChildNodes)
            {
                // The wrapper and its Items list are both created here because Items is not set by
                // the wrapper itself in the shown code, and Add would need it.
                dataContracts = new CustomListDataContract<FenlalioReceiptDataContract>();
                dataContracts.Items = new CustomList<FenlalioReceiptDataContract>();
                // Only the root's direct ChildNodes are read, in their order. Each node's Value
                // passes through the single-item Transform, so a child whose Value is null adds a
                // null entry and not a skipped one.
                foreach (FenlalioReceiptModelValueNode model in models.ChildNodes)
                    dataContracts.Items.Add(Transform(model.Value));
            }
            // Returns either null or a list with one entry per child node, in child order.
            return dataContracts;
        }

        #endregion
    }
}

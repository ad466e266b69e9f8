/*
 * Copies the response of the InitDocumentUploaderModel service into this controller's page model,
 * one property at a time. Each property is written only when the response actually carries a
 * value. Reference fields must be non-null, three list fields must also hold at least one item,
 * and DocumentInfoIndex must have a value. After each write, the property's OriginalValue is set
 * to the value just stored, so what was loaded becomes the starting point for that property.
 * Nested service types pass through DocumentsModelsAdapter or CoreModelsAdapter, which also
 * receive the model's current value. OnAfterFillModel runs last, after every property has been
 * handled.
 */
namespace Fenlalio.Receiver.Mvc.Documents.Controllers.Generated
{
    using System.Linq;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.Receiver.Mvc.Core.Models;
    using Fenlalio.Receiver.Mvc.Documents.Models;
    using Fenlalio.Receiver.Services.Contracts.Core;
    using Fenlalio.Receiver.Services.Contracts.Documents;

    /// <summary>
    /// The DocumentUploader super type. This is the controller holder for the DocumentUploader page, inherites from FenlalioReceiverControllerBase
    /// </summary>
    public abstract partial class DocumentUploaderControllerGenerated : FenlalioReceiverControllerBase<DocumentUploaderModel>
    {
        #region Protected methods
        /// <summary>
        /// Fills the properties of the current model using the parameters from resp object
        /// </summary>
        /// <param name="resp">
        /// Service response from service InitDocumentUploaderModel
        /// </param>
        protected virtual void FillModel(InitDocumentUploaderModelResponseMessage resp)
        {
           // A null field in the response is skipped, so the model keeps whatever ProposalModelKey
           // already held. This method never clears a model property.
           if (resp.ProposalModelKey != null)
           {
                Model.ProposalModelKey.Value = resp.ProposalModelKey;
                // OriginalValue is read back from Value after the assignment, so both hold the
                // same value once filling ends. For a reference type they hold the same reference.
                Model.ProposalModelKey.OriginalValue = Model.ProposalModelKey.Value;
           }
           // An empty list counts as absent. A response with zero roles leaves the model's
           // existing AllDocumentsRole value in place instead of emptying it.
           if (resp.AllDocumentsRole != null && resp.AllDocumentsRole.Count > 0)
           {
                // The adapter is passed the model's current value together with the response list.
                // Its result depends on how the adapter combines the two, and that result becomes
                // the new Value.
                Model.AllDocumentsRole.Value = DocumentsModelsAdapter.Transform(Model.AllDocumentsRole.Value, resp.AllDocumentsRole);
                Model.AllDocumentsRole.OriginalValue = Model.AllDocumentsRole.Value;
           }
           if (resp.DocumentInfo != null)
           {
                Model.DocumentInfo.Value = resp.DocumentInfo;
                Model.DocumentInfo.OriginalValue = Model.DocumentInfo.Value;
           }
           if (resp.Country != null)
           {
                Model.Country.Value = resp.Country;
                Model.Country.OriginalValue = Model.Country.Value;
           }
           if (resp.VatNumber != null)
           {
                Model.VatNumber.Value = resp.VatNumber;
                Model.VatNumber.OriginalValue = Model.VatNumber.Value;
           }
           if (resp.Username != null)
           {
                Model.Username.Value = resp.Username;
                Model.Username.OriginalValue = Model.Username.Value;
           }
           if (resp.ProcedureReference != null)
           {
                Model.ProcedureReference.Value = resp.ProcedureReference;
                Model.ProcedureReference.OriginalValue = Model.ProcedureReference.Value;
           }
           if (resp.ProposalReference != null)
           {
                Model.ProposalReference.Value = resp.ProposalReference;
                Model.ProposalReference.OriginalValue = Model.ProposalReference.Value;
           }
           if (resp.RolesLov != null)
           {
                Model.RolesLov.Value = resp.RolesLov;
                Model.RolesLov.OriginalValue = Model.RolesLov.Value;
           }
           if (resp.FenlalioReceiverReceipt != null)
           {
                // The receipt is the only property here mapped through CoreModelsAdapter. It
                // follows the same pattern of passing the current model value and then copying the
                // result into OriginalValue.
                Model.FenlalioReceiverReceipt.Value = CoreModelsAdapter.Transform(Model.FenlalioReceiverReceipt.Value, resp.FenlalioReceiverReceipt);
                Model.FenlalioReceiverReceipt.OriginalValue = Model.FenlalioReceiverReceipt.Value;
           }
           if (resp.HashData != null)
           {
                Model.HashData.Value = resp.HashData;
                Model.HashData.OriginalValue = Model.HashData.Value;
           }
           if (resp.TimeStampResponseField != null)
           {
                Model.TimeStampResponseField.Value = resp.TimeStampResponseField;
                Model.TimeStampResponseField.OriginalValue = Model.TimeStampResponseField.Value;
           }
           if (resp.Authority != null)
           {
                Model.Authority.Value = resp.Authority;
                Model.Authority.OriginalValue = Model.Authority.Value;
           }
           // DocumentToAddBatch, CurrentMasterFile and CurrentSignatureFile are guarded by a null
           // check only, with no Count test. A non-null response value always reaches the adapter.
           if (resp.DocumentToAddBatch != null)
           {
                Model.DocumentToAddBatch.Value = DocumentsModelsAdapter.Transform(Model.DocumentToAddBatch.Value, resp.DocumentToAddBatch);
                Model.DocumentToAddBatch.OriginalValue = Model.DocumentToAddBatch.Value;
           }
           if (resp.CurrentMasterFile != null)
           {
                Model.CurrentMasterFile.Value = DocumentsModelsAdapter.Transform(Model.CurrentMasterFile.Value, resp.CurrentMasterFile);
                Model.CurrentMasterFile.OriginalValue = Model.CurrentMasterFile.Value;
           }
           if (resp.CurrentSignatureFile != null)
           {
                Model.CurrentSignatureFile.Value = DocumentsModelsAdapter.Transform(Model.CurrentSignatureFile.Value, resp.CurrentSignatureFile);
                Model.CurrentSignatureFile.OriginalValue = Model.CurrentSignatureFile.Value;
           }
           // Like AllDocumentsRole, ExternalSignatures is replaced only when the response list has
           // at least one entry. A list with zero entries leaves the model unchanged.
           if (resp.ExternalSignatures != null && resp.ExternalSignatures.Count > 0)
           {
                Model.ExternalSignatures.Value = DocumentsModelsAdapter.Transform(Model.ExternalSignatures.Value, resp.ExternalSignatures);
                Model.ExternalSignatures.OriginalValue = Model.ExternalSignatures.Value;
           }
           // The same non-empty rule applies to DocumentsToUpload. If the service wants the
           // model's list cleared, it cannot do so through this method.
           if (resp.DocumentsToUpload != null && resp.DocumentsToUpload.Count > 0)
           {
                Model.DocumentsToUpload.Value = DocumentsModelsAdapter.Transform(Model.DocumentsToUpload.Value, resp.DocumentsToUpload);
                Model.DocumentsToUpload.OriginalValue = Model.DocumentsToUpload.Value;
           }
           if (resp.Description != null)
           {
                Model.Description.Value = resp.Description;
                Model.Description.OriginalValue = Model.Description.Value;
           }
           if (resp.CurrentRole != null)
           {
                Model.CurrentRole.Value = resp.CurrentRole;
                Model.CurrentRole.OriginalValue = Model.CurrentRole.Value;
           }
           if (resp.CreatedSignatureHash != null)
           {
                Model.CreatedSignatureHash.Value = resp.CreatedSignatureHash;
                Model.CreatedSignatureHash.OriginalValue = Model.CreatedSignatureHash.Value;
           }
           if (resp.CreatedSignatureIdx != null)
           {
                Model.CreatedSignatureIdx.Value = resp.CreatedSignatureIdx;
                Model.CreatedSignatureIdx.OriginalValue = Model.CreatedSignatureIdx.Value;
           }
           if (resp.CreatedSignatureName != null)
           {
                Model.CreatedSignatureName.Value = resp.CreatedSignatureName;
                Model.CreatedSignatureName.OriginalValue = Model.CreatedSignatureName.Value;
           }
           if (resp.Hash1 != null)
           {
                Model.Hash1.Value = resp.Hash1;
                Model.Hash1.OriginalValue = Model.Hash1.Value;
           }
           if (resp.Hash2 != null)
           {
                Model.Hash2.Value = resp.Hash2;
                Model.Hash2.OriginalValue = Model.Hash2.Value;
           }
           if (resp.Hash3 != null)
           {
                Model.Hash3.Value = resp.Hash3;
                Model.Hash3.OriginalValue = Model.Hash3.Value;
           }
           // ChunkNumber, DataBase64 and FileName are each checked on their own. A response can
           // therefore update any subset of them and leave the rest as they were.
           if (resp.ChunkNumber != null)
           {
                Model.ChunkNumber.Value = resp.ChunkNumber;
                Model.ChunkNumber.OriginalValue = Model.ChunkNumber.Value;
           }
           if (resp.DataBase64 != null)
           {
                Model.DataBase64.Value = resp.DataBase64;
                Model.DataBase64.OriginalValue = Model.DataBase64.Value;
           }
           if (resp.FileName != null)
           {
                Model.FileName.Value = resp.FileName;
                Model.FileName.OriginalValue = Model.FileName.Value;
           }
            // HasValue shows that DocumentInfoIndex is a nullable value type. A missing index
            // leaves the model's index unchanged, while an index of 0 still has a value and is
            // copied.
            if (resp.DocumentInfoIndex.HasValue)
            {
                Model.DocumentInfoIndex.Value = resp.DocumentInfoIndex;
                // This is the last property to be filled. OnAfterFillModel runs only after it, so
                // the hook sees the model with every property from the response already applied.
                Model.DocumentInfoIndex.OriginalValue = Model.DocumentInfoIndex.Value;
            }
  
            // Call hook
            OnAfterFillModel();
        }
        #endregion
    }
}

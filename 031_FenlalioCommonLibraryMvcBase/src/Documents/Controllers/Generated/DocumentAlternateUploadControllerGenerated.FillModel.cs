/*
 * Copies the fields of an init response for the alternate document upload screen into the
 * controller's model, one field at a time, and then hands control to OnAfterFillModel. Each model
 * field has a Value and an OriginalValue, and each field that gets copied has both set to the
 * incoming value, so the model starts with no difference between its current and original state.
 * Fields the response leaves null are skipped, and so are list fields it leaves null or empty, so
 * whatever the model already held for them stays. List-shaped fields go through
 * DocumentsModelsAdapter.Transform, which receives the model's current value along with the
 * response list.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

    public abstract partial class DocumentAlternateUploadControllerGenerated : AlneDexMVCControllerBase<DocumentAlternateUploadModel>
    {
        /// <summary>
        /// Reads resp without checking it for null, so callers must pass a response object. None of
        /// the blocks reads another field, so their order among themselves does not change the
        /// result. OnAfterFillModel must stay last so that it sees the completed model.
        /// </summary>
        protected virtual void FillModel(Fenlalio.CommonLibrary.Services.Contracts.Documents.InitDocumentAlternateUploadModelResponseMessage resp)
        {
            // Null and empty lists are both treated as absent. With Count 0 the existing Documents
            // value and its OriginalValue are left as they were rather than cleared.
            if (resp.Documents != null && resp.Documents.Count > 0)
            {
                // Transform receives the model's current Value as its first argument alongside the
                // response list, and its result replaces Value.
                this.Model.Documents.Value = DocumentsModelsAdapter.Transform(this.Model.Documents.Value, resp.Documents);
                // Setting OriginalValue right after Value marks the field as matching what the
                // response supplied. The same pairing repeats for every field below.
                this.Model.Documents.OriginalValue = this.Model.Documents.Value;
            }
            if (resp.DocumentsToProcess != null && resp.DocumentsToProcess.Count > 0)
            {
                this.Model.DocumentsToProcess.Value = DocumentsModelsAdapter.Transform(this.Model.DocumentsToProcess.Value, resp.DocumentsToProcess);
                this.Model.DocumentsToProcess.OriginalValue = this.Model.DocumentsToProcess.Value;
            }
            // Single-value fields need only a null check. Any non-null value is copied and
            // replaces the model's, including an empty or default one.
            if (resp.StorageType != null)
            {
                this.Model.StorageType.Value = resp.StorageType;
                this.Model.StorageType.OriginalValue = this.Model.StorageType.Value;
            }
            if (resp.SignatureType != null)
            {
                this.Model.SignatureType.Value = resp.SignatureType;
                this.Model.SignatureType.OriginalValue = this.Model.SignatureType.Value;
            }
            if (resp.OverrideFile != null)
            {
                this.Model.OverrideFile.Value = resp.OverrideFile;
                this.Model.OverrideFile.OriginalValue = this.Model.OverrideFile.Value;
            }
            if (resp.SignedFile != null)
            {
                this.Model.SignedFile.Value = resp.SignedFile;
                this.Model.SignedFile.OriginalValue = this.Model.SignedFile.Value;
            }
            if (resp.NewFileName != null)
            {
                this.Model.NewFileName.Value = resp.NewFileName;
                this.Model.NewFileName.OriginalValue = this.Model.NewFileName.Value;
            }
            if (resp.MasterFileName != null)
            {
                this.Model.MasterFileName.Value = resp.MasterFileName;
                this.Model.MasterFileName.OriginalValue = this.Model.MasterFileName.Value;
            }
            // BlackList and WhiteList follow the same null-or-empty rule as Documents, each
            // transformed against its own current model value.
            if (resp.BlackList != null && resp.BlackList.Count > 0)
            {
                this.Model.BlackList.Value = DocumentsModelsAdapter.Transform(this.Model.BlackList.Value, resp.BlackList);
                this.Model.BlackList.OriginalValue = this.Model.BlackList.Value;
            }
            if (resp.WhiteList != null && resp.WhiteList.Count > 0)
            {
                this.Model.WhiteList.Value = DocumentsModelsAdapter.Transform(this.Model.WhiteList.Value, resp.WhiteList);
                this.Model.WhiteList.OriginalValue = this.Model.WhiteList.Value;
            }
            // Unlike WhiteList above, WhiteListIds is checked only for null. A non-null value
            // therefore replaces the model's value without any Count test.
            if (resp.WhiteListIds != null)
            {
                this.Model.WhiteListIds.Value = resp.WhiteListIds;
                this.Model.WhiteListIds.OriginalValue = this.Model.WhiteListIds.Value;
            }
            if (resp.ProcessCodeBuyer != null)
            {
                this.Model.ProcessCodeBuyer.Value = resp.ProcessCodeBuyer;
                this.Model.ProcessCodeBuyer.OriginalValue = this.Model.ProcessCodeBuyer.Value;
            }
            if (resp.ProcessCodeSupplier != null)
            {
                this.Model.ProcessCodeSupplier.Value = resp.ProcessCodeSupplier;
                this.Model.ProcessCodeSupplier.OriginalValue = this.Model.ProcessCodeSupplier.Value;
            }
            if (resp.SaveToCompanyDocs != null)
            {
                this.Model.SaveToCompanyDocs.Value = resp.SaveToCompanyDocs;
                this.Model.SaveToCompanyDocs.OriginalValue = this.Model.SaveToCompanyDocs.Value;
            }
            if (resp.SaveToCompanyDocsCheckBox != null)
            {
                this.Model.SaveToCompanyDocsCheckBox.Value = resp.SaveToCompanyDocsCheckBox;
                this.Model.SaveToCompanyDocsCheckBox.OriginalValue = this.Model.SaveToCompanyDocsCheckBox.Value;
            }
            if (resp.SaveToCompanyDocsCheckBoxDisable != null)
            {
                this.Model.SaveToCompanyDocsCheckBoxDisable.Value = resp.SaveToCompanyDocsCheckBoxDisable;
                this.Model.SaveToCompanyDocsCheckBoxDisable.OriginalValue = this.Model.SaveToCompanyDocsCheckBoxDisable.Value;
            }
            if (resp.FileTypesToFilter != null)
            {
                this.Model.FileTypesToFilter.Value = resp.FileTypesToFilter;
                this.Model.FileTypesToFilter.OriginalValue = this.Model.FileTypesToFilter.Value;
            }
            if (resp.HideXML != null)
            {
                this.Model.HideXML.Value = resp.HideXML;
                this.Model.HideXML.OriginalValue = this.Model.HideXML.Value;
            }
            if (resp.IsAsync != null)
            {
                this.Model.IsAsync.Value = resp.IsAsync;
                this.Model.IsAsync.OriginalValue = this.Model.IsAsync.Value;
            }
            if (resp.CustomOwnerCodes != null && resp.CustomOwnerCodes.Count > 0)
            {
                // Owner codes are rebuilt here rather than passed through Transform. A fresh node
                // replaces any previous tree, and one StringValueNode child is added for each
                // entry that Items yields, in that order. For example, Items yielding three codes
                // gives a node with three children. A null list, or one with Count 0, leaves the
                // previous tree and its OriginalValue in place.
                this.Model.CustomOwnerCodes.Value = new MvcLib.TreeModel.NodeBase<MvcLib.TreeModel.ValueNodes.StringValueNode>();
                // OriginalValue is assigned before the children are added, and it is set to the
                // node just created.
                this.Model.CustomOwnerCodes.OriginalValue = this.Model.CustomOwnerCodes.Value;
                foreach (var value in resp.CustomOwnerCodes.Items)
                    this.Model.CustomOwnerCodes.Value.AddChildNode(new MvcLib.TreeModel.ValueNodes.StringValueNode(value));
            }
            if (resp.CustomOwnerTypes != null && resp.CustomOwnerTypes.Count > 0)
            {
                // The same rebuild as for CustomOwnerCodes, applied to CustomOwnerTypes with its
                // own fresh node.
                this.Model.CustomOwnerTypes.Value = new MvcLib.TreeModel.NodeBase<MvcLib.TreeModel.ValueNodes.StringValueNode>();
                this.Model.CustomOwnerTypes.OriginalValue = this.Model.CustomOwnerTypes.Value;
                foreach (var value in resp.CustomOwnerTypes.Items)
                    this.Model.CustomOwnerTypes.Value.AddChildNode(new MvcLib.TreeModel.ValueNodes.StringValueNode(value));
            }
            // There is no null check here, so the response value is always copied. A default value
            // in resp overwrites whatever the model held, unlike the guarded fields around it.
            this.Model.CallbackUseOpenerWindowProxy.Value = resp.CallbackUseOpenerWindowProxy;
            this.Model.CallbackUseOpenerWindowProxy.OriginalValue = this.Model.CallbackUseOpenerWindowProxy.Value;
            if (resp.FileUploading != null)
            {
                this.Model.FileUploading.Value = resp.FileUploading;
                this.Model.FileUploading.OriginalValue = this.Model.FileUploading.Value;
            }
            if (resp.FileId != null)
            {
                this.Model.FileId.Value = resp.FileId;
                this.Model.FileId.OriginalValue = this.Model.FileId.Value;
            }
            if (resp.OriginalPerspective != null)
            {
                this.Model.OriginalPerspective.Value = resp.OriginalPerspective;
                this.Model.OriginalPerspective.OriginalValue = this.Model.OriginalPerspective.Value;
            }
            if (resp.ClientHasOldIE != null)
            {
                this.Model.ClientHasOldIE.Value = resp.ClientHasOldIE;
                this.Model.ClientHasOldIE.OriginalValue = this.Model.ClientHasOldIE.Value;
            }
            if (resp.StayHere != null)
            {
                this.Model.StayHere.Value = resp.StayHere;
                this.Model.StayHere.OriginalValue = this.Model.StayHere.Value;
            }
            if (resp.DisableAlternateUpload != null)
            {
                this.Model.DisableAlternateUpload.Value = resp.DisableAlternateUpload;
                this.Model.DisableAlternateUpload.OriginalValue = this.Model.DisableAlternateUpload.Value;
            }
            // FromJava is likewise copied unconditionally, whatever resp holds, with OriginalValue
            // following it.
            this.Model.FromJava.Value = resp.FromJava;
            this.Model.FromJava.OriginalValue = this.Model.FromJava.Value;
            // The remaining single-value fields return to the null-guarded pattern, so a null in
            // resp keeps the model's earlier value.
            if (resp.CheckTimestampBalance != null)
            {
                this.Model.CheckTimestampBalance.Value = resp.CheckTimestampBalance;
                this.Model.CheckTimestampBalance.OriginalValue = this.Model.CheckTimestampBalance.Value;
            }
            if (resp.ParentUniqueIdentifier != null)
            {
                this.Model.ParentUniqueIdentifier.Value = resp.ParentUniqueIdentifier;
                this.Model.ParentUniqueIdentifier.OriginalValue = this.Model.ParentUniqueIdentifier.Value;
            }
            if (resp.Market != null)
            {
                this.Model.Market.Value = resp.Market;
                this.Model.Market.OriginalValue = this.Model.Market.Value;
            }
            // The classification entry lists and AllowedList are skipped when null or empty, like
            // Documents. Otherwise each is passed through Transform together with its own current
            // model value.
            if (resp.DocClassificationEntries != null && resp.DocClassificationEntries.Count > 0)
            {
                this.Model.DocClassificationEntries.Value = DocumentsModelsAdapter.Transform(this.Model.DocClassificationEntries.Value, resp.DocClassificationEntries);
                this.Model.DocClassificationEntries.OriginalValue = this.Model.DocClassificationEntries.Value;
            }
            if (resp.FilteredDocClassificationEntries != null && resp.FilteredDocClassificationEntries.Count > 0)
            {
                this.Model.FilteredDocClassificationEntries.Value = DocumentsModelsAdapter.Transform(this.Model.FilteredDocClassificationEntries.Value, resp.FilteredDocClassificationEntries);
                this.Model.FilteredDocClassificationEntries.OriginalValue = this.Model.FilteredDocClassificationEntries.Value;
            }
            if (resp.AllowedList != null && resp.AllowedList.Count > 0)
            {
                this.Model.AllowedList.Value = DocumentsModelsAdapter.Transform(this.Model.AllowedList.Value, resp.AllowedList);
                this.Model.AllowedList.OriginalValue = this.Model.AllowedList.Value;
            }
            // Runs after every field above has been copied, so an override of OnAfterFillModel can
            // read or adjust the finished model.
            this.OnAfterFillModel();
        }
    }
}

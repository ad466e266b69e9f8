/*
 * Copies the data of a document-edit init response into the controller's DocumentEditModel, one
 * property at a time, and then hands control to OnAfterFillModel. Each property is read through
 * the generated response type. Plain values are copied straight across. Nested objects and lists
 * go through DocumentsModelsAdapter, CommonModelsAdapter or CertificatekbModelsAdapter, which
 * receive the model's current value together with the response value. After each assignment
 * OriginalValue is set to the new Value, so a freshly loaded field starts with both equal, while
 * fields the response leaves null, or lists it sends empty, are skipped and keep whatever the
 * model already held.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models;


namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	public abstract partial class DocumentEditControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentEditModel>
    {
        #region FillModel
		/// <summary>
		/// Expects a non-null resp, because a null one makes the first property read below throw
		/// NullReferenceException before any model field is touched. Each block reads one response
		/// property and writes one model property pair, and only the final OnAfterFillModel call
		/// depends on its position. Being virtual, the method can be replaced by a derived
		/// controller, or called from it and extended.
		/// </summary>
		protected virtual void FillModel(Fenlalio.CommonLibrary.Services.Contracts.Documents.InitDocumentEditModelResponseMessage resp)
		{
// Null means the response carries no signature type, and in that case the test leaves the model's
// existing SignatureType untouched rather than overwriting it with null.
if(((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).SignatureType != null)
{
    Model.SignatureType.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).SignatureType;
    // Setting OriginalValue right after Value makes the two match once the field is loaded, so any
    // later difference between them comes from changes made after FillModel ran. Every block below
    // repeats this pair in this order, since OriginalValue takes whatever Value holds at that
    // moment.
    Model.SignatureType.OriginalValue = Model.SignatureType.Value;
}
if(((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).AppletInitData != null)
{
    Model.AppletInitData.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).AppletInitData;
    Model.AppletInitData.OriginalValue = Model.AppletInitData.Value;
}
// SignatureDate follows the same null rule, so a response without a date keeps whatever date the
// model held before this call.
if(((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).SignatureDate != null)
{
    Model.SignatureDate.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).SignatureDate;
    Model.SignatureDate.OriginalValue = Model.SignatureDate.Value;
}
// DocumentToEdit is a nested object, so it is mapped into the model's own type by the adapter
// instead of being copied directly.
if(((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).DocumentToEdit != null)
{
    // Transform receives the current model value as well as the response object, and its return
    // value replaces Value. What it does with the current value is decided by that adapter
    // overload, which is worth checking before changing this line.
    Model.DocumentToEdit.Value = DocumentsModelsAdapter.Transform(Model.DocumentToEdit.Value, ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).DocumentToEdit);
    Model.DocumentToEdit.OriginalValue = Model.DocumentToEdit.Value;
}
// DocumentUploadedBy is copied directly, not adapted, even though it sits next to DocumentToEdit.
if(((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).DocumentUploadedBy != null)
{
    Model.DocumentUploadedBy.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).DocumentUploadedBy;
    Model.DocumentUploadedBy.OriginalValue = Model.DocumentUploadedBy.Value;
}
if(((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).DocumentTags != null && ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).DocumentTags.Count > 0)
{
    Model.DocumentTags.Value = DocumentsModelsAdapter.Transform(Model.DocumentTags.Value, ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).DocumentTags);
    Model.DocumentTags.OriginalValue = Model.DocumentTags.Value;
}
// Follows the same non-null and non-empty rule as the tags: with three signatures in the response
// the adapter is called, and with zero it is not called and the model keeps its previous
// signatures.
if(((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).DocumentSignatures != null && ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).DocumentSignatures.Count > 0)
{
    Model.DocumentSignatures.Value = DocumentsModelsAdapter.Transform(Model.DocumentSignatures.Value, ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).DocumentSignatures);
    Model.DocumentSignatures.OriginalValue = Model.DocumentSignatures.Value;
}
// SelectedSignatures is the only list not passed through an adapter, and is instead rebuilt as a
// tree of Int64ValueNode children. The emptiness check uses Count on the collection itself, while
// the loop below walks its Items.
if(((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).SelectedSignatures != null && ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).SelectedSignatures.Count > 0)
{
    // A fresh root node is created, so any signatures previously selected in the model are dropped
    // rather than merged, unlike the Transform-based lists that receive the old value.
    Model.SelectedSignatures.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
    // OriginalValue is assigned before any child is added, while the new root is still empty.
    // Whether it later shows the children added through Value depends on NodeBase being a
    // reference type shared by both properties.
    Model.SelectedSignatures.OriginalValue = Model.SelectedSignatures.Value;
    foreach (var current in ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).SelectedSignatures.Items)
    {
        // Each item becomes one child, in the order the response lists them: for Items 5 and 9 the
        // root ends with two children, Int64ValueNode(5) then Int64ValueNode(9). Duplicates are
        // not filtered, so a repeated id yields a repeated child.
        Model.SelectedSignatures.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(current));
    }
}
// DocumentUsageList is mapped by CommonModelsAdapter rather than DocumentsModelsAdapter, with the
// same rule that an empty list leaves the model's value alone.
if(((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).DocumentUsageList != null && ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).DocumentUsageList.Count > 0)
{
    Model.DocumentUsageList.Value = CommonModelsAdapter.Transform(Model.DocumentUsageList.Value, ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).DocumentUsageList);
    Model.DocumentUsageList.OriginalValue = Model.DocumentUsageList.Value;
}
// Only null is tested here and in the flag and text blocks below, so any non-null value overwrites
// the model, including false or an empty string.
if(((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).IsSigned != null)
{
    Model.IsSigned.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).IsSigned;
    Model.IsSigned.OriginalValue = Model.IsSigned.Value;
}
if(((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).Status != null)
{
    Model.Status.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).Status;
    Model.Status.OriginalValue = Model.Status.Value;
}
if(((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).HasEmbeded != null)
{
    Model.HasEmbeded.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).HasEmbeded;
    Model.HasEmbeded.OriginalValue = Model.HasEmbeded.Value;
}
// The OCSP address and request are stored unchanged, since FillModel neither validates nor parses
// them.
if(((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).OCSPAddress != null)
{
    Model.OCSPAddress.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).OCSPAddress;
    Model.OCSPAddress.OriginalValue = Model.OCSPAddress.Value;
}
if(((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).OCSPRequest != null)
{
    Model.OCSPRequest.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).OCSPRequest;
    Model.OCSPRequest.OriginalValue = Model.OCSPRequest.Value;
}
// BusinessCertificate is the only field mapped by CertificatekbModelsAdapter. Like DocumentToEdit
// it is a single object, so only null is checked, not a count.
if(((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).BusinessCertificate != null)
{
    Model.BusinessCertificate.Value = CertificatekbModelsAdapter.Transform(Model.BusinessCertificate.Value, ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).BusinessCertificate);
    Model.BusinessCertificate.OriginalValue = Model.BusinessCertificate.Value;
}
// CertificateChain, by contrast, is assigned directly with no adapter, so the model receives the
// response's value without any conversion.
if(((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).CertificateChain != null)
{
    Model.CertificateChain.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).CertificateChain;
    Model.CertificateChain.OriginalValue = Model.CertificateChain.Value;
}
// The signature hash, and the signer thread id after it, likewise need only a non-null value to be
// copied.
if(((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).SignatureHash != null)
{
    Model.SignatureHash.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).SignatureHash;
    Model.SignatureHash.OriginalValue = Model.SignatureHash.Value;
}
if(((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).SignerThreadId != null)
{
    Model.SignerThreadId.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).SignerThreadId;
    Model.SignerThreadId.OriginalValue = Model.SignerThreadId.Value;
}
// The buyer and supplier process codes are checked separately, so a response may fill one and
// leave the other at its earlier model value.
if(((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).ProcessCodeBuyer != null)
{
    Model.ProcessCodeBuyer.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).ProcessCodeBuyer;
    Model.ProcessCodeBuyer.OriginalValue = Model.ProcessCodeBuyer.Value;
}
if(((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).ProcessCodeSupplier != null)
{
    Model.ProcessCodeSupplier.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).ProcessCodeSupplier;
    Model.ProcessCodeSupplier.OriginalValue = Model.ProcessCodeSupplier.Value;
}
// Catalog name, market and community flag are plain copies under the same null rule.
if(((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).CatalogName != null)
{
    Model.CatalogName.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).CatalogName;
    Model.CatalogName.OriginalValue = Model.CatalogName.Value;
}
if(((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).Market != null)
{
    Model.Market.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).Market;
    Model.Market.OriginalValue = Model.Market.Value;
}
if(((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).InCommunity != null)
{
    Model.InCommunity.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).InCommunity;
    Model.InCommunity.OriginalValue = Model.InCommunity.Value;
}
// DocId is copied like the others, and nothing here checks it against DocumentToEdit, so both come
// straight from the response as sent.
if(((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).DocId != null)
{
    Model.DocId.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).DocId;
    Model.DocId.OriginalValue = Model.DocId.Value;
}
if(((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).KeyLocationLabel != null)
{
    Model.KeyLocationLabel.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).KeyLocationLabel;
    Model.KeyLocationLabel.OriginalValue = Model.KeyLocationLabel.Value;
}
// CheckTimestampBalance and TimestampBalanceMessage are set separately, so a message can arrive
// without the flag, or the flag without the message.
if(((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).CheckTimestampBalance != null)
{
    Model.CheckTimestampBalance.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).CheckTimestampBalance;
    Model.CheckTimestampBalance.OriginalValue = Model.CheckTimestampBalance.Value;
}
if(((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).TimestampBalanceMessage != null)
{
    Model.TimestampBalanceMessage.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).TimestampBalanceMessage;
    Model.TimestampBalanceMessage.OriginalValue = Model.TimestampBalanceMessage.Value;
}
if(((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).ProviderName != null)
{
    Model.ProviderName.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).ProviderName;
    Model.ProviderName.OriginalValue = Model.ProviderName.Value;
}
// ParentUniqueIdentifier is copied as is whenever it is non-null.
if(((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).ParentUniqueIdentifier != null)
{
    Model.ParentUniqueIdentifier.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).ParentUniqueIdentifier;
    Model.ParentUniqueIdentifier.OriginalValue = Model.ParentUniqueIdentifier.Value;
}
// The full and filtered classification lists are each checked for emptiness on their own, so a
// non-empty full list paired with an empty filtered list updates only the full one.
if(((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).DocClassificationEntries != null && ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).DocClassificationEntries.Count > 0)
{
    Model.DocClassificationEntries.Value = DocumentsModelsAdapter.Transform(Model.DocClassificationEntries.Value, ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).DocClassificationEntries);
    Model.DocClassificationEntries.OriginalValue = Model.DocClassificationEntries.Value;
}
if(((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).FilteredDocClassificationEntries != null && ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).FilteredDocClassificationEntries.Count > 0)
{
    Model.FilteredDocClassificationEntries.Value = DocumentsModelsAdapter.Transform(Model.FilteredDocClassificationEntries.Value, ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).FilteredDocClassificationEntries);
    Model.FilteredDocClassificationEntries.OriginalValue = Model.FilteredDocClassificationEntries.Value;
}
// The user, user-group and business-unit entry lists follow the same adapter pattern, and each is
// skipped when null or empty. An empty list in the response therefore does not clear these model
// lists.
if(((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).UserEntries != null && ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).UserEntries.Count > 0)
{
    Model.UserEntries.Value = DocumentsModelsAdapter.Transform(Model.UserEntries.Value, ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).UserEntries);
    Model.UserEntries.OriginalValue = Model.UserEntries.Value;
}
if(((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).UsersGroupEntries != null && ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).UsersGroupEntries.Count > 0)
{
    Model.UsersGroupEntries.Value = DocumentsModelsAdapter.Transform(Model.UsersGroupEntries.Value, ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).UsersGroupEntries);
    Model.UsersGroupEntries.OriginalValue = Model.UsersGroupEntries.Value;
}
if(((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).BusinessUnitEntries != null && ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).BusinessUnitEntries.Count > 0)
{
    Model.BusinessUnitEntries.Value = DocumentsModelsAdapter.Transform(Model.BusinessUnitEntries.Value, ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).BusinessUnitEntries);
    Model.BusinessUnitEntries.OriginalValue = Model.BusinessUnitEntries.Value;
}
// AllUsersHaveAccess is copied independently of the entry lists above, and FillModel does not
// reconcile the flag with them.
if(((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).AllUsersHaveAccess != null)
{
    Model.AllUsersHaveAccess.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).AllUsersHaveAccess;
    Model.AllUsersHaveAccess.OriginalValue = Model.AllUsersHaveAccess.Value;
}
// Since only null is tested, an empty UsersAccessString is still copied and replaces the earlier
// text.
if(((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).UsersAccessString != null)
{
    Model.UsersAccessString.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).UsersAccessString;
    Model.UsersAccessString.OriginalValue = Model.UsersAccessString.Value;
}
// This value and the two unique-ID values below are copied directly with only a null check. The
// matching entry lists above go through the adapter and also require Count > 0, so the two kinds
// handle null and empty input differently.
if(((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).UserEntriesCodes != null)
{
    Model.UserEntriesCodes.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).UserEntriesCodes;
    Model.UserEntriesCodes.OriginalValue = Model.UserEntriesCodes.Value;
}
if(((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).UsersGroupEntriesUniqueIDs != null)
{
    Model.UsersGroupEntriesUniqueIDs.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).UsersGroupEntriesUniqueIDs;
    Model.UsersGroupEntriesUniqueIDs.OriginalValue = Model.UsersGroupEntriesUniqueIDs.Value;
}
if(((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).BusinessUnitEntriesUniqueIDs != null)
{
    Model.BusinessUnitEntriesUniqueIDs.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentEditModelResponseMessageGenerated)resp).BusinessUnitEntriesUniqueIDs;
    Model.BusinessUnitEntriesUniqueIDs.OriginalValue = Model.BusinessUnitEntriesUniqueIDs.Value;
}
			// Runs after every field has been written, whether or not any block matched, so
			// overriding code sees the completed model including the OriginalValue copies. Moving
			// this call earlier would hand it a partly filled model.
			OnAfterFillModel();
		}
        #endregion
    }
}

#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	
	
	/// <summary>
	/// DocumentDisplayController
	/// </summary>
	public abstract partial class DocumentDisplayControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentDisplayModel >
	{
		/// <summary>
		/// Being protected and virtual, a derived controller can replace this copy or wrap it with
		/// extra steps. resp must not be null: the first block already reads a member through it,
		/// which would throw NullReferenceException. Every block reads its field by casting resp to
		/// InitDocumentDisplayModelResponseMessageGenerated.
		/// </summary>
		protected virtual void FillModel(Fenlalio.CommonLibrary.Services.Contracts.Documents.InitDocumentDisplayModelResponseMessage resp)
		{
			// A null SignatureType skips the block, so both Value and OriginalValue keep whatever
			// the model held before the call; every scalar block below follows the same rule.
			if (((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).SignatureType != null) 	 {
				this.Model.SignatureType.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).SignatureType;
				// OriginalValue is taken from Value straight after the assignment, so the pair
				// agrees once filling ends; a property added to this method needs the same two
				// assignments to keep that rule.
				this.Model.SignatureType.OriginalValue = this.Model.SignatureType.Value;
			}
			
			// AppletInitData is copied as it is, with no adapter, like the other scalar fields.
			if (((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).AppletInitData != null) 	 {
				this.Model.AppletInitData.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).AppletInitData;
				this.Model.AppletInitData.OriginalValue = this.Model.AppletInitData.Value;
			}
			
			if (((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).DocumentToDisplay != null) 	 {
				// DocumentToDisplay is not copied directly: DocumentsModelsAdapter.Transform
				// receives the model's current value together with the response object, and its
				// result replaces Value.
				this.Model.DocumentToDisplay.Value = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(this.Model.DocumentToDisplay.Value, ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).DocumentToDisplay);
				this.Model.DocumentToDisplay.OriginalValue = this.Model.DocumentToDisplay.Value;
			}
			
			if (((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).DocumentUploadedBy != null) 	 {
				this.Model.DocumentUploadedBy.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).DocumentUploadedBy;
				this.Model.DocumentUploadedBy.OriginalValue = this.Model.DocumentUploadedBy.Value;
			}
			
			// List fields need both a non-null list and Count > 0. For example, a DocumentTags
			// list with Count 0 skips the block, so an empty list in the response never clears
			// tags the model already holds.
			if (((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).DocumentTags != null && ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).DocumentTags.Count > 0) 	 {
				this.Model.DocumentTags.Value = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(this.Model.DocumentTags.Value, ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).DocumentTags);
				this.Model.DocumentTags.OriginalValue = this.Model.DocumentTags.Value;
			}
			
			// DocumentSignatures is mapped by the same adapter under the same null-or-empty rule
			// as DocumentTags.
			if (((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).DocumentSignatures != null && ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).DocumentSignatures.Count > 0) 	 {
				this.Model.DocumentSignatures.Value = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(this.Model.DocumentSignatures.Value, ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).DocumentSignatures);
				this.Model.DocumentSignatures.OriginalValue = this.Model.DocumentSignatures.Value;
			}
			
			// SelectedSignatures is the only list here that is not passed to an adapter; it is
			// rebuilt as a node tree instead.
			if (((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).SelectedSignatures != null && ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).SelectedSignatures.Count > 0) 	 {
				// A fresh root node replaces any previous value, so signatures held from an
				// earlier fill are dropped rather than merged.
				this.Model.SelectedSignatures.Value = new MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
				// OriginalValue is assigned here, before any child node is added, whereas the
				// other blocks assign it after the finished value is in place.
				this.Model.SelectedSignatures.OriginalValue = this.Model.SelectedSignatures.Value;
				// Each entry of SelectedSignatures.Items becomes one Int64ValueNode child of the
				// new root, so a response with three items gives a root with three children.
				foreach (var item in ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).SelectedSignatures.Items)
				{
					this.Model.SelectedSignatures.Value.AddChildNode(new MvcLib.TreeModel.ValueNodes.Int64ValueNode(item));
				}
				
			}
			
			// DocumentUsageList is mapped by CommonModelsAdapter rather than the Documents
			// adapter, and it is skipped when null or empty like the other lists.
			if (((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).DocumentUsageList != null && ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).DocumentUsageList.Count > 0) 	 {
				this.Model.DocumentUsageList.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(this.Model.DocumentUsageList.Value, ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).DocumentUsageList);
				this.Model.DocumentUsageList.OriginalValue = this.Model.DocumentUsageList.Value;
			}
			
			// Only null is tested for IsSigned and the scalar fields after it, so any non-null
			// value is copied whatever it holds.
			if (((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).IsSigned != null) 	 {
				this.Model.IsSigned.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).IsSigned;
				this.Model.IsSigned.OriginalValue = this.Model.IsSigned.Value;
			}
			
			if (((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).Status != null) 	 {
				this.Model.Status.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).Status;
				this.Model.Status.OriginalValue = this.Model.Status.Value;
			}
			
			if (((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).HasEmbeded != null) 	 {
				this.Model.HasEmbeded.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).HasEmbeded;
				this.Model.HasEmbeded.OriginalValue = this.Model.HasEmbeded.Value;
			}
			
			if (((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).OCSPAddress != null) 	 {
				this.Model.OCSPAddress.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).OCSPAddress;
				this.Model.OCSPAddress.OriginalValue = this.Model.OCSPAddress.Value;
			}
			
			if (((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).OCSPRequest != null) 	 {
				this.Model.OCSPRequest.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).OCSPRequest;
				this.Model.OCSPRequest.OriginalValue = this.Model.OCSPRequest.Value;
			}
			
			// BusinessCertificate is the one field mapped by CertificatekbModelsAdapter, and it
			// has only a null check, not a count check.
			if (((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).BusinessCertificate != null) 	 {
				this.Model.BusinessCertificate.Value = Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models.CertificatekbModelsAdapter.Transform(this.Model.BusinessCertificate.Value, ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).BusinessCertificate);
				this.Model.BusinessCertificate.OriginalValue = this.Model.BusinessCertificate.Value;
			}
			
			// CertificateChain is copied directly, without an adapter, unlike BusinessCertificate
			// above.
			if (((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).CertificateChain != null) 	 {
				this.Model.CertificateChain.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).CertificateChain;
				this.Model.CertificateChain.OriginalValue = this.Model.CertificateChain.Value;
			}
			
			if (((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).InCommunity != null) 	 {
				this.Model.InCommunity.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).InCommunity;
				this.Model.InCommunity.OriginalValue = this.Model.InCommunity.Value;
			}
			
			if (((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).ShowEdit != null) 	 {
				this.Model.ShowEdit.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).ShowEdit;
				this.Model.ShowEdit.OriginalValue = this.Model.ShowEdit.Value;
			}
			
			if (((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).UploadedByBuyerSide != null) 	 {
				this.Model.UploadedByBuyerSide.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).UploadedByBuyerSide;
				this.Model.UploadedByBuyerSide.OriginalValue = this.Model.UploadedByBuyerSide.Value;
			}
			
			if (((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).ShowDownloadDocument != null) 	 {
				this.Model.ShowDownloadDocument.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).ShowDownloadDocument;
				this.Model.ShowDownloadDocument.OriginalValue = this.Model.ShowDownloadDocument.Value;
			}
			
			// DocId is copied only when non-null; a response without it leaves the model's earlier
			// DocId in place.
			if (((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).DocId != null) 	 {
				this.Model.DocId.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).DocId;
				this.Model.DocId.OriginalValue = this.Model.DocId.Value;
			}
			
			if (((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).ProcessCodeBuyer != null) 	 {
				this.Model.ProcessCodeBuyer.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).ProcessCodeBuyer;
				this.Model.ProcessCodeBuyer.OriginalValue = this.Model.ProcessCodeBuyer.Value;
			}
			
			if (((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).ProcessCodeSupplier != null) 	 {
				this.Model.ProcessCodeSupplier.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).ProcessCodeSupplier;
				this.Model.ProcessCodeSupplier.OriginalValue = this.Model.ProcessCodeSupplier.Value;
			}
			
			if (((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).CheckTimestampBalance != null) 	 {
				this.Model.CheckTimestampBalance.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).CheckTimestampBalance;
				this.Model.CheckTimestampBalance.OriginalValue = this.Model.CheckTimestampBalance.Value;
			}
			
			if (((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).ParentUniqueIdentifier != null) 	 {
				this.Model.ParentUniqueIdentifier.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).ParentUniqueIdentifier;
				this.Model.ParentUniqueIdentifier.OriginalValue = this.Model.ParentUniqueIdentifier.Value;
			}
			
			if (((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).Market != null) 	 {
				this.Model.Market.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).Market;
				this.Model.Market.OriginalValue = this.Model.Market.Value;
			}
			
			// UserEntries, UsersGroupEntries and BusinessUnitEntries each go through
			// DocumentsModelsAdapter and are skipped when null or empty, so an empty list in the
			// response leaves the model's earlier entries in place.
			if (((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).UserEntries != null && ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).UserEntries.Count > 0) 	 {
				this.Model.UserEntries.Value = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(this.Model.UserEntries.Value, ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).UserEntries);
				this.Model.UserEntries.OriginalValue = this.Model.UserEntries.Value;
			}
			
			if (((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).UsersGroupEntries != null && ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).UsersGroupEntries.Count > 0) 	 {
				this.Model.UsersGroupEntries.Value = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(this.Model.UsersGroupEntries.Value, ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).UsersGroupEntries);
				this.Model.UsersGroupEntries.OriginalValue = this.Model.UsersGroupEntries.Value;
			}
			
			if (((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).BusinessUnitEntries != null && ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).BusinessUnitEntries.Count > 0) 	 {
				this.Model.BusinessUnitEntries.Value = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(this.Model.BusinessUnitEntries.Value, ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).BusinessUnitEntries);
				this.Model.BusinessUnitEntries.OriginalValue = this.Model.BusinessUnitEntries.Value;
			}
			
			// AllUsersHaveAccess and UsersAccessString are copied independently of each other and
			// of the entry lists above; nothing here checks that they agree.
			if (((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).AllUsersHaveAccess != null) 	 {
				this.Model.AllUsersHaveAccess.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).AllUsersHaveAccess;
				this.Model.AllUsersHaveAccess.OriginalValue = this.Model.AllUsersHaveAccess.Value;
			}
			
			if (((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).UsersAccessString != null) 	 {
				this.Model.UsersAccessString.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).UsersAccessString;
				this.Model.UsersAccessString.OriginalValue = this.Model.UsersAccessString.Value;
			}
			
		// DocumentUploadedByUserCode is copied separately from DocumentUploadedBy, so either one
		// can be set while the other keeps its earlier value.
		if (((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).DocumentUploadedByUserCode != null) 	 {
				this.Model.DocumentUploadedByUserCode.Value = ((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentDisplayModelResponseMessageGenerated)(resp)).DocumentUploadedByUserCode;
				this.Model.DocumentUploadedByUserCode.OriginalValue = this.Model.DocumentUploadedByUserCode.Value;
			}
			// The hook runs after every field block, even when no block copied anything. An
			// override therefore sees the model in its final filled state, and any change it makes
			// stands when the method returns.
			OnAfterFillModel();
	}
    
	}
}

#pragma warning restore 1591

/*
 * Maps document data contracts from the service layer onto MVC document models, filling a model
 * that is passed in or creating a new one. The single-document overload copies each field into
 * both Value and OriginalValue, hands File and Signatures to further Transform overloads, and then
 * fills audit fields. The list overload merges a contract list into a tree node by InternalUID:
 * documents already in the node are updated in place, and unseen ones are appended as new child
 * nodes.
 */
using System.Linq;

namespace Fenlalio.Receiver.Mvc.Documents.Models {

    public static partial class DocumentsModelsAdapter {

		public static FenlalioReceiverDocumentModel Transform( FenlalioReceiverDocumentModel model, Fenlalio.Receiver.Services.Contracts.Documents.FenlalioReceiverDocumentDataContract dc ) {
			if ( dc != null ) {
				if ( model == null ) {
					model = new FenlalioReceiverDocumentModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				// OriginalValue is set from the value just copied, so each mapped field starts
				// with its value and its baseline equal.
				model.Id.OriginalValue = model.Id.Value;
				model.FileId.Value = dc.FileId;
				model.FileId.OriginalValue = model.FileId.Value;
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				// A null Description, Country, CompanyCode or Username leaves the model's existing
				// value untouched rather than overwriting it with null.
				if ( dc.Description != null ) {
					model.Description.Value = dc.Description;
					model.Description.OriginalValue = model.Description.Value;
				}
				model.Type.Value = dc.Type;
				model.Type.OriginalValue = model.Type.Value;
				model.KeyLocation.Value = dc.KeyLocation;
				model.KeyLocation.OriginalValue = model.KeyLocation.Value;
				model.Size.Value = dc.Size;
				model.Size.OriginalValue = model.Size.Value;
				model.IsSigned.Value = dc.IsSigned;
				model.IsSigned.OriginalValue = model.IsSigned.Value;
				model.IsEncrypted.Value = dc.IsEncrypted;
				model.IsEncrypted.OriginalValue = model.IsEncrypted.Value;
				model.IsQuestionnaire.Value = dc.IsQuestionnaire;
				model.IsQuestionnaire.OriginalValue = model.IsQuestionnaire.Value;
				model.IsCompressed.Value = dc.IsCompressed;
				model.IsCompressed.OriginalValue = model.IsCompressed.Value;
				model.UploadedDateTime.Value = dc.UploadedDateTime;
				model.UploadedDateTime.OriginalValue = model.UploadedDateTime.Value;
				if ( dc.Country != null ) {
					model.Country.Value = dc.Country;
					model.Country.OriginalValue = model.Country.Value;
				}
				if ( dc.CompanyCode != null ) {
					model.CompanyCode.Value = dc.CompanyCode;
					model.CompanyCode.OriginalValue = model.CompanyCode.Value;
				}
				if ( dc.Username != null ) {
					model.Username.Value = dc.Username;
					model.Username.OriginalValue = model.Username.Value;
				}
				// Unlike Signatures, File is mapped with no null check on dc.File.
				model.File.Value = Transform( model.File.Value, dc.File );
				model.File.OriginalValue = model.File.Value;
				if ( dc.Signatures != null ) {
					model.Signatures.Value = Transform( model.Signatures.Value, dc.Signatures );
					model.Signatures.OriginalValue = model.Signatures.Value;
				}

				Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit( model, dc );
			}
			return model;
		}

		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FenlalioReceiverDocumentModelValueNode> Transform( Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FenlalioReceiverDocumentModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Documents.FenlalioReceiverDocumentDataContract> dcs ) {
			// A null or empty contract list returns the list argument unchanged, which may itself
			// be null.
			if ( dcs != null && dcs.Count > 0 ) {
				if ( list == null ) {
					list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FenlalioReceiverDocumentModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// ToDictionary throws if the node already holds two children with the same
				// InternalUID.
				System.Collections.Generic.Dictionary<System.Guid, FenlalioReceiverDocumentModel> dic = list.ToDictionary( o => o.Value.InternalUID, o => o.Value );
				foreach ( Fenlalio.Receiver.Services.Contracts.Documents.FenlalioReceiverDocumentDataContract dc in dcs.Items ) {
					// If the node holds A and the contracts are A, B, then A is updated in place
					// and B is appended. A repeated UID within the contracts updates the model
					// added for its first occurrence, because dic.Add registers it.
					if ( !dic.ContainsKey( dc.InternalUID ) ) {
						FenlalioReceiverDocumentModel model = Transform( null, dc );
						list.AddChildNode( new FenlalioReceiverDocumentModelValueNode( model ) );
						dic.Add( dc.InternalUID, model );
					} else Transform( dic[ dc.InternalUID ], dc );
				}
			}
			return list;
		}

	}

}

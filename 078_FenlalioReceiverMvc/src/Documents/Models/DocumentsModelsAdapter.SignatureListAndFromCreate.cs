/*
 * Maps signature data contracts from the receiver services into signature view models, and merges
 * lists of contracts into a tree node of signature models. The list overloads key the existing
 * child nodes by InternalUID. They update matching models in place through the single-item
 * Transform and append new nodes for unseen ids. The single-item overload copies each contract
 * field into both Value and OriginalValue, so a freshly mapped model starts with no pending edits.
 */
namespace Fenlalio.Receiver.Mvc.Documents.Models
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.Receiver.Mvc;
    using Fenlalio.Receiver.Services.Contracts.Documents;
    using System.Linq;
    
    public static partial class DocumentsModelsAdapter
    {
        public static NodeBase<FenlalioReceiverSignatureModelValueNode> Transform(NodeBase<FenlalioReceiverSignatureModelValueNode> list, CustomListDataContract<FenlalioReceiverSignatureDataContract> dcs)
		{
			// A null or empty contract list leaves list untouched, so the result can be null and
			// HasMoreChildNodes keeps its old value.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null) list = new NodeBase<FenlalioReceiverSignatureModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Existing children must have distinct InternalUID values, or ToDictionary throws.
				// Example: nodes A and B plus contracts B and C leave B updated in place and C
				// appended after it.
				var m = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				
				foreach (var dc in dcs.Items)
				{
					if (!m.ContainsKey(dc.InternalUID))
					{
						var model = Transform(null, dc);
						list.AddChildNode(new FenlalioReceiverSignatureModelValueNode(model));
						// Registering the new model means a repeated InternalUID later in the same
						// batch updates this model instead of adding a second node.
						m.Add(dc.InternalUID, model);
					}
					else
					{
						// The return value is dropped because the matched model is updated in
						// place.
						Transform(m[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
    
        public static FenlalioReceiverSignatureModel Transform(FenlalioReceiverSignatureModel model, FenlalioReceiverSignatureCreateDataContract dc)
		{
			if( dc != null)
			{
				// A null dc returns model exactly as passed, even when that is null.
				if (model == null) model = new FenlalioReceiverSignatureModel();
				
				model.InternalUID = dc.InternalUID;
				
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				
				// Optional fields are copied only when the contract carries them, so on an update
				// a null contract value keeps the model's earlier value. Id, Name, Hash,
				// HasEmbeddedSignature, IsTimeStamp and Storage are always overwritten.
				if (dc.FileId != null)
				{
					model.FileId.Value = dc.FileId;
					model.FileId.OriginalValue = model.FileId.Value;
				}
				
				if (dc.Description != null)
				{
					model.Description.Value = dc.Description;
					model.Description.OriginalValue = model.Description.Value;
				}
				
				if (dc.SignedBy != null)
				{
					model.SignedBy.Value = dc.SignedBy;
					model.SignedBy.OriginalValue = model.SignedBy.Value;
				}
				
				model.Hash.Value = dc.Hash;
				model.Hash.OriginalValue = model.Hash.Value;
				
				if (dc.HashSha1 != null)
				{
					model.HashSha1.Value = dc.HashSha1;
					model.HashSha1.OriginalValue = model.HashSha1.Value;
				}
				
				if (dc.HashSha2 != null)
				{
					model.HashSha2.Value = dc.HashSha2;
					model.HashSha2.OriginalValue = model.HashSha2.Value;
				}
				
				if (dc.SHA2Type.HasValue)
				{
					model.SHA2Type.Value = dc.SHA2Type;
					model.SHA2Type.OriginalValue = model.SHA2Type.Value;
				}
				
				model.HasEmbeddedSignature.Value = dc.HasEmbeddedSignature;
				model.HasEmbeddedSignature.OriginalValue = model.HasEmbeddedSignature.Value;
				
				model.IsTimeStamp.Value = dc.IsTimeStamp;
				model.IsTimeStamp.OriginalValue = model.IsTimeStamp.Value;
				
				if (dc.IsFileValid.HasValue)
				{
					model.IsFileValid.Value = dc.IsFileValid;
					model.IsFileValid.OriginalValue = model.IsFileValid.Value;
				}
				
				if (dc.LastValidation.HasValue)
				{
					model.LastValidation.Value = dc.LastValidation;
					model.LastValidation.OriginalValue = model.LastValidation.Value;
				}
				
				if (dc.ValidationError != null)
				{
					model.ValidationError.Value = dc.ValidationError;
					model.ValidationError.OriginalValue = model.ValidationError.Value;
				}
				
				model.Storage.Value = dc.Storage;
				model.Storage.OriginalValue = model.Storage.Value;
				
				if (dc.OCSPAddress != null)
				{
					model.OCSPAddress.Value = dc.OCSPAddress;
					model.OCSPAddress.OriginalValue = model.OCSPAddress.Value;
				}
				
				if (dc.OCSPRequest != null)
				{
					model.OCSPRequest.Value = dc.OCSPRequest;
					model.OCSPRequest.OriginalValue = model.OCSPRequest.Value;
				}
				
				if (dc.BusinessCertificate != null)
				{
					// The current certificate model is passed in so the certificate adapter can
					// update it rather than start from null.
					model.BusinessCertificate.Value = Fenlalio.Receiver.Mvc.Certificatekb.Models.CertificatekbModelsAdapter.Transform(model.BusinessCertificate.Value, dc.BusinessCertificate);
					model.BusinessCertificate.OriginalValue = model.BusinessCertificate.Value;
				}
				
			}
			return model;
		}
        
        
        
        /// <summary>
        /// Same merge as the first list overload, but each item goes through the create-contract
        /// mapping above.
        /// </summary>
        public static NodeBase<FenlalioReceiverSignatureModelValueNode> Transform(NodeBase<FenlalioReceiverSignatureModelValueNode> list, CustomListDataContract<FenlalioReceiverSignatureCreateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null) list = new NodeBase<FenlalioReceiverSignatureModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				var m = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				
				foreach (var dc in dcs.Items)
				{
					if (!m.ContainsKey(dc.InternalUID))
					{
						var model = Transform(null, dc);
						list.AddChildNode(new FenlalioReceiverSignatureModelValueNode(model));
						m.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(m[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
    }
}

/*
 * Converts between receiver signature and document models and their service data contracts.
 * Signature update contracts are copied into view models, either one at a time or merged into a
 * node list by InternalUID. Each copied value is also stored as its original value. In the other
 * direction, a document model is turned into a document data contract, and its file and signatures
 * are handed to other adapter transforms.
 */
using System;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.Receiver.Mvc.Certificatekb.Models;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;
using Fenlalio.Receiver.Services.Contracts.Documents;

namespace Fenlalio.Receiver.Mvc.Documents.Models
{
	public static partial class DocumentsModelsAdapter
	{
		/// <summary>
		/// Fills model from dc and creates a model when none is given. A null dc returns model as
		/// it was passed, which may be null. Every copied field gets OriginalValue set equal to
		/// Value, so the loaded state becomes the baseline.
		/// </summary>
		public static FenlalioReceiverSignatureModel Transform(FenlalioReceiverSignatureModel model, FenlalioReceiverSignatureUpdateDataContract dc)
		{
			if(dc != null)
			{
				if(model == null) { model = new FenlalioReceiverSignatureModel(); }
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				// Optional fields are copied only when dc holds a non-null value, so a null in the
				// update keeps what the existing model already had. Id, Name, Hash,
				// HasEmbeddedSignature, IsTimeStamp, Storage and VersionNumber are always
				// overwritten.
				if(dc.FileId != null)
				{
					model.FileId.Value = dc.FileId;
					model.FileId.OriginalValue = model.FileId.Value;
				}
				if(dc.Description != null)
				{
					model.Description.Value = dc.Description;
					model.Description.OriginalValue = model.Description.Value;
				}
				if(dc.SignedBy != null)
				{
					model.SignedBy.Value = dc.SignedBy;
					model.SignedBy.OriginalValue = model.SignedBy.Value;
				}
				model.Hash.Value = dc.Hash;
				model.Hash.OriginalValue = model.Hash.Value;
				if(dc.HashSha1 != null)
				{
					model.HashSha1.Value = dc.HashSha1;
					model.HashSha1.OriginalValue = model.HashSha1.Value;
				}
				if(dc.HashSha2 != null)
				{
					model.HashSha2.Value = dc.HashSha2;
					model.HashSha2.OriginalValue = model.HashSha2.Value;
				}
				if(dc.SHA2Type != null)
				{
					model.SHA2Type.Value = dc.SHA2Type;
					model.SHA2Type.OriginalValue = model.SHA2Type.Value;
				}
				model.HasEmbeddedSignature.Value = dc.HasEmbeddedSignature;
				model.HasEmbeddedSignature.OriginalValue = model.HasEmbeddedSignature.Value;
				model.IsTimeStamp.Value = dc.IsTimeStamp;
				model.IsTimeStamp.OriginalValue = model.IsTimeStamp.Value;
				if(dc.IsFileValid != null)
				{
					model.IsFileValid.Value = dc.IsFileValid;
					model.IsFileValid.OriginalValue = model.IsFileValid.Value;
				}
				if(dc.LastValidation != null)
				{
					model.LastValidation.Value = dc.LastValidation;
					model.LastValidation.OriginalValue = model.LastValidation.Value;
				}
				if(dc.ValidationError != null)
				{
					model.ValidationError.Value = dc.ValidationError;
					model.ValidationError.OriginalValue = model.ValidationError.Value;
				}
				model.Storage.Value = dc.Storage;
				model.Storage.OriginalValue = model.Storage.Value;
				if(dc.OCSPAddress != null)
				{
					model.OCSPAddress.Value = dc.OCSPAddress;
					model.OCSPAddress.OriginalValue = model.OCSPAddress.Value;
				}
				if(dc.OCSPRequest != null)
				{
					model.OCSPRequest.Value = dc.OCSPRequest;
					model.OCSPRequest.OriginalValue = model.OCSPRequest.Value;
				}
				if(dc.BusinessCertificate != null)
				{
					// The current certificate model is passed to the certificate adapter, so it is
					// merged rather than replaced.
					model.BusinessCertificate.Value = CertificatekbModelsAdapter.Transform(model.BusinessCertificate.Value, dc.BusinessCertificate);
					model.BusinessCertificate.OriginalValue = model.BusinessCertificate.Value;
				}
			model.VersionNumber.Value = dc.VersionNumber;
			model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}
			return model;
		}

		/// <summary>
		/// Merges dcs into list by InternalUID. Unknown entries become new nodes, known ones update
		/// their model in place, and nodes missing from dcs are kept. A null or empty dcs returns
		/// list untouched, possibly null.
		/// </summary>
		public static NodeBase<FenlalioReceiverSignatureModelValueNode> Transform(
			NodeBase<FenlalioReceiverSignatureModelValueNode> list, CustomListDataContract<FenlalioReceiverSignatureUpdateDataContract> dcs)
		{
			if(dcs != null && dcs.Count > 0)
			{
				if(list == null) { list = new NodeBase<FenlalioReceiverSignatureModelValueNode>(); }
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// ToDictionary throws if the existing list already holds two nodes with the same
				// InternalUID. The map lets each incoming entry be matched without scanning the
				// list again.
				var currentDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach(var dc in dcs.Items)
				{
					if(currentDict.ContainsKey(dc.InternalUID) == false)
					{
						var model = Transform((FenlalioReceiverSignatureModel)null, dc);
						list.AddChildNode(new FenlalioReceiverSignatureModelValueNode(model));
						// Recording the new model stops a repeated InternalUID in dcs from adding
						// a second node. With list holding A and dcs holding A, B, B, A is
						// updated, B is added once and then updated.
						currentDict.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(currentDict[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Builds a document data contract from model and returns null for a null model. A field is
		/// set only when its wrapper exists and HasValue is true; otherwise the contract keeps its
		/// default.
		/// </summary>
		public static FenlalioReceiverDocumentDataContract Transform(FenlalioReceiverDocumentModel model)
		{
			FenlalioReceiverDocumentDataContract dc = null;
			if(model != null)
			{
				dc = new FenlalioReceiverDocumentDataContract();

				if(model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if(model.FileId != null && model.FileId.HasValue)
				{
					dc.FileId = model.FileId.Value;
				}
				if(model.Name != null && model.Name.HasValue)
				{
					dc.Name = model.Name.Value;
				}
				if(model.Description != null && model.Description.HasValue)
				{
					dc.Description = model.Description.Value;
				}
				if(model.Type != null && model.Type.HasValue)
				{
					dc.Type = model.Type.Value;
				}
				if(model.KeyLocation != null && model.KeyLocation.HasValue)
				{
					dc.KeyLocation = model.KeyLocation.Value;
				}
				if(model.Size != null && model.Size.HasValue)
				{
					// A second Value unwraps the wrapped value before it is assigned to the
					// contract field.
					dc.Size = model.Size.Value.Value;
				}
				if(model.IsSigned != null && model.IsSigned.HasValue)
				{
					dc.IsSigned = model.IsSigned.Value.Value;
				}
				if(model.IsEncrypted != null && model.IsEncrypted.HasValue)
				{
					dc.IsEncrypted = model.IsEncrypted.Value.Value;
				}
				if(model.IsQuestionnaire != null && model.IsQuestionnaire.HasValue)
				{
					dc.IsQuestionnaire = model.IsQuestionnaire.Value.Value;
				}
				if(model.IsCompressed != null && model.IsCompressed.HasValue)
				{
					dc.IsCompressed = model.IsCompressed.Value.Value;
				}
				if(model.UploadedDateTime != null && model.UploadedDateTime.HasValue)
				{
					dc.UploadedDateTime = model.UploadedDateTime.Value.Value;
				}
				if(model.Country != null && model.Country.HasValue)
				{
					dc.Country = model.Country.Value;
				}
				if(model.CompanyCode != null && model.CompanyCode.HasValue)
				{
					dc.CompanyCode = model.CompanyCode.Value;
				}
				if(model.Username != null && model.Username.HasValue)
				{
					dc.Username = model.Username.Value;
				}
				if(model.File != null && model.File.HasValue)
				{
					// The nested file and the signature collection are converted by other adapter
					// transforms rather than copied as they are.
					dc.File = Transform(model.File.Value);
				}
				if(model.Signatures != null)
				{
					dc.Signatures = TransformToCUDList(model.Signatures);
				}
				if(model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
			
				// Audit data is filled from the model after every mapped field has been set on dc.
				ModelHelper.FillAuditData(dc, model);
			}
			return dc;
		}
	}
}

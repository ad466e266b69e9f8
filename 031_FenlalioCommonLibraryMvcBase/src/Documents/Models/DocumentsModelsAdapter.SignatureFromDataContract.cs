/*
 * Copies signature data contracts into SignatureModel instances. The single-item Transform sets
 * each field's Value and then sets its OriginalValue to match. The list overload merges a
 * CustomListDataContract into a NodeBase tree list, matching items by InternalUID and calling the
 * single-item Transform to create new models or refill existing ones. Certificate data goes
 * through CertificatekbModelsAdapter.Transform, and audit data is filled last by
 * ModelAdapterHelper.FillModelAudit.
 */
using System.Linq;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;


namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
	/// <summary>
	/// Auto generated Documents Transform functions
	/// </summary>  
	public static partial class DocumentsModelsAdapter
	{
		#region Signature
		/// <summary>
		/// Transforms data contract to model
		/// </summary>
		/// <param name="model">Model to use (if null, creates new)</param>
		/// <param name="dc">Data contract</param>
		/// <returns>Filled model</returns>
		public static SignatureModel Transform(SignatureModel model, SignatureDataContract dc)
		{
			// When dc is null nothing is copied and the given model is returned as is, which is
			// null if the caller passed null.
			if (dc != null)
			{
				// A model passed in is reused rather than replaced, so any field skipped below
				// keeps whatever it held before.
				if (model == null)
					model = new SignatureModel();

				// InternalUID is copied unconditionally because the list overload uses it as the
				// key to find a node's model again.
				model.InternalUID = dc.InternalUID;
				#region Id
				// required set set value
				model.Id.Value = dc.Id;
				// OriginalValue is read back from Value, so after the copy both hold the same
				// value.
				model.Id.OriginalValue = model.Id.Value;
				#endregion Id
				#region Name
				// required set set value
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				#endregion Name
				#region FileId
				// Optional fields are copied only when the contract value is non-null; a null
				// leaves both Value and OriginalValue untouched. For example, if a reused model
				// has FileId 5 and dc.FileId is null, the model still reports 5 afterwards.
				if (dc.FileId != null)
				{
				model.FileId.Value = dc.FileId;
				model.FileId.OriginalValue = model.FileId.Value;
				}
				#endregion FileId
				#region Description
				if (dc.Description != null)
				{
				model.Description.Value = dc.Description;
				model.Description.OriginalValue = model.Description.Value;
				}
				#endregion Description
				#region SignedOn
				if (dc.SignedOn != null)
				{
				model.SignedOn.Value = dc.SignedOn;
				model.SignedOn.OriginalValue = model.SignedOn.Value;
				}
				#endregion SignedOn
				#region SignedBy
				if (dc.SignedBy != null)
				{
				model.SignedBy.Value = dc.SignedBy;
				model.SignedBy.OriginalValue = model.SignedBy.Value;
				}
				#endregion SignedBy
				#region Hash
				// required set set value
				model.Hash.Value = dc.Hash;
				// Required fields such as Hash have no null check, so a null in the contract
				// overwrites the model's previous value.
				model.Hash.OriginalValue = model.Hash.Value;
				#endregion Hash
				#region HashSha1
				if (dc.HashSha1 != null)
				{
				model.HashSha1.Value = dc.HashSha1;
				model.HashSha1.OriginalValue = model.HashSha1.Value;
				}
				#endregion HashSha1
				#region HashSha2
				if (dc.HashSha2 != null)
				{
				model.HashSha2.Value = dc.HashSha2;
				model.HashSha2.OriginalValue = model.HashSha2.Value;
				}
				#endregion HashSha2
				#region SHA2Type
				if (dc.SHA2Type != null)
				{
				model.SHA2Type.Value = dc.SHA2Type;
				model.SHA2Type.OriginalValue = model.SHA2Type.Value;
				}
				#endregion SHA2Type
				#region HasEmbeddedSignature
				// required set set value
				model.HasEmbeddedSignature.Value = dc.HasEmbeddedSignature;
				// Required flags are copied as they stand, overwriting earlier values on a reused
				// model just as the other required fields do.
				model.HasEmbeddedSignature.OriginalValue = model.HasEmbeddedSignature.Value;
				#endregion HasEmbeddedSignature
				#region IsTimeStamp
				// required set set value
				model.IsTimeStamp.Value = dc.IsTimeStamp;
				model.IsTimeStamp.OriginalValue = model.IsTimeStamp.Value;
				#endregion IsTimeStamp
				#region IsFileValid
				if (dc.IsFileValid != null)
				{
				model.IsFileValid.Value = dc.IsFileValid;
				model.IsFileValid.OriginalValue = model.IsFileValid.Value;
				}
				#endregion IsFileValid
				#region LastValidation
				if (dc.LastValidation != null)
				{
				model.LastValidation.Value = dc.LastValidation;
				model.LastValidation.OriginalValue = model.LastValidation.Value;
				}
				#endregion LastValidation
				#region ValidationError
				if (dc.ValidationError != null)
				{
				model.ValidationError.Value = dc.ValidationError;
				model.ValidationError.OriginalValue = model.ValidationError.Value;
				}
				#endregion ValidationError
				#region Storage
				// required set set value
				model.Storage.Value = dc.Storage;
				model.Storage.OriginalValue = model.Storage.Value;
				#endregion Storage
				#region OCSPAddress
				if (dc.OCSPAddress != null)
				{
				model.OCSPAddress.Value = dc.OCSPAddress;
				model.OCSPAddress.OriginalValue = model.OCSPAddress.Value;
				}
				#endregion OCSPAddress
				#region OCSPRequest
				if (dc.OCSPRequest != null)
				{
				model.OCSPRequest.Value = dc.OCSPRequest;
				model.OCSPRequest.OriginalValue = model.OCSPRequest.Value;
				}
				#endregion OCSPRequest
				#region BusinessCertificate
				if (dc.BusinessCertificate != null)
				{
				// The current certificate model is passed in so the nested adapter can fill it in
				// place; when it is null the nested adapter is given null for the model.
				model.BusinessCertificate.Value = CertificatekbModelsAdapter.Transform(model.BusinessCertificate.Value, dc.BusinessCertificate);
				model.BusinessCertificate.OriginalValue = model.BusinessCertificate.Value;
				}
				#endregion BusinessCertificate
				#region CertificateIssuer
				if (dc.CertificateIssuer != null)
				{
				model.CertificateIssuer.Value = dc.CertificateIssuer;
				model.CertificateIssuer.OriginalValue = model.CertificateIssuer.Value;
				}
				#endregion CertificateIssuer
				#region Validity
				if (dc.Validity != null)
				{
				model.Validity.Value = dc.Validity;
				model.Validity.OriginalValue = model.Validity.Value;
				}
				#endregion Validity
				#region FormatedDate
				if (dc.FormatedDate != null)
				{
				model.FormatedDate.Value = dc.FormatedDate;
				model.FormatedDate.OriginalValue = model.FormatedDate.Value;
				}
				#endregion FormatedDate
				#region ValidityWarning
				if (dc.ValidityWarning != null)
				{
				model.ValidityWarning.Value = dc.ValidityWarning;
				model.ValidityWarning.OriginalValue = model.ValidityWarning.Value;
				}
				#endregion ValidityWarning
				#region OtherValidation
				if (dc.OtherValidation != null)
				{
				model.OtherValidation.Value = dc.OtherValidation;
				model.OtherValidation.OriginalValue = model.OtherValidation.Value;
				}
				#endregion OtherValidation
				#region SignatureHash
				if (dc.SignatureHash != null)
				{
				model.SignatureHash.Value = dc.SignatureHash;
				model.SignatureHash.OriginalValue = model.SignatureHash.Value;
				}
				#endregion SignatureHash
				#region SignatureVersion
				if (dc.SignatureVersion != null)
				{
				model.SignatureVersion.Value = dc.SignatureVersion;
				model.SignatureVersion.OriginalValue = model.SignatureVersion.Value;
				}
				#endregion SignatureVersion
				#region SignatureHashType
				if (dc.SignatureHashType != null)
				{
				model.SignatureHashType.Value = dc.SignatureHashType;
				model.SignatureHashType.OriginalValue = model.SignatureHashType.Value;
				}
				#endregion SignatureHashType
				#region UniqueIdentifier
				// required set set value
				model.UniqueIdentifier.Value = dc.UniqueIdentifier;
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				#endregion UniqueIdentifier
				#region DocumentSignaturesId
				if (dc.DocumentSignaturesId != null)
				{
				model.DocumentSignaturesId.Value = dc.DocumentSignaturesId;
				model.DocumentSignaturesId.OriginalValue = model.DocumentSignaturesId.Value;
				}
				#endregion DocumentSignaturesId
				#region FenlalioReceiptAttachmentSignaturesId
				if (dc.FenlalioReceiptAttachmentSignaturesId != null)
				{
				model.FenlalioReceiptAttachmentSignaturesId.Value = dc.FenlalioReceiptAttachmentSignaturesId;
				model.FenlalioReceiptAttachmentSignaturesId.OriginalValue = model.FenlalioReceiptAttachmentSignaturesId.Value;
				}
				#endregion FenlalioReceiptAttachmentSignaturesId
				// Audit data is filled after all the field copies, from the same contract.
				ModelAdapterHelper.FillModelAudit(model, dc);
			}

			// The result is the instance passed in, or the new one created above.
			return model;
		}

		/// <summary>
		/// Transforms data contract list to node based list model list
		/// </summary>
		/// <param name="list">Node based list model to fill (if null, creates new)</param>
		/// <param name="dcs">Data contract list</param>
		///	<returns>Node based list model filled with data contract list items</returns>
		public static NodeBase<SignatureModelValueNode> Transform(NodeBase<SignatureModelValueNode> list, CustomListDataContract<SignatureDataContract> dcs)
		{
			SignatureModel currentItem;

			// A null or empty contract list skips everything, so the list comes back unchanged
			// (possibly null) and HasMoreChildNodes is not updated.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<SignatureModelValueNode>();

				// Paging state is taken from the contract list, so a caller can tell whether more
				// entities exist beyond this batch.
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// The lookup is built from the nodes already present; nodes whose InternalUID does
				// not appear in dcs are kept, since this method never removes nodes.
				var existingListItems = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (SignatureDataContract dc in dcs.Items)
				{
					// Items are matched on InternalUID alone, so the order of dcs only affects
					// where new nodes are appended.
					if (!existingListItems.ContainsKey(dc.InternalUID))
					{
						// Passing null makes the single-item Transform create a fresh model for
						// the new node.
						currentItem = Transform(null, dc);
						list.AddChildNode(new SignatureModelValueNode(currentItem));
						// Recording the new model means a later contract with the same InternalUID
						// in this batch updates it instead of adding a second node. For example,
						// two items with UID A give one node, filled first from the first item and
						// then overwritten by the second.
						existingListItems.Add(dc.InternalUID, currentItem);
					}
					else
					{
						// The existing model is refilled in place, so its node keeps its position
						// in the list.
						Transform(existingListItems[dc.InternalUID], dc);
					}
				}
			}

			// Returns the list that was passed in, or the newly created one when new items were
			// added to a null list.
			return list;
		}
		#endregion
	}
}

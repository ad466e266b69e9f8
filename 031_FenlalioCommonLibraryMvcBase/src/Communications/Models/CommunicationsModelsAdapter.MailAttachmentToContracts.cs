/*
 * Converts mail attachment view models into service data contracts, and converts a data contract
 * back into a model. The model-to-contract methods copy a field only when its wrapper exists and
 * HasValue, so unset fields keep the contract's defaults. The list overloads walk a tree node's
 * children and pass each child's Value through the matching single-item method. The create and
 * update contracts receive the same fields as the plain contract, the update one also receives
 * VersionNumber, and only the plain contract gets audit data. The reverse Transform sets each
 * copied field's OriginalValue equal to its new Value, so values loaded from a contract start out
 * matching their originals.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
	public static partial class CommunicationsModelsAdapter
	{
		/// <summary>
		/// Returns null for a null model and otherwise returns a new contract. Each field is
		/// checked twice, once for a null wrapper and once for HasValue, so an empty wrapper leaves
		/// the contract property at its default.
		/// </summary>
		public static MailAttachmentDataContract Transform(MailAttachmentModel model)
		{
			MailAttachmentDataContract result = null;
			if (model != null)
			{
				result = new MailAttachmentDataContract();
				
				if (model != null)
				{
					result.InternalUID = model.InternalUID;
				}
				
				if (model.Name != null && model.Name.HasValue)
				{
					result.Name = model.Name.Value;
				}
				
				if (model.FileId != null && model.FileId.HasValue)
				{
					result.FileId = model.FileId.Value;
				}
				
				if (model.OwnerCode != null && model.OwnerCode.HasValue)
				{
					result.OwnerCode = model.OwnerCode.Value;
				}
				
				if (model.OwnerType != null && model.OwnerType.HasValue)
				{
					result.OwnerType = model.OwnerType.Value;
				}
				
				if (model.TempFile != null && model.TempFile.HasValue)
				{
					result.TempFile = model.TempFile.Value;
				}
				
				if (model.UserCode != null && model.UserCode.HasValue)
				{
					result.UserCode = model.UserCode.Value;
				}
				
				if (model.CompanyCode != null && model.CompanyCode.HasValue)
				{
					result.CompanyCode = model.CompanyCode.Value;
				}
				
				// Id's wrapped value is unwrapped a second time with .Value to reach the type of
				// the contract's Id.
				if (model.Id != null && model.Id.HasValue)
				{
					result.Id = model.Id.Value.Value;
				}
				
				if (model.MailMessageAttachmentsId != null && model.MailMessageAttachmentsId.HasValue)
				{
					result.MailMessageAttachmentsId = model.MailMessageAttachmentsId.Value;
				}
				// Audit data is filled after the field copies. Neither TransformToCreate nor
				// TransformToUpdate makes this call, so only this contract carries audit values.
				ModelHelper.FillAuditData(result, model);
				
			}
			return result;
		}
		/// <summary>
		/// Returns null, not an empty list, when the node is null or has no children. Items are
		/// added in child order, and a child whose Value is null adds a null item because the
		/// single-item Transform returns null for it.
		/// </summary>
		public static CustomListDataContract<MailAttachmentDataContract> Transform(NodeBase<MailAttachmentModelValueNode> models)
		{
			CustomListDataContract<MailAttachmentDataContract> returnResult = null;
			if (models != null && models.HasChildNodes)
			{
				returnResult = new CustomListDataContract<MailAttachmentDataContract>();
				
				returnResult.Items = new CustomList<MailAttachmentDataContract>();
				foreach (var model in models.ChildNodes)
				{
					returnResult.Items.Add(Transform(model.Value));
				}
			}
			return returnResult;
		}
		/// <summary>
		/// Copies the same fields, with the same null and HasValue checks, as the plain Transform,
		/// but it fills no audit data.
		/// </summary>
		public static MailAttachmentCreateDataContract TransformToCreate(MailAttachmentModel model)
		{
			MailAttachmentCreateDataContract result = null;
			if (model != null)
			{
				result = new MailAttachmentCreateDataContract();
				
				if (model != null)
				{
					result.InternalUID = model.InternalUID;
				}
				
				if (model.Name != null && model.Name.HasValue)
				{
					result.Name = model.Name.Value;
				}
				
				if (model.FileId != null && model.FileId.HasValue)
				{
					result.FileId = model.FileId.Value;
				}
				
				if (model.OwnerCode != null && model.OwnerCode.HasValue)
				{
					result.OwnerCode = model.OwnerCode.Value;
				}
				
				if (model.OwnerType != null && model.OwnerType.HasValue)
				{
					result.OwnerType = model.OwnerType.Value;
				}
				
				if (model.TempFile != null && model.TempFile.HasValue)
				{
					result.TempFile = model.TempFile.Value;
				}
				
				if (model.UserCode != null && model.UserCode.HasValue)
				{
					result.UserCode = model.UserCode.Value;
				}
				
				if (model.CompanyCode != null && model.CompanyCode.HasValue)
				{
					result.CompanyCode = model.CompanyCode.Value;
				}
				
				if (model.Id != null && model.Id.HasValue)
				{
					result.Id = model.Id.Value.Value;
				}
				
				if (model.MailMessageAttachmentsId != null && model.MailMessageAttachmentsId.HasValue)
				{
					result.MailMessageAttachmentsId = model.MailMessageAttachmentsId.Value;
				}
				
			}
			return result;
		}
		/// <summary>
		/// Mirrors the list Transform: a null node or a node without children yields null, and each
		/// child's Value is mapped in order.
		/// </summary>
		public static CustomListDataContract<MailAttachmentCreateDataContract> TransformToCreate(NodeBase<MailAttachmentModelValueNode> models)
		{
			CustomListDataContract<MailAttachmentCreateDataContract> returnResult = null;
			if (models != null && models.HasChildNodes)
			{
				returnResult = new CustomListDataContract<MailAttachmentCreateDataContract>();
				
				returnResult.Items = new CustomList<MailAttachmentCreateDataContract>();
				foreach (var model in models.ChildNodes)
				{
					returnResult.Items.Add(TransformToCreate(model.Value));
				}
			}
			return returnResult;
		}
		/// <summary>
		/// Copies the same fields as TransformToCreate and adds VersionNumber.
		/// </summary>
		public static MailAttachmentUpdateDataContract TransformToUpdate(MailAttachmentModel model)
		{
			MailAttachmentUpdateDataContract result = null;
			if (model != null)
			{
				result = new MailAttachmentUpdateDataContract();
				
				if (model != null)
				{
					result.InternalUID = model.InternalUID;
				}
				
				if (model.Name != null && model.Name.HasValue)
				{
					result.Name = model.Name.Value;
				}
				
				if (model.FileId != null && model.FileId.HasValue)
				{
					result.FileId = model.FileId.Value;
				}
				
				if (model.OwnerCode != null && model.OwnerCode.HasValue)
				{
					result.OwnerCode = model.OwnerCode.Value;
				}
				
				if (model.OwnerType != null && model.OwnerType.HasValue)
				{
					result.OwnerType = model.OwnerType.Value;
				}
				
				if (model.TempFile != null && model.TempFile.HasValue)
				{
					result.TempFile = model.TempFile.Value;
				}
				
				if (model.UserCode != null && model.UserCode.HasValue)
				{
					result.UserCode = model.UserCode.Value;
				}
				
				if (model.CompanyCode != null && model.CompanyCode.HasValue)
				{
					result.CompanyCode = model.CompanyCode.Value;
				}
				
				if (model.Id != null && model.Id.HasValue)
				{
					result.Id = model.Id.Value.Value;
				}
				
				if (model.MailMessageAttachmentsId != null && model.MailMessageAttachmentsId.HasValue)
				{
					result.MailMessageAttachmentsId = model.MailMessageAttachmentsId.Value;
				}
				
				// Like Id, VersionNumber holds a nullable inside its wrapper, so .Value is applied
				// twice.
				if (model.VersionNumber != null && model.VersionNumber.HasValue)
				{
					result.VersionNumber = model.VersionNumber.Value.Value;
				}
				
			}
			return result;
		}
		/// <summary>
		/// Mirrors the other list overloads. A null node or a node without children yields null,
		/// and otherwise one update contract is added per child in order.
		/// </summary>
		public static CustomListDataContract<MailAttachmentUpdateDataContract> TransformToUpdate(NodeBase<MailAttachmentModelValueNode> models)
		{
			CustomListDataContract<MailAttachmentUpdateDataContract> returnResult = null;
			if (models != null && models.HasChildNodes)
			{
				returnResult = new CustomListDataContract<MailAttachmentUpdateDataContract>();
				
				returnResult.Items = new CustomList<MailAttachmentUpdateDataContract>();
				foreach (var model in models.ChildNodes)
				{
					returnResult.Items.Add(TransformToUpdate(model.Value));
				}
			}
			return returnResult;
		}
		/// <summary>
		/// Returns the given model unchanged, even when it is null, if dc is null. Otherwise it
		/// reuses the model or creates one, so callers can refresh an existing instance in place.
		/// </summary>
		public static MailAttachmentModel Transform(MailAttachmentModel model, MailAttachmentDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new MailAttachmentModel();
				}
				
				model.InternalUID = dc.InternalUID;
				
				// Id is copied unconditionally. The other fields are copied only when the contract
				// supplies them, so existing model values survive where the contract leaves a
				// field empty.
				model.Id.Value = dc.Id;
				// Setting OriginalValue to the value just loaded makes the field start with no
				// difference between its current and original value.
				model.Id.OriginalValue = model.Id.Value;
				
				if (dc.Name != null)
				{
					model.Name.Value = dc.Name;
					model.Name.OriginalValue = model.Name.Value;
				}
				
				if (dc.FileId != null)
				{
					model.FileId.Value = dc.FileId;
					model.FileId.OriginalValue = model.FileId.Value;
				}
				
				if (dc.OwnerCode != null)
				{
					model.OwnerCode.Value = dc.OwnerCode;
					model.OwnerCode.OriginalValue = model.OwnerCode.Value;
				}
				
				if (dc.OwnerType != null)
				{
					model.OwnerType.Value = dc.OwnerType;
					model.OwnerType.OriginalValue = model.OwnerType.Value;
				}
				
				// TempFile and MailMessageAttachmentsId are tested with HasValue rather than
				// against null, and the whole nullable is assigned to the wrapper.
				if (dc.TempFile.HasValue)
				{
					model.TempFile.Value = dc.TempFile;
					model.TempFile.OriginalValue = model.TempFile.Value;
				}
				
				if (dc.UserCode != null)
				{
					model.UserCode.Value = dc.UserCode;
					model.UserCode.OriginalValue = model.UserCode.Value;
				}
				
				if (dc.CompanyCode != null)
				{
					model.CompanyCode.Value = dc.CompanyCode;
					model.CompanyCode.OriginalValue = model.CompanyCode.Value;
				}
				
				if (dc.MailMessageAttachmentsId.HasValue)
				{
					model.MailMessageAttachmentsId.Value = dc.MailMessageAttachmentsId;
					model.MailMessageAttachmentsId.OriginalValue = model.MailMessageAttachmentsId.Value;
				}
				// Audit data is copied last, after all field values have been set from dc.
				ModelAdapterHelper.FillModelAudit(model, dc);
				
			}
			return model;
		}
	}
}

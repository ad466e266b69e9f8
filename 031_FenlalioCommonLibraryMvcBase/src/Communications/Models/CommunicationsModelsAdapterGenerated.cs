/*
 * Copies service data-contract fields into ResumeDigestItemModel objects and merges lists of
 * contracts into a tree node of model value nodes. Three single-item overloads handle the read,
 * create and update contract shapes; for each field they set Value and then copy it into
 * OriginalValue, so the two match after the call. The two list overloads index the node's existing
 * children by InternalUID, refresh matches in place through the single-item overload and append
 * new nodes for the rest. Only the read-contract overload fills audit data, and only the update
 * overload copies VersionNumber.
 */
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{

	public static partial class CommunicationsModelsAdapter
	{
		/// <summary>
		/// When dc is null, the model passed in is returned untouched, even if it is null;
		/// otherwise a null model is replaced by a new instance, so callers must use the return
		/// value rather than rely on their own reference.
		/// </summary>
		public static ResumeDigestItemModel Transform(ResumeDigestItemModel model, ResumeDigestItemDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new ResumeDigestItemModel();
				}

				// InternalUID is a plain property, not a Value/OriginalValue pair, and it is the
				// key the list overloads use to match contracts to existing models.
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				// OriginalValue is read back from Value after assignment, giving the same pair for
				// every field below; the field is left looking unchanged after loading.
				model.Id.OriginalValue = model.Id.Value;
				model.ManagingAuthorityCompanyCode.Value = dc.ManagingAuthorityCompanyCode;
				model.ManagingAuthorityCompanyCode.OriginalValue = model.ManagingAuthorityCompanyCode.Value;
				model.ManagingAuthorityName.Value = dc.ManagingAuthorityName;
				model.ManagingAuthorityName.OriginalValue = model.ManagingAuthorityName.Value;
				model.ProcedureType.Value = dc.ProcedureType;
				model.ProcedureType.OriginalValue = model.ProcedureType.Value;
				model.RequestUniqueIdentifier.Value = dc.RequestUniqueIdentifier;
				model.RequestUniqueIdentifier.OriginalValue = model.RequestUniqueIdentifier.Value;
				model.RequestReference.Value = dc.RequestReference;
				model.RequestReference.OriginalValue = model.RequestReference.Value;
				model.RequestDescription.Value = dc.RequestDescription;
				model.RequestDescription.OriginalValue = model.RequestDescription.Value;
				model.FullLocation.Value = dc.FullLocation;
				model.FullLocation.OriginalValue = model.FullLocation.Value;
				model.PublishingDate.Value = dc.PublishingDate;
				model.PublishingDate.OriginalValue = model.PublishingDate.Value;
				model.ExpirationDate.Value = dc.ExpirationDate;
				model.ExpirationDate.OriginalValue = model.ExpirationDate.Value;

				// Audit data is filled only in this read-contract overload; the create and update
				// overloads skip it.
				ModelAdapterHelper.FillModelAudit(model, (dc));
				
			}
			return model;
		}

		/// <summary>
		/// A null or empty dcs returns list as passed, null included, and leaves HasMoreChildNodes
		/// as it was.
		/// </summary>
		public static NodeBase<ResumeDigestItemModelValueNode> Transform(NodeBase<ResumeDigestItemModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<ResumeDigestItemDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<ResumeDigestItemModelValueNode>();
				}

				// The flag is overwritten with the flag from this batch of contracts, not combined
				// with any earlier value.
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Existing children must have distinct InternalUIDs, or ToDictionary throws
				// ArgumentException.
				Dictionary<Guid, ResumeDigestItemModel> hash = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				ResumeDigestItemModel model;

				foreach (ResumeDigestItemDataContract dc in dcs.Items)
				{
					// Example: the list holds A and dcs holds A then B; A is refreshed in place
					// and B is appended after the existing children, so new items always go at the
					// end.
					if (!hash.ContainsKey(dc.InternalUID))
					{
						model = Transform(null, dc);

						list.AddChildNode(new ResumeDigestItemModelValueNode(model));
						// Registering the new model here means a later contract in the same batch
						// with the same InternalUID updates this model instead of adding a second
						// node.
						hash.Add(dc.InternalUID, model);
					}
					else
					{
						// The return value is not needed because the existing model is changed in
						// place.
						Transform(hash[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		/// <summary>
		/// Same mapping for the create-contract shape, with no audit fill.
		/// </summary>
		public static ResumeDigestItemModel Transform(ResumeDigestItemModel model, ResumeDigestItemCreateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new ResumeDigestItemModel();
				}

				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.ManagingAuthorityCompanyCode.Value = dc.ManagingAuthorityCompanyCode;
				model.ManagingAuthorityCompanyCode.OriginalValue = model.ManagingAuthorityCompanyCode.Value;
				model.ManagingAuthorityName.Value = dc.ManagingAuthorityName;
				model.ManagingAuthorityName.OriginalValue = model.ManagingAuthorityName.Value;
				model.ProcedureType.Value = dc.ProcedureType;
				model.ProcedureType.OriginalValue = model.ProcedureType.Value;
				model.RequestUniqueIdentifier.Value = dc.RequestUniqueIdentifier;
				model.RequestUniqueIdentifier.OriginalValue = model.RequestUniqueIdentifier.Value;
				model.RequestReference.Value = dc.RequestReference;
				model.RequestReference.OriginalValue = model.RequestReference.Value;
				model.RequestDescription.Value = dc.RequestDescription;
				model.RequestDescription.OriginalValue = model.RequestDescription.Value;
				model.FullLocation.Value = dc.FullLocation;
				model.FullLocation.OriginalValue = model.FullLocation.Value;
				model.PublishingDate.Value = dc.PublishingDate;
				model.PublishingDate.OriginalValue = model.PublishingDate.Value;
				model.ExpirationDate.Value = dc.ExpirationDate;
				model.ExpirationDate.OriginalValue = model.ExpirationDate.Value;

			}
			return model;
		}

		/// <summary>
		/// Same merge as the read-contract list overload, but each item goes through the
		/// create-contract mapping.
		/// </summary>
		public static NodeBase<ResumeDigestItemModelValueNode> Transform(NodeBase<ResumeDigestItemModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<ResumeDigestItemCreateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<ResumeDigestItemModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				Dictionary<Guid, ResumeDigestItemModel> hash = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				ResumeDigestItemModel model;

				foreach (ResumeDigestItemCreateDataContract dc in dcs.Items)
				{
					if (!hash.ContainsKey(dc.InternalUID))
					{
						model = Transform(null, dc);

						list.AddChildNode(new ResumeDigestItemModelValueNode(model));
						hash.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(hash[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		/// <summary>
		/// Update-contract mapping; it is the only overload that also copies VersionNumber.
		/// </summary>
		public static ResumeDigestItemModel Transform(ResumeDigestItemModel model, ResumeDigestItemUpdateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new ResumeDigestItemModel();
				}

				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.ManagingAuthorityCompanyCode.Value = dc.ManagingAuthorityCompanyCode;
				model.ManagingAuthorityCompanyCode.OriginalValue = model.ManagingAuthorityCompanyCode.Value;
				model.ManagingAuthorityName.Value = dc.ManagingAuthorityName;
				model.ManagingAuthorityName.OriginalValue = model.ManagingAuthorityName.Value;
				model.ProcedureType.Value = dc.ProcedureType;
				model.ProcedureType.OriginalValue = model.ProcedureType.Value;
				model.RequestUniqueIdentifier.Value = dc.RequestUniqueIdentifier;
				model.RequestUniqueIdentifier.OriginalValue = model.RequestUniqueIdentifier.Value;
				model.RequestReference.Value = dc.RequestReference;
				model.RequestReference.OriginalValue = model.RequestReference.Value;
				model.RequestDescription.Value = dc.RequestDescription;
				model.RequestDescription.OriginalValue = model.RequestDescription.Value;
				model.FullLocation.Value = dc.FullLocation;
				model.FullLocation.OriginalValue = model.FullLocation.Value;
				model.PublishingDate.Value = dc.PublishingDate;
				model.PublishingDate.OriginalValue = model.PublishingDate.Value;
				model.ExpirationDate.Value = dc.ExpirationDate;
				model.ExpirationDate.OriginalValue = model.ExpirationDate.Value;
				// VersionNumber follows the same Value-then-OriginalValue pattern as the other
				// fields.
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;

			}
			return model;
		}
	}
}

/*
 * Converts custom mail contacts and opportunity digests between view models and service data
 * contracts, in both directions. Contract-to-model methods put each field into Value and copy it
 * into OriginalValue, so the filled model starts out unmodified. Their list forms merge incoming
 * contracts into an existing node tree keyed by InternalUID: matching nodes are updated in place
 * and new ones are appended. Model-to-contract methods copy only fields whose wrapper is non-null
 * and has a value, and their list forms call the single-item overload for each child node, in
 * order.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;

using BaseContract = Fenlalio.CommonLibrary.Services.Contracts;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
	public static partial class CommunicationsModelsAdapter 
	{    
		/// <summary>
		/// With a null dc the model is returned as passed, which may be null; otherwise a null
		/// model is replaced by a new one before filling.
		/// </summary>
		public static CustomMailContactModel Transform(CustomMailContactModel model, BaseContract.Communications.CustomMailContactUpdateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new CustomMailContactModel();
				}
				// InternalUID is a plain property with no original value, and it is the key the
				// list merge matches on.
				model.InternalUID =  dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				
				// A null Code in the contract leaves any Code already on the model untouched,
				// rather than clearing it.
				if (dc.Code != null)
				{
					model.Code.Value = dc.Code;
					model.Code.OriginalValue = model.Code.Value;
				}
				model.OwnerType.Value = dc.OwnerType;
				model.OwnerType.OriginalValue = model.OwnerType.Value;
				
				
				model.OwnerSide.Value = dc.OwnerSide;
				model.OwnerSide.OriginalValue = model.OwnerSide.Value;
				
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}
			return model;
		}
		
		/// <summary>
		/// A null or empty dcs returns list as passed and leaves HasMoreChildNodes unchanged;
		/// otherwise list is created if needed and becomes the merge target.
		/// </summary>
		public static NodeBase<CustomMailContactModelValueNode> Transform(NodeBase<CustomMailContactModelValueNode> list, CustomListDataContract<BaseContract.Communications.CustomMailContactUpdateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<CustomMailContactModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Indexes existing children by InternalUID; ToDictionary throws if two existing
				// children already share an InternalUID.
				var modelsDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);					
				foreach (var dc in dcs.Items)
				{
					if (!modelsDict.ContainsKey(dc.InternalUID))
					{
						var model = Transform(null, dc);
						list.AddChildNode(new CustomMailContactModelValueNode(model));
						// Registering the new model means a later contract with the same
						// InternalUID updates this node instead of appending another. Example:
						// list holds A and dcs holds A, B, B, so A is updated, B is appended once,
						// and the second B overwrites that same node.
						modelsDict.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(modelsDict[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}		
	
		/// <summary>
		/// Builds the full contract from a model; fields without a value keep the contract's
		/// defaults, and audit data is added at the end.
		/// </summary>
		public static BaseContract.Communications.OpportunitiesDigestDataContract Transform(OpportunitiesDigestModel model)
		{
			BaseContract.Communications.OpportunitiesDigestDataContract entity = null;
			if (model != null)
			{
				entity = new BaseContract.Communications.OpportunitiesDigestDataContract();
				
				if (model != null)
				{
					entity.InternalUID = model.InternalUID;
				}
				// OwnerCompanyCode is read through a single Value, while the numeric fields below
				// unwrap twice, from the wrapper and then from the nullable value it holds.
				if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
				{
					entity.OwnerCompanyCode = model.OwnerCompanyCode.Value;
				}
				if (model.NumberOfInvites != null && model.NumberOfInvites.HasValue)
				{
					entity.NumberOfInvites = model.NumberOfInvites.Value.Value;
				}
				if (model.NumberOfOpportunitiesWithAccess != null && model.NumberOfOpportunitiesWithAccess.HasValue)
				{
					entity.NumberOfOpportunitiesWithAccess = model.NumberOfOpportunitiesWithAccess.Value.Value;
				}
				if (model.TotalOpportunities != null && model.TotalOpportunities.HasValue)
				{
					entity.TotalOpportunities = model.TotalOpportunities.Value.Value;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					entity.Id = model.Id.Value.Value;
				}
				// Audit fields are copied here by the helper rather than field by field.
				ModelHelper.FillAuditData(entity, model);
			}
			return entity;
		}
		
		/// <summary>
		/// Returns null, not an empty list, when models is null or has no child nodes.
		/// </summary>
		public static CustomListDataContract<BaseContract.Communications.OpportunitiesDigestDataContract> Transform(NodeBase<OpportunitiesDigestModelValueNode> models)
		{
			CustomListDataContract<BaseContract.Communications.OpportunitiesDigestDataContract> list = null;
			if (models != null && models.HasChildNodes)
			{
				list = new CustomListDataContract<BaseContract.Communications.OpportunitiesDigestDataContract>();
				list.Items = new CustomList<BaseContract.Communications.OpportunitiesDigestDataContract>();
				foreach (var modelNode in models.ChildNodes)
				{
					// A child with a null Value produces a null entry, since the single-item
					// Transform returns null for a null model.
					list.Items.Add(Transform(modelNode.Value));
				}
			}
			return list;
		}	
	
		/// <summary>
		/// Same field mapping as the full Transform plus VersionNumber, and without audit data.
		/// </summary>
		public static BaseContract.Communications.OpportunitiesDigestUpdateDataContract TransformToUpdate(OpportunitiesDigestModel model)
		{
			BaseContract.Communications.OpportunitiesDigestUpdateDataContract entity = null;
			if (model != null)
			{
				entity = new BaseContract.Communications.OpportunitiesDigestUpdateDataContract();
				
				if (model != null)
				{
					entity.InternalUID = model.InternalUID;
				}
				if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
				{
					entity.OwnerCompanyCode = model.OwnerCompanyCode.Value;
				}
				if (model.NumberOfInvites != null && model.NumberOfInvites.HasValue)
				{
					entity.NumberOfInvites = model.NumberOfInvites.Value.Value;
				}
				if (model.NumberOfOpportunitiesWithAccess != null && model.NumberOfOpportunitiesWithAccess.HasValue)
				{
					entity.NumberOfOpportunitiesWithAccess = model.NumberOfOpportunitiesWithAccess.Value.Value;
				}
				if (model.TotalOpportunities != null && model.TotalOpportunities.HasValue)
				{
					entity.TotalOpportunities = model.TotalOpportunities.Value.Value;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					entity.Id = model.Id.Value.Value;
				}
				// VersionNumber is carried only by this update contract; Transform and
				// TransformToCreate do not copy it.
				if (model.VersionNumber != null && model.VersionNumber.HasValue)
				{
					entity.VersionNumber = model.VersionNumber.Value.Value;
				}
			}
			return entity;
		}
		
		/// <summary>
		/// Returns null when models is null or childless; otherwise one update contract per child,
		/// in order.
		/// </summary>
		public static CustomListDataContract<BaseContract.Communications.OpportunitiesDigestUpdateDataContract> TransformToUpdate(NodeBase<OpportunitiesDigestModelValueNode> models)
		{
			CustomListDataContract<BaseContract.Communications.OpportunitiesDigestUpdateDataContract> list = null;
			if (models != null && models.HasChildNodes)
			{
				list = new CustomListDataContract<BaseContract.Communications.OpportunitiesDigestUpdateDataContract>();
				list.Items = new CustomList<BaseContract.Communications.OpportunitiesDigestUpdateDataContract>();
				foreach (var modelNode in models.ChildNodes)
				{
					list.Items.Add(TransformToUpdate(modelNode.Value));
				}
			}
			return list;
		}

		/// <summary>
		/// Same mapping as TransformToUpdate minus VersionNumber, with no audit data.
		/// </summary>
		public static BaseContract.Communications.OpportunitiesDigestCreateDataContract TransformToCreate(OpportunitiesDigestModel model)
		{
			BaseContract.Communications.OpportunitiesDigestCreateDataContract entity = null;
			if (model != null)
			{
				entity = new BaseContract.Communications.OpportunitiesDigestCreateDataContract();
				
				if (model != null)
				{
					entity.InternalUID = model.InternalUID;
				}
				if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
				{
					entity.OwnerCompanyCode = model.OwnerCompanyCode.Value;
				}
				if (model.NumberOfInvites != null && model.NumberOfInvites.HasValue)
				{
					entity.NumberOfInvites = model.NumberOfInvites.Value.Value;
				}
				if (model.NumberOfOpportunitiesWithAccess != null && model.NumberOfOpportunitiesWithAccess.HasValue)
				{
					entity.NumberOfOpportunitiesWithAccess = model.NumberOfOpportunitiesWithAccess.Value.Value;
				}
				if (model.TotalOpportunities != null && model.TotalOpportunities.HasValue)
				{
					entity.TotalOpportunities = model.TotalOpportunities.Value.Value;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					entity.Id = model.Id.Value.Value;
				}
			}
			return entity;
		}
		
		/// <summary>
		/// Returns null when models is null or childless; otherwise one create contract per child,
		/// in order.
		/// </summary>
		public static CustomListDataContract<BaseContract.Communications.OpportunitiesDigestCreateDataContract> TransformToCreate(NodeBase<OpportunitiesDigestModelValueNode> models)
		{
			CustomListDataContract<BaseContract.Communications.OpportunitiesDigestCreateDataContract> list = null;
			if (models != null && models.HasChildNodes)
			{
				list = new CustomListDataContract<BaseContract.Communications.OpportunitiesDigestCreateDataContract>();
				list.Items = new CustomList<BaseContract.Communications.OpportunitiesDigestCreateDataContract>();
				foreach (var modelNode in models.ChildNodes)
				{
					list.Items.Add(TransformToCreate(modelNode.Value));
				}
			}
			return list;
		}			
	
		/// <summary>
		/// Unlike the mail contact overload, every field is copied without a null check, so a null
		/// contract value overwrites what the model held.
		/// </summary>
		public static OpportunitiesDigestModel Transform(OpportunitiesDigestModel model, BaseContract.Communications.OpportunitiesDigestDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new OpportunitiesDigestModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				
				model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
				model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
				
				model.NumberOfInvites.Value = dc.NumberOfInvites;
				model.NumberOfInvites.OriginalValue = model.NumberOfInvites.Value;
				
				model.NumberOfOpportunitiesWithAccess.Value = dc.NumberOfOpportunitiesWithAccess;
				model.NumberOfOpportunitiesWithAccess.OriginalValue = model.NumberOfOpportunitiesWithAccess.Value;
				
				model.TotalOpportunities.Value = dc.TotalOpportunities;
				model.TotalOpportunities.OriginalValue = model.TotalOpportunities.Value;
							
				// Audit values come from the contract after the tracked fields are set.
				ModelAdapterHelper.FillModelAudit(model, dc);
			}
			return model;
		}
		
		/// <summary>
		/// Same merge as the mail contact list overload: existing children are matched by
		/// InternalUID and updated in place, unknown ones are appended and registered so later
		/// duplicates in dcs update the new node.
		/// </summary>
		public static NodeBase<OpportunitiesDigestModelValueNode> Transform(NodeBase<OpportunitiesDigestModelValueNode> list, CustomListDataContract<BaseContract.Communications.OpportunitiesDigestDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<OpportunitiesDigestModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Throws if two existing children share an InternalUID, before any contract is
				// applied.
				var modelsDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);					
				foreach (var dc in dcs.Items)
				{
					if (!modelsDict.ContainsKey(dc.InternalUID))
					{
						var model = Transform(null, dc);
						list.AddChildNode(new OpportunitiesDigestModelValueNode(model));
						modelsDict.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(modelsDict[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}		
	
	}	
}

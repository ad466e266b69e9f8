/*
 * Converts page-configuration create and update contracts into tree-backed models, and converts
 * VSA company-services result-set models back into contracts. On the inbound side, each copied
 * field sets Value and then OriginalValue to the same value, so the two match after loading.
 * Element lists go through a list overload that merges incoming items into existing child nodes by
 * InternalUID. The VSA direction runs only from model to contract and copies just the fields that
 * hold a value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	public static partial class AppProfilesModelsAdapter 
	{
		#region Transformations for PageConfigurationCreateDataContract
		public static PageConfigurationModel Transform(PageConfigurationModel model, PageConfigurationCreateDataContract dc)
		{
			if (dc != null)
			{
				// A null model yields a fresh instance; a non-null model is updated in place and
				// the same instance is returned.
				model = model ?? new PageConfigurationModel();
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				// Description is overwritten only when the contract supplies one, so a null keeps
				// the model's current description, whereas Name and Id are overwritten even with
				// null.
				if (dc.Description != null) {
					model.Description.Value = dc.Description;
					model.Description.OriginalValue = model.Description.Value;
				}
				model.DynamicPageId.Value = dc.DynamicPageId;
				model.DynamicPageId.OriginalValue = model.DynamicPageId.Value;
				if (dc.Elements != null) {
					// The current child list is passed in, so elements already present, matched by
					// InternalUID, are updated in place rather than appended again.
					model.Elements.Value = Transform(model.Elements.Value, dc.Elements);
					model.Elements.OriginalValue = model.Elements.Value;

				}
				model.ActivationState.Value = dc.ActivationState;
				model.ActivationState.OriginalValue = model.ActivationState.Value;
				if (dc.ApplicationUserProfilePageConfigurationsId != null)
				{
				model.ApplicationUserProfilePageConfigurationsId.Value = dc.ApplicationUserProfilePageConfigurationsId;
				model.ApplicationUserProfilePageConfigurationsId.OriginalValue = model.ApplicationUserProfilePageConfigurationsId.Value;
				}
			}

			return model;
		}

		public static NodeBase<PageConfigurationModelValueNode> Transform(NodeBase<PageConfigurationModelValueNode> list, CustomListDataContract<PageConfigurationCreateDataContract> dcs)
		{
			// A null or empty contract list returns the given list untouched, which may be null,
			// and leaves HasMoreChildNodes as it was.
			if (dcs != null && dcs.Count > 0)
			{
				list = list ?? new NodeBase<PageConfigurationModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Existing nodes are indexed by InternalUID; ToDictionary throws if two existing
				// nodes share an InternalUID.
				Dictionary<Guid, PageConfigurationModel> dictModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				PageConfigurationModel model;

				foreach (PageConfigurationCreateDataContract dc in dcs.Items)
				{
					// Example: the list holds A and the contracts are A, B, B. A is updated in
					// place, the first B is appended, and the second B updates that new node
					// because it was added to the dictionary.
					if (!dictModels.ContainsKey(dc.InternalUID))
					{ 
						model = Transform(null, dc);
						list.AddChildNode(new PageConfigurationModelValueNode(model));
						dictModels.Add(dc.InternalUID, model);
					}
					else
						Transform(dictModels[dc.InternalUID], dc);
				}
			}

			return list;
		}
		#endregion

		#region Transformations for PageConfigurationUpdateDataContract
		/// <summary>
		/// Same mapping as the create overload, plus VersionNumber, which the update contract
		/// carries.
		/// </summary>
		public static PageConfigurationModel Transform(PageConfigurationModel model, PageConfigurationUpdateDataContract dc)
		{
			if (dc != null)
			{
				model = model ?? new PageConfigurationModel();
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				if (dc.Description != null) {
					model.Description.Value = dc.Description;
					model.Description.OriginalValue = model.Description.Value;
				}
				model.DynamicPageId.Value = dc.DynamicPageId;
				model.DynamicPageId.OriginalValue = model.DynamicPageId.Value;
				if (dc.Elements != null) {
					model.Elements.Value = Transform(model.Elements.Value, dc.Elements);
					model.Elements.OriginalValue = model.Elements.Value;

				}
				model.ActivationState.Value = dc.ActivationState;
				model.ActivationState.OriginalValue = model.ActivationState.Value;
				if (dc.ApplicationUserProfilePageConfigurationsId != null)
				{
				model.ApplicationUserProfilePageConfigurationsId.Value = dc.ApplicationUserProfilePageConfigurationsId;
				model.ApplicationUserProfilePageConfigurationsId.OriginalValue = model.ApplicationUserProfilePageConfigurationsId.Value;
				}
				// VersionNumber is copied on every call, with no null check.
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}

			return model;
		}

		/// <summary>
		/// Same merge-by-InternalUID logic as the create-list overload, but built on the
		/// update-contract Transform.
		/// </summary>
		public static NodeBase<PageConfigurationModelValueNode> Transform(NodeBase<PageConfigurationModelValueNode> list, CustomListDataContract<PageConfigurationUpdateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				list = list ?? new NodeBase<PageConfigurationModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				Dictionary<Guid, PageConfigurationModel> dictModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				PageConfigurationModel model;

				foreach (PageConfigurationUpdateDataContract dc in dcs.Items)
				{
					if (!dictModels.ContainsKey(dc.InternalUID))
					{ 
						model = Transform(null, dc);
						list.AddChildNode(new PageConfigurationModelValueNode(model));
						dictModels.Add(dc.InternalUID, model);
					}
					else
						Transform(dictModels[dc.InternalUID], dc);
				}
			}

			return list;
		}
		#endregion

		#region Transformations for VSAGetCompanyServicesQueryResultSetModel
		/// <summary>
		/// A null model returns null. Each property is copied only when its wrapper exists and
		/// HasValue is true, so absent fields keep the contract's defaults.
		/// </summary>
		public static  VSAGetCompanyServicesQueryResultSetDataContract Transform(VSAGetCompanyServicesQueryResultSetModel model)
		{
 			VSAGetCompanyServicesQueryResultSetDataContract dc = null;

			if(model != null)
			{ 
				dc = new VSAGetCompanyServicesQueryResultSetDataContract();

				// Always true here, because the enclosing block already checked that model is not
				// null.
				if (model != null)
					dc.InternalUID = model.InternalUID;

				if(model.CompanyCode != null && model.CompanyCode.HasValue) 
					dc.CompanyCode = model.CompanyCode.Value;

				if(model.Marketplace != null && model.Marketplace.HasValue) 
					dc.Marketplace = model.Marketplace.Value;

				if(model.ResourceName != null && model.ResourceName.HasValue) 
					dc.ResourceName = model.ResourceName.Value;

				// The wrapper's value is itself a nullable type, so it is unwrapped a second time
				// to reach the plain value.
				if(model.IsActive != null && model.IsActive.HasValue) 
					dc.IsActive = model.IsActive.Value.Value;

				if(model.StartDate != null && model.StartDate.HasValue) 
					dc.StartDate = model.StartDate.Value.Value;

				if(model.EndDate != null && model.EndDate.HasValue) 
					dc.EndDate = model.EndDate.Value.Value;
			}
			
			return dc;
		} 

		public static CustomListDataContract<VSAGetCompanyServicesQueryResultSetDataContract> Transform(NodeBase<VSAGetCompanyServicesQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<VSAGetCompanyServicesQueryResultSetDataContract> dcs = null;
			// A null tree, or one without child nodes, returns null rather than an empty list.
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<VSAGetCompanyServicesQueryResultSetDataContract>();
				dcs.Items = new CustomList<VSAGetCompanyServicesQueryResultSetDataContract>();

				foreach (VSAGetCompanyServicesQueryResultSetModelValueNode o in models.ChildNodes)
				{
					// Items keep child-node order; a node with a null Value adds a null entry,
					// since Transform returns null for a null model.
					dcs.Items.Add(Transform(o.Value));
				}
			}

			return dcs;
		}
		#endregion
	}
}

/*
 * Converts an ApplicationUserProfileModel, or the child nodes of a tree of them, into three
 * service contract shapes: the plain data contract, the update contract and the create contract.
 * All three single-model methods copy the same scalar and list properties, each only when the
 * model's wrapper reports a value. They differ only at the end: the plain contract gets audit data
 * from ModelHelper, the update contract also carries VersionNumber, and the create contract gets
 * neither. Each list overload walks the root node's ChildNodes and calls its matching single-model
 * method once per node.
 */
#region Imports

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Controllers;


using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;

using Fenlalio.CommonLibrary.MvcLib.SOA; 
using System.ServiceModel.Configuration;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

#endregion //Imports

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	/// <summary>
	/// Provides members related with the transformation of business models into service contracts generated within the AppProfiles namespace.
	/// </summary>
	static public partial class AppProfilesModelsAdapter
	{
		#region ApplicationUserProfileDataContract

		/// <summary>
		/// Transforms an ApplicationUserProfileModel model into an ApplicationUserProfileDataContract service contract.
		/// </summary>
		static public ApplicationUserProfileDataContract Transform(ApplicationUserProfileModel model)
        {
            // Stays null when the model is null, so callers must handle a null contract rather
            // than an empty one.
            ApplicationUserProfileDataContract result = null;
            if (model != null)
            {
				// Properties not assigned below keep whatever default the contract type gives
				// them, so an absent value in the model and a default value in the contract look
				// the same to the service.
				result = new ApplicationUserProfileDataContract();
				
				
				// The enclosing branch already ensures model is non-null, so InternalUID is always
				// copied, even when it holds no value.
				if(model != null) { result.InternalUID = model.InternalUID; }
                // Model scalars are wrappers that can be null or report HasValue false; only a
                // present value is copied. For example, a Description wrapper with HasValue false
                // leaves result.Description at its default.
                if(model.Description != null && model.Description.HasValue) { result.Description = model.Description.Value; }
                if(model.MainApplicationProfileName != null && model.MainApplicationProfileName.HasValue) { result.MainApplicationProfileName = model.MainApplicationProfileName.Value; }
                // Mode, Id, ActivationState and VersionNumber are unwrapped twice: the wrapper's
                // Value is itself a nullable-style value whose Value is the contract type. If that
                // inner value is empty, reading it fails at this point.
                if(model.Mode != null && model.Mode.HasValue) { result.Mode = model.Mode.Value.Value; }
                if(model.CompanyCode != null && model.CompanyCode.HasValue) { result.CompanyCode = model.CompanyCode.Value; }
                if(model.IsDefaultProfile != null && model.IsDefaultProfile.HasValue) { result.IsDefaultProfile = model.IsDefaultProfile.Value; }
                // Each collection is converted by TransformToCUDList only when the model list is
                // non-null; a null list leaves the contract property unassigned.
                if(model.Owners != null) { result.Owners = TransformToCUDList(model.Owners); }
                if(model.PageConfigurations != null) { result.PageConfigurations = TransformToCUDList(model.PageConfigurations); }
                // QuickAccessAreasIds goes through its own Transform extension instead of
                // TransformToCUDList, so changes to the list conversion must be made in both
                // places.
                if(model.QuickAccessAreasIds != null){result.QuickAccessAreasIds = model.QuickAccessAreasIds.Transform();}
                if(model.TopMenuItems != null) { result.TopMenuItems = TransformToCUDList(model.TopMenuItems); }
                if(model.ExcludedMenuItems != null) { result.ExcludedMenuItems = TransformToCUDList(model.ExcludedMenuItems); }
                if(model.IncludedMenuItems != null) { result.IncludedMenuItems = TransformToCUDList(model.IncludedMenuItems); }
                if(model.QuickAccessLinks != null) { result.QuickAccessLinks = TransformToCUDList(model.QuickAccessLinks); }
				
				// Id and ActivationState are copied after the profile fields; no step above reads
				// them, so the order does not affect the result.
				if(model.Id != null && model.Id.HasValue) { result.Id = model.Id.Value.Value; }
                if(model.ActivationState != null && model.ActivationState.HasValue) { result.ActivationState = model.ActivationState.Value.Value; }

				// Runs last, after the contract is fully populated, and only on this plain
				// contract shape; the update and create methods never call it.
				ModelHelper.FillAuditData(result, model);
			}
            return result;
        }
		

		/// <summary>
		/// Transforms an enumerable MVC tree model into an enumerable service contract.
		/// </summary>
		static public CustomListDataContract<ApplicationUserProfileDataContract> Transform(NodeBase<ApplicationUserProfileModelValueNode> models)
		{
			// Returns null, not an empty list, when the tree is null or has no child nodes, so
			// callers cannot tell those two cases apart.
			CustomListDataContract<ApplicationUserProfileDataContract> results = null;
			if (models != null && models.HasChildNodes)
			{
				results = new CustomListDataContract<ApplicationUserProfileDataContract>();
				results.Items = new CustomList<ApplicationUserProfileDataContract>();
				// Items keep the order in which ChildNodes yields them.
				foreach(var model in models.ChildNodes)
				{
					// A child node whose Value is null adds a null entry, because the single-model
					// Transform returns null for a null model.
					results.Items.Add(Transform(model.Value));
				}
			}
			return results;
		}

        /// <summary>
		/// Transforms to the update service contract an ApplicationUserProfileModel model into an ApplicationUserProfileUpdateDataContract service contract for updating.
		/// </summary>
		static public ApplicationUserProfileUpdateDataContract TransformToUpdate(ApplicationUserProfileModel model)
        {
            // Mirrors the plain Transform, except that it skips audit data and adds VersionNumber
            // at the end.
            ApplicationUserProfileUpdateDataContract result = null;
            if (model != null)
            {
				result = new ApplicationUserProfileUpdateDataContract();
				
				
				if(model != null) { result.InternalUID = model.InternalUID; }
                if(model.Description != null && model.Description.HasValue) { result.Description = model.Description.Value; }
                if(model.MainApplicationProfileName != null && model.MainApplicationProfileName.HasValue) { result.MainApplicationProfileName = model.MainApplicationProfileName.Value; }
                if(model.Mode != null && model.Mode.HasValue) { result.Mode = model.Mode.Value.Value; }
                if(model.CompanyCode != null && model.CompanyCode.HasValue) { result.CompanyCode = model.CompanyCode.Value; }
                if(model.IsDefaultProfile != null && model.IsDefaultProfile.HasValue) { result.IsDefaultProfile = model.IsDefaultProfile.Value; }
                if(model.Owners != null) { result.Owners = TransformToCUDList(model.Owners); }
                if(model.PageConfigurations != null) { result.PageConfigurations = TransformToCUDList(model.PageConfigurations); }
                if(model.QuickAccessAreasIds != null){result.QuickAccessAreasIds = model.QuickAccessAreasIds.Transform();}
                if(model.TopMenuItems != null) { result.TopMenuItems = TransformToCUDList(model.TopMenuItems); }
                if(model.ExcludedMenuItems != null) { result.ExcludedMenuItems = TransformToCUDList(model.ExcludedMenuItems); }
                if(model.IncludedMenuItems != null) { result.IncludedMenuItems = TransformToCUDList(model.IncludedMenuItems); }
                if(model.QuickAccessLinks != null) { result.QuickAccessLinks = TransformToCUDList(model.QuickAccessLinks); }
				
				if(model.Id != null && model.Id.HasValue) { result.Id = model.Id.Value.Value; }
                if(model.ActivationState != null && model.ActivationState.HasValue) { result.ActivationState = model.ActivationState.Value.Value; }

				// VersionNumber is copied only in the update shape; if the model's wrapper is null
				// or empty, the contract keeps its default version.
				if(model.VersionNumber != null && model.VersionNumber.HasValue) { result.VersionNumber = model.VersionNumber.Value.Value; }
			}
            return result;
        }
		

		/// <summary>
		/// Transforms to the update service contract an enumerable MVC tree model into an enumerable service contract.
		/// </summary>
		static public CustomListDataContract<ApplicationUserProfileUpdateDataContract> TransformToUpdate(NodeBase<ApplicationUserProfileModelValueNode> models)
		{
			// Null or childless trees produce null, just as in the plain list overload.
			CustomListDataContract<ApplicationUserProfileUpdateDataContract> results = null;
			if (models != null && models.HasChildNodes)
			{
				results = new CustomListDataContract<ApplicationUserProfileUpdateDataContract>();
				results.Items = new CustomList<ApplicationUserProfileUpdateDataContract>();
				foreach(var model in models.ChildNodes)
				{
					// Each child is mapped with TransformToUpdate, so every item carries
					// VersionNumber but no audit data.
					results.Items.Add(TransformToUpdate(model.Value));
				}
			}
			return results;
		}

        /// <summary>
		/// Transforms to the create service contract an ApplicationUserProfileModel model into an ApplicationUserProfileCreateDataContract service contract for creating.
		/// </summary>
		static public ApplicationUserProfileCreateDataContract TransformToCreate(ApplicationUserProfileModel model)
        {
            // Copies the same profile, Id and ActivationState fields as the other two shapes, but
            // neither audit data nor VersionNumber.
            ApplicationUserProfileCreateDataContract result = null;
            if (model != null)
            {
				result = new ApplicationUserProfileCreateDataContract();
				
				
				if(model != null) { result.InternalUID = model.InternalUID; }
                if(model.Description != null && model.Description.HasValue) { result.Description = model.Description.Value; }
                if(model.MainApplicationProfileName != null && model.MainApplicationProfileName.HasValue) { result.MainApplicationProfileName = model.MainApplicationProfileName.Value; }
                if(model.Mode != null && model.Mode.HasValue) { result.Mode = model.Mode.Value.Value; }
                if(model.CompanyCode != null && model.CompanyCode.HasValue) { result.CompanyCode = model.CompanyCode.Value; }
                if(model.IsDefaultProfile != null && model.IsDefaultProfile.HasValue) { result.IsDefaultProfile = model.IsDefaultProfile.Value; }
                if(model.Owners != null) { result.Owners = TransformToCUDList(model.Owners); }
                if(model.PageConfigurations != null) { result.PageConfigurations = TransformToCUDList(model.PageConfigurations); }
                if(model.QuickAccessAreasIds != null){result.QuickAccessAreasIds = model.QuickAccessAreasIds.Transform();}
                if(model.TopMenuItems != null) { result.TopMenuItems = TransformToCUDList(model.TopMenuItems); }
                if(model.ExcludedMenuItems != null) { result.ExcludedMenuItems = TransformToCUDList(model.ExcludedMenuItems); }
                if(model.IncludedMenuItems != null) { result.IncludedMenuItems = TransformToCUDList(model.IncludedMenuItems); }
                if(model.QuickAccessLinks != null) { result.QuickAccessLinks = TransformToCUDList(model.QuickAccessLinks); }
				
				// Id is copied even for creation whenever the model's wrapper holds a value.
				if(model.Id != null && model.Id.HasValue) { result.Id = model.Id.Value.Value; }
                if(model.ActivationState != null && model.ActivationState.HasValue) { result.ActivationState = model.ActivationState.Value.Value; }

			}
            return result;
        }
		

		/// <summary>
		/// Transforms to the create service contract an enumerable MVC tree model into an enumerable service contract.
		/// </summary>
		static public CustomListDataContract<ApplicationUserProfileCreateDataContract> TransformToCreate(NodeBase<ApplicationUserProfileModelValueNode> models)
		{
			CustomListDataContract<ApplicationUserProfileCreateDataContract> results = null;
			// A tree with no child nodes yields a null list, so nothing is sent for creation.
			if (models != null && models.HasChildNodes)
			{
				results = new CustomListDataContract<ApplicationUserProfileCreateDataContract>();
				results.Items = new CustomList<ApplicationUserProfileCreateDataContract>();
				foreach(var model in models.ChildNodes)
				{
					// A null node Value adds a null item, as in the other list overloads.
					results.Items.Add(TransformToCreate(model.Value));
				}
				
			}
			return results;
		}

		#endregion ApplicationUserProfileDataContract


		
    }

}

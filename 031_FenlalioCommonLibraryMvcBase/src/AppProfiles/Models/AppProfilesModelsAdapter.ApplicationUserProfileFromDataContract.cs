/*
 * Maps application user profile data contracts onto tracked MVC models, either filling a new model
 * or updating one passed in. The single-item overload copies each contract field into the matching
 * model property's Value and OriginalValue, hands nested collections to other Transform overloads,
 * and finally fills audit data. The list overload matches contracts to existing tree nodes by
 * InternalUID, so nodes already present are updated in place and unseen contracts are appended as
 * new nodes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    /// <summary>
    /// Provides methods for transforming model instances to data contract instances, and vice versa.
    /// </summary>
    public static partial class AppProfilesModelsAdapter
    {
        /// <summary>
        /// Transforms the given data contract into a model.
        /// </summary>
        /// <param name="model">An optional existing model into which the transformed data should be applied.</param>
        /// <param name="dc">The data contract.</param>
        /// <returns>The transformed model instance, or null on failure.</returns>
        public static ApplicationUserProfileModel Transform(ApplicationUserProfileModel model, ApplicationUserProfileDataContract dc)
        {
            // A null contract skips every step and returns the model argument as given, so a null
            // model with a null contract yields null.
            if (dc != null)
            {
                if (model == null)
                    model = new ApplicationUserProfileModel();

                model.InternalUID = dc.InternalUID;

                #region Properties Transformation

                // Id, MainApplicationProfileName, Mode and ActivationState are copied
                // unconditionally, so a null here overwrites any value already on a reused model.
                model.Id.Value = dc.Id;
                // Setting OriginalValue right after Value makes the two match once loading ends;
                // every property assigned below follows the same pairing.
                model.Id.OriginalValue = model.Id.Value;

                // Null-guarded fields are left untouched when absent from the contract, so a
                // reused model keeps its earlier Description, CompanyCode and so on.
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }

                model.MainApplicationProfileName.Value = dc.MainApplicationProfileName;
                model.MainApplicationProfileName.OriginalValue = model.MainApplicationProfileName.Value;

                model.Mode.Value = dc.Mode;
                model.Mode.OriginalValue = model.Mode.Value;

                if (dc.CompanyCode != null)
                {
                    model.CompanyCode.Value = dc.CompanyCode;
                    model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                }

                if (dc.IsDefaultProfile != null)
                {
                    model.IsDefaultProfile.Value = dc.IsDefaultProfile;
                    model.IsDefaultProfile.OriginalValue = model.IsDefaultProfile.Value;
                }

                // Unlike the other collections, Owners has no null guard; dc.Owners is passed on
                // even when null, and the current Owners value is handed in so it can be updated
                // rather than replaced.
                model.Owners.Value = Transform(model.Owners.Value, dc.Owners);
                model.Owners.OriginalValue = model.Owners.Value;

                if (dc.PageConfigurations != null)
                {
                    model.PageConfigurations.Value = Transform(model.PageConfigurations.Value, dc.PageConfigurations);
                    model.PageConfigurations.OriginalValue = model.PageConfigurations.Value;
                }

                if (dc.QuickAccessAreasIds != null)
                {
                    model.QuickAccessAreasIds.Value = Fenlalio.CommonLibrary.MvcLib.SOA.SOAAdapter.TransformToNodeCollectionBase(dc.QuickAccessAreasIds);
                    model.QuickAccessAreasIds.OriginalValue = model.QuickAccessAreasIds.Value;
                    // Among all the properties, only QuickAccessAreasIds is marked as saved after
                    // assignment.
                    model.QuickAccessAreasIds.MarkAsSaved();
                }

                if (dc.TopMenuItems != null)
                {
                    model.TopMenuItems.Value = Transform(model.TopMenuItems.Value, dc.TopMenuItems);
                    model.TopMenuItems.OriginalValue = model.TopMenuItems.Value;
                }

                if (dc.ExcludedMenuItems != null)
                {
                    model.ExcludedMenuItems.Value = Transform(model.ExcludedMenuItems.Value, dc.ExcludedMenuItems);
                    model.ExcludedMenuItems.OriginalValue = model.ExcludedMenuItems.Value;
                }

                if (dc.IncludedMenuItems != null)
                {
                    model.IncludedMenuItems.Value = Transform(model.IncludedMenuItems.Value, dc.IncludedMenuItems);
                    model.IncludedMenuItems.OriginalValue = model.IncludedMenuItems.Value;
                }

                if (dc.QuickAccessLinks != null)
                {
                    model.QuickAccessLinks.Value = Transform(model.QuickAccessLinks.Value, dc.QuickAccessLinks);
                    model.QuickAccessLinks.OriginalValue = model.QuickAccessLinks.Value;
                }

                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                #endregion Properties Transformation

                // Called once every property is set, passing both model and contract.
                Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Transforms the given data contracts list into a models list.
        /// </summary>
        /// <param name="list">An optional existing models list into which the transformed data should be applied.</param>
        /// <param name="dcs">The data contracts list.</param>
        /// <returns>The transformed models list instance, or null on failure.</returns>
        public static NodeBase<ApplicationUserProfileModelValueNode> Transform(NodeBase<ApplicationUserProfileModelValueNode> list, CustomListDataContract<ApplicationUserProfileDataContract> dcs)
        {
            // A null or empty list returns the list argument unchanged, including
            // HasMoreChildNodes, which is only overwritten when items exist.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<ApplicationUserProfileModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the nodes already present by InternalUID; ToDictionary throws if two
                // existing nodes share an InternalUID.
                Dictionary<Guid, ApplicationUserProfileModel> modelsToEnrich = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (ApplicationUserProfileDataContract dc in dcs.Items)
                {
                    // Example: the list holds A and B, the contracts hold A and C; A is updated in
                    // place, C is appended, and the result is A, B, C with B untouched.
                    if (!modelsToEnrich.ContainsKey(dc.InternalUID))
                    {
                        ApplicationUserProfileModel model = Transform(null, dc);
                        list.AddChildNode(new ApplicationUserProfileModelValueNode(model));
                        // Recording the new model means a later contract with the same InternalUID
                        // updates this model instead of adding a second node.
                        modelsToEnrich.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(modelsToEnrich[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
    }
}

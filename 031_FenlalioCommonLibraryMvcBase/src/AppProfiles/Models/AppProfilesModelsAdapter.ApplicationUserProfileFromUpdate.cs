/*
 * Copies an application user profile update data contract into a tree-model profile model, and
 * merges a list of such contracts into a node collection keyed by InternalUID. For each field it
 * copies, the single-item Transform writes the Value and then sets OriginalValue to that same
 * value. Optional fields are skipped when the contract leaves them null, so the model keeps what
 * it already held. The list Transform reuses existing nodes whose InternalUID matches and runs the
 * single-item Transform on them, creating nodes only for unseen identifiers.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using SOAAdapter = Fenlalio.CommonLibrary.MvcLib.SOA.SOAAdapter;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    /// <summary>
    /// Transforms application profile data contracts into models.
    /// </summary>
    public static partial class AppProfilesModelsAdapter
    {

        #region Application User Profile

        /// <summary>
        /// Transforms the provided <see cref="ApplicationUserProfileUpdateDataContract"/> into <see cref="ApplicationUserProfileModel"/> object.
        /// </summary>
        /// <param name="model">Model to fill</param>
        /// <param name="dc">Source entity data contract.</param>
        /// <returns>The transformed model.</returns>
        public static ApplicationUserProfileModel Transform(ApplicationUserProfileModel model, ApplicationUserProfileUpdateDataContract dc)
        {
            // A null contract returns the passed model untouched, which may itself be null; no new
            // model is created in that case.
            if (dc != null)
            {
                // Reusing a supplied model lets the list overload update existing nodes in place
                // instead of replacing them.
                model = model ?? new ApplicationUserProfileModel();

                // InternalUID is a plain property, not a value node; the list overload uses it as
                // the matching key.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                // A null description keeps the model's current description, whereas Id,
                // MainApplicationProfileName and Mode above and below are overwritten even when
                // null.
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

                // IsDefaultProfile is nullable, so it is copied only when the contract carries a
                // value.
                if (dc.IsDefaultProfile.HasValue)
                {
                    model.IsDefaultProfile.Value = dc.IsDefaultProfile;
                    model.IsDefaultProfile.OriginalValue = model.IsDefaultProfile.Value;
                }

                // Owners has no null guard here, unlike the collections below, so whatever the
                // called Transform overload returns for dc.Owners is stored.
                model.Owners.Value = Transform(model.Owners.Value, dc.Owners);
                model.Owners.OriginalValue = model.Owners.Value;

                if (dc.PageConfigurations != null)
                {
                    model.PageConfigurations.Value = Transform(model.PageConfigurations.Value, dc.PageConfigurations);
                    model.PageConfigurations.OriginalValue = model.PageConfigurations.Value;
                }

                if (dc.QuickAccessAreasIds != null)
                {
                    model.QuickAccessAreasIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.QuickAccessAreasIds);
                    model.QuickAccessAreasIds.OriginalValue = model.QuickAccessAreasIds.Value;
                    // QuickAccessAreasIds is rebuilt from the contract rather than merged, and it
                    // is the only field here on which MarkAsSaved is called.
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

                // ActivationState and VersionNumber are always overwritten, with no null check.
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }


        /// <summary>
        /// Transforms the provided list of <see cref="ApplicationUserProfileUpdateDataContract"/> into a collection of <see cref="ApplicationUserProfileModel"/> nodes.
        /// </summary>
        /// <param name="list">The target collection of <see cref="ApplicationUserProfileModel"/>.</param>
        /// <param name="dcs">The model data contracts to process.</param>
        /// <returns>The filled collection.</returns>
        public static NodeBase<ApplicationUserProfileModelValueNode> Transform(NodeBase<ApplicationUserProfileModelValueNode> list,
            CustomListDataContract<ApplicationUserProfileUpdateDataContract> dcs)
        {
            // A null or empty contract list returns the collection unchanged, possibly null, and
            // leaves HasMoreChildNodes as it was.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ApplicationUserProfileModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if the existing collection already holds two nodes with the
                // same InternalUID.
                var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (ApplicationUserProfileUpdateDataContract dc in dcs.Items)
                {
                    // Example: a collection holding A and B merged with contracts B and C updates
                    // B in place, appends C, and keeps A.
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new ApplicationUserProfileModelValueNode(model));
                        // Recording the new model means a second contract with the same
                        // InternalUID in this batch updates that node instead of adding a
                        // duplicate.
                        dictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is not needed because the dictionary's model is a
                        // non-null node value updated in place.
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }





        #endregion
    }
}

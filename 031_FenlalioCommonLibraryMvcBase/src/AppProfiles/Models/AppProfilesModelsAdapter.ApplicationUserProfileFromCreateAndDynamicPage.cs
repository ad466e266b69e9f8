/*
 * Converts application user profile create contracts into view models and dynamic page view models
 * back into contracts. The single-profile Transform copies each contract field into a node's Value
 * and sets OriginalValue to the same value, and it hands nested collections to other Transform
 * overloads. The profile list overload merges incoming contracts into an existing node tree by
 * InternalUID, calling the single-profile overload for both new and existing entries. In the other
 * direction, only page fields that are non-null and have a value are copied, audit data is filled
 * through ModelHelper, and the page list overload maps each child node with the single-page
 * overload.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using System.Linq;
using SOAAdapter = Fenlalio.CommonLibrary.MvcLib.SOA.SOAAdapter;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    /// <summary>
    /// Class that contains the methods to map the contracts (service layer) into view models.
    /// </summary>
    public static partial class AppProfilesModelsAdapter
    {
        /// <summary>
        /// Transforms the specified data contract into a view model.
        /// </summary>
        /// <param name="model">The application user profile model.</param>
        /// <param name="dc">The application user profile create data contract.</param>
        /// <return>The view model.</return>
        public static ApplicationUserProfileModel Transform(ApplicationUserProfileModel model, ApplicationUserProfileCreateDataContract dc)
        {
            // A null contract returns the model exactly as passed in, which may be null, with no
            // fields touched.
            if (dc != null)
            {
                // Creating the model here lets the list overload pass null for profiles it has not
                // seen yet.
                if (model == null)
                {
                    model = new ApplicationUserProfileModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue to the value just loaded makes both values match, so any
                // later comparison between them starts from the contract's data.
                model.Id.OriginalValue = model.Id.Value;

                // A null Description keeps whatever the model already held, which matters when an
                // existing model is updated in place by the list overload.
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }

                // Unlike the guarded fields, this field, Id, Mode and ActivationState are assigned
                // even when the contract value is null or default, overwriting earlier data.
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

                // Owners is not null-checked, so the nested overload receives dc.Owners even when
                // it is null.
                model.Owners.Value = Transform(model.Owners.Value, dc.Owners);
                model.Owners.OriginalValue = model.Owners.Value;

                if (dc.PageConfigurations != null)
                {
                    model.PageConfigurations.Value = Transform(model.PageConfigurations.Value, dc.PageConfigurations);
                    model.PageConfigurations.OriginalValue = model.PageConfigurations.Value;
                }

                if (dc.QuickAccessAreasIds != null)
                {
                    // Area ids are rebuilt through SOAAdapter rather than merged, and this is the
                    // only field that is also marked as saved.
                    model.QuickAccessAreasIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.QuickAccessAreasIds);
                    model.QuickAccessAreasIds.OriginalValue = model.QuickAccessAreasIds.Value;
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
            }

            return model;
        }

        /// <summary>
        /// Transforms the specified data contracts into view models.
        /// </summary>
        /// <param name="list">The list of items.</param>
        /// <param name="dcs">The application user profile create data contracts.</param>
        /// <return>The view models.</return>
        public static NodeBase<ApplicationUserProfileModelValueNode> Transform(NodeBase<ApplicationUserProfileModelValueNode> list, CustomListDataContract<ApplicationUserProfileCreateDataContract> dcs)
        {
            // A null or empty contract list returns the given list unchanged, possibly null, and
            // leaves HasMoreChildNodes as it was.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ApplicationUserProfileModelValueNode>();
                }

                // The paging flag is copied from the contract list so the node tree can report
                // that more entities exist.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing nodes are indexed by InternalUID, and ToDictionary throws if two
                // existing nodes share the same InternalUID.
                var dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var item in dcs.Items)
                {
                    // For example, if the list holds A and the contracts hold A and B, A's model
                    // is updated in place and a new node for B is appended, leaving two nodes.
                    if (!dic.ContainsKey(item.InternalUID))
                    {
                        // The cast selects the single-profile overload, and passing null makes it
                        // create a fresh model.
                        var viewModel = Transform((ApplicationUserProfileModel)null, item);
                        list.AddChildNode(new ApplicationUserProfileModelValueNode(viewModel));

                        // Adding the new model to the index means a repeated InternalUID later in
                        // the same contract list updates this model instead of adding a second
                        // node.
                        dic.Add(item.InternalUID, viewModel);
                    }
                    else
                    {
                        // The return value is not needed because a non-null model is updated and
                        // returned as the same instance.
                        Transform(dic[item.InternalUID], item);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Transforms the specified view model into a data contract.
        /// </summary>
        /// <param name="model">The dynamic page model.</param>
        /// <return>The data contract.</return>
        public static DynamicPageDataContract Transform(DynamicPageModel model)
        {
            DynamicPageDataContract dc = null;
            // A null model produces a null contract.
            if (model != null)
            {
                dc = new DynamicPageDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // Fields that are null or have no value keep the contract's default values rather
                // than being set.
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = model.Description.Value;
                }
                if (model.PageName != null && model.PageName.HasValue)
                {
                    dc.PageName = model.PageName.Value.Value;
                }
                if (model.ScreenCode != null && model.ScreenCode.HasValue)
                {
                    dc.ScreenCode = model.ScreenCode.Value;
                }
                if (model.Areas != null)
                {
                    // Areas is converted whenever the node exists, whether or not it holds any
                    // entries.
                    dc.Areas = TransformToCUDList(model.Areas);
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    dc.ActivationState = model.ActivationState.Value.Value;
                }

                // Audit data is filled after the page fields, and it is read from the same model.
                ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }

        /// <summary>
        /// Transforms the specified view models into a data contract.
        /// </summary>
        /// <param name="models">The dynamic page models.</param>
        /// <return>The data contracts.</return>
        public static CustomListDataContract<DynamicPageDataContract> Transform(NodeBase<DynamicPageModelValueNode> models)
        {
            CustomListDataContract<DynamicPageDataContract> list = null;
            // A null tree or one with no child nodes yields null, not an empty contract list, so
            // callers must handle null.
            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<DynamicPageDataContract>();
                list.Items = new Collections.CustomList<DynamicPageDataContract>();
                foreach (var item in models.ChildNodes)
                {
                    // Children are mapped in tree order, and a child whose Value is null adds a
                    // null entry, because the single-page overload returns null for it.
                    list.Items.Add(Transform(item.Value));
                }
            }

            return list;
        }
    }
}

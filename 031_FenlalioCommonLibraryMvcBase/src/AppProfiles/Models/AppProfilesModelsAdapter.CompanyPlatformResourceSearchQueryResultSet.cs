/*
 * Converts between view models and service data contracts for menu configuration elements, company
 * platform resource search results and service direct invitation configurations. In the
 * contract-to-model direction, a single-item Transform writes each contract field into a model
 * property's Value and then copies that into OriginalValue, so both start out equal. Its list
 * overload merges a CustomListDataContract into a NodeBase tree, matching child nodes by
 * InternalUID and calling the single-item overload on each. In the model-to-contract direction,
 * only model properties that exist and have a value are copied, and the list overloads map each
 * child node in turn. All methods are static and keep no state between calls.
 */
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Model builder for models
    /// </summary>
    public static partial class AppProfilesModelsAdapter
    {
        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The dc.</param>
        /// <returns></returns>
        public static MenuConfigurationElementModel Transform(MenuConfigurationElementModel model, MenuConfigurationElementUpdateDataContract dc)
        {
            // A null contract skips all work and hands back the model argument as given, which may
            // itself be null.
            if (dc != null)
            {
                // model can be null in case of new data contracts
                if (model == null)
                {
                    model = new MenuConfigurationElementModel();
                }

                // InternalUID is copied as a plain field, not as a Value/OriginalValue pair,
                // because it is the key the list overload uses to find this model again on later
                // merges.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.MenuItemId.Value = dc.MenuItemId;
                model.MenuItemId.OriginalValue = model.MenuItemId.Value;
                // Child elements are merged recursively through the list overload, which updates
                // the existing child tree in place or builds one when it is null; a null
                // ChildElements in the contract leaves any children already on the model
                // untouched.
                if (dc.ChildElements != null)
                {
                    model.ChildElements.Value = Transform(model.ChildElements.Value, dc.ChildElements);
                    model.ChildElements.OriginalValue = model.ChildElements.Value;
                }
                model.Order.Value = dc.Order;
                model.Order.OriginalValue = model.Order.Value;
                model.IsVisible.Value = dc.IsVisible;
                model.IsVisible.OriginalValue = model.IsVisible.Value;
                // ParentElementId is only written when the contract supplies one, so reusing a
                // model with a null parent in the contract keeps whatever parent value the model
                // already held.
                if (dc.ParentElementId != null)
                {
                    model.ParentElementId.Value = dc.ParentElementId;
                    model.ParentElementId.OriginalValue = model.ParentElementId.Value;
                }
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Transforms the specified list.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="dcs">The ddcs.</param>
        /// <returns></returns>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<MenuConfigurationElementModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<MenuConfigurationElementModelValueNode> list, CustomListDataContract<MenuConfigurationElementUpdateDataContract> dcs)
        {
            // A null or empty contract list returns the tree argument unchanged, possibly null,
            // and in that case HasMoreChildNodes is not updated either.
            if (dcs != null && dcs.Count > 0)
            {
                // model can be null in case of new data contracts
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<MenuConfigurationElementModelValueNode>();
                }

                // The paging flag is copied from the contract on every merge, so it reflects the
                // latest page even when the tree already held nodes from earlier pages.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                
                // Builds a lookup from InternalUID to model over the nodes the tree currently
                // yields, so each incoming contract can be matched to an existing model without
                // rescanning the tree.
                Dictionary<Guid, MenuConfigurationElementModel> dictionary = list.ToDictionary<MenuConfigurationElementModelValueNode, Guid, MenuConfigurationElementModel>(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    // The lookup is extended as new nodes are added, so a repeated InternalUID
                    // within the same batch updates the model created earlier rather than adding a
                    // second node; for items A, B, A the tree gains two nodes and A ends with the
                    // fields of the later entry.
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new MenuConfigurationElementModelValueNode(model));
                        dictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is mutated in place, so the returned reference can be
                        // ignored; nodes whose InternalUID is absent from the contract list are
                        // kept, never removed.
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Transform  CompanyPlatformResourceSearchQueryResultSetModel to CompanyPlatformResourceSearchQueryResultSetDataContract
        /// </summary>
        /// <param name="model">CompanyPlatformResourceSearchQueryResultSetModel</param>
        /// <returns>Transformated result</returns>
        public static CompanyPlatformResourceSearchQueryResultSetDataContract Transform(CompanyPlatformResourceSearchQueryResultSetModel model)
        {
            // A null model yields a null contract rather than an empty one.
            CompanyPlatformResourceSearchQueryResultSetDataContract returnDataContract = null;
            if (model != null)
            {
                returnDataContract = new CompanyPlatformResourceSearchQueryResultSetDataContract();

                if (model != null)
                {
                    returnDataContract.InternalUID = model.InternalUID;
                }

                // Each property is copied only when its wrapper exists and HasValue is true;
                // otherwise the contract field keeps the default it got from its constructor.
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    returnDataContract.CompanyCode = model.CompanyCode.Value;
                }

                if (model.ResourceName != null && model.ResourceName.HasValue)
                {
                    returnDataContract.ResourceName = model.ResourceName.Value;
                }

                if (model.Marketplace != null && model.Marketplace.HasValue)
                {
                    returnDataContract.Marketplace = model.Marketplace.Value;
                }

                if (model.IsActive != null && model.IsActive.HasValue)
                {
                    // The first Value reads the property wrapper and the second unwraps its
                    // nullable content, which the HasValue check guards.
                    returnDataContract.IsActive = model.IsActive.Value.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    returnDataContract.Id = model.Id.Value.Value;
                }
            }

            return returnDataContract;
        }

        /// <summary>
        /// Transform a list of CompanyPlatformResourceSearchQueryResultSetModel to CustomList of CompanyPlatformResourceSearchQueryResultSetDataContract
        /// </summary>
        /// <param name="models">CompanyPlatformResourceSearchQueryResultSetModel</param>
        /// <returns>Transformated result</returns>
        public static CustomListDataContract<CompanyPlatformResourceSearchQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyPlatformResourceSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<CompanyPlatformResourceSearchQueryResultSetDataContract> returnDataContract = null;
            // A null tree or one without child nodes produces a null result, not an empty list, so
            // callers must tell the two apart.
            if (models != null && models.HasChildNodes)
            {
                returnDataContract = new CustomListDataContract<CompanyPlatformResourceSearchQueryResultSetDataContract>();
                returnDataContract.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyPlatformResourceSearchQueryResultSetDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    // Each child is mapped through the single-model overload, so a child whose
                    // Value is null adds a null entry to Items.
                    returnDataContract.Items.Add(Transform(model.Value));
                }
            }

            return returnDataContract;
        }

        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The dc.</param>
        /// <returns></returns>
        public static CompanyPlatformResourceSearchQueryResultSetModel Transform(CompanyPlatformResourceSearchQueryResultSetModel model, CompanyPlatformResourceSearchQueryResultSetDataContract dc)
        {
            // Same merge pattern as the menu element overload: a null contract returns the model
            // as given, and a null model is replaced by a new one.
            if (dc != null)
            {
                // model can be null in case of new data contracts
                if (model == null)
                {
                    model = new CompanyPlatformResourceSearchQueryResultSetModel();
                }

                model.InternalUID = dc.InternalUID;
                // Every field here is assigned without a null check on the contract value, so a
                // null in the contract overwrites whatever the model held; unlike the menu
                // element, no field is skipped.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;

                model.ResourceName.Value = dc.ResourceName;
                model.ResourceName.OriginalValue = model.ResourceName.Value;

                model.Marketplace.Value = dc.Marketplace;
                model.Marketplace.OriginalValue = model.Marketplace.Value;

                model.IsActive.Value = dc.IsActive;
                model.IsActive.OriginalValue = model.IsActive.Value;
            }

            return model;
        }

        /// <summary>
        /// Transforms the specified list.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="dcs">The ddcs.</param>
        /// <returns></returns>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyPlatformResourceSearchQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyPlatformResourceSearchQueryResultSetModelValueNode> list, CustomListDataContract<CompanyPlatformResourceSearchQueryResultSetDataContract> dcs)
        {
            // Same merge rules as the menu element list overload: an empty or null contract list
            // returns the tree unchanged, and incoming items are matched to existing nodes by
            // InternalUID.
            if (dcs != null && dcs.Count > 0)
            {
                // model can be null in case of new data contracts
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyPlatformResourceSearchQueryResultSetModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Lookup from InternalUID to existing model, extended below as nodes are added so
                // repeats in one batch hit the same model.
                Dictionary<Guid, CompanyPlatformResourceSearchQueryResultSetModel> dictionary = list.ToDictionary<CompanyPlatformResourceSearchQueryResultSetModelValueNode, Guid, CompanyPlatformResourceSearchQueryResultSetModel>(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new CompanyPlatformResourceSearchQueryResultSetModelValueNode(model));
                        dictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Matched models are updated in place; unmatched existing nodes stay in
                        // the tree.
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns></returns>
        public static ServiceDirectInvitationConfigurationDataContract Transform(ServiceDirectInvitationConfigurationModel model)
        {
            // Model-to-contract conversion for invitation configuration; a null model gives a null
            // contract, and each field is copied only when its wrapper exists and has a value.
            ServiceDirectInvitationConfigurationDataContract returnDataContract = null;
            if (model != null)
            {
                returnDataContract = new ServiceDirectInvitationConfigurationDataContract();

                if (model != null)
                {
                    returnDataContract.InternalUID = model.InternalUID;
                }

                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    returnDataContract.CompanyCode = model.CompanyCode.Value;
                }

                if (model.MarketCode != null && model.MarketCode.HasValue)
                {
                    returnDataContract.MarketCode = model.MarketCode.Value;
                }

                if (model.CountryCode != null && model.CountryCode.HasValue)
                {
                    returnDataContract.CountryCode = model.CountryCode.Value;
                }

                if (model.RegionCode != null && model.RegionCode.HasValue)
                {
                    returnDataContract.RegionCode = model.RegionCode.Value;
                }

                if (model.ProcedureProfileName != null && model.ProcedureProfileName.HasValue)
                {
                    returnDataContract.ProcedureProfileName = model.ProcedureProfileName.Value;
                }

                if (model.AccessToContractNotice != null && model.AccessToContractNotice.HasValue)
                {
                    // AccessToContractNotice and Id are unwrapped twice, first from the property
                    // wrapper and then from the nullable, both guarded by HasValue.
                    returnDataContract.AccessToContractNotice = model.AccessToContractNotice.Value.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    returnDataContract.Id = model.Id.Value.Value;
                }

                // Runs after the field copies and receives both the contract and the model, so
                // whatever it sets is applied last.
                Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(returnDataContract, model);
            }

            return returnDataContract;
        }

        /// <summary>
        /// Transform a list of ServiceDirectInvitationConfigurationModel to CustomList of ServiceDirectInvitationConfigurationDataContract
        /// </summary>
        /// <param name="models">ServiceDirectInvitationConfigurationModel</param>
        /// <returns>Transformated result</returns>
        public static CustomListDataContract<ServiceDirectInvitationConfigurationDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ServiceDirectInvitationConfigurationModelValueNode> models)
        {
            CustomListDataContract<ServiceDirectInvitationConfigurationDataContract> returnDataContract = null;
            // As with the search result list, a null tree or one without child nodes yields null
            // rather than an empty list.
            if (models != null && models.HasChildNodes)
            {
                returnDataContract = new CustomListDataContract<ServiceDirectInvitationConfigurationDataContract>();
                returnDataContract.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ServiceDirectInvitationConfigurationDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    // Each child goes through the single-model overload above, so FillAuditData
                    // runs once for every non-null child model.
                    returnDataContract.Items.Add(Transform(model.Value));
                }
            }

            return returnDataContract;
        }
    }
}

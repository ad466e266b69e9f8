/*
 * Converts MenuConfigurationOwnerModel instances, singly or from a NodeBase of child nodes, into
 * the plain, create and update data contracts. Each single-model method copies InternalUID and
 * only those wrapped fields that report HasValue, leaving the contract's defaults for the rest.
 * The list methods walk the child nodes in order and hand each one to the matching single-model
 * method. The three kinds differ in what they fill: only the plain contract receives audit data
 * through ModelHelper.FillAuditData, and only the update contract carries VersionNumber.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    /// <summary>
    /// Partial Class aimed and dedicated to work with MenuConfigurationOwnerModels
    /// </summary>
    public static partial class AppProfilesModelsAdapter
    {

        /// <summary>
        /// Returns null for a null model; otherwise it returns a contract filled from the model's
        /// set fields.
        /// </summary>
        public static MenuConfigurationOwnerDataContract Transform(MenuConfigurationOwnerModel model)
        {
            MenuConfigurationOwnerDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new MenuConfigurationOwnerDataContract();

                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }
                // A field is copied only when its wrapper exists and has a value. An unset field
                // therefore leaves the contract property at its default instead of writing an
                // empty value over it.
                if (model.Code != null && model.Code.HasValue)
                {
                    dataContract.Code = model.Code.Value;
                }
                if (model.Type != null && model.Type.HasValue)
                {
                    // Type, Id and VersionNumber are read through a second Value, which unwraps an
                    // inner value held by the wrapper, whereas Code and ConfigurationId are
                    // assigned directly.
                    dataContract.Type = model.Type.Value.Value;
                }
                if (model.ConfigurationId != null && model.ConfigurationId.HasValue)
                {
                    dataContract.ConfigurationId = model.ConfigurationId.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }

                // Audit data is copied after the field mapping, and only in this plain conversion;
                // the create and update variants do not call it.
                ModelHelper.FillAuditData(dataContract, model);
            }

            return dataContract;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes. Otherwise
        /// each child's model becomes one item in child order, and a child whose Value is null
        /// yields a null item.
        /// </summary>
        public static CustomListDataContract<MenuConfigurationOwnerDataContract> Transform(NodeBase<MenuConfigurationOwnerModelValueNode> models)
        {
            CustomListDataContract<MenuConfigurationOwnerDataContract> dataContracts = null;
            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<MenuConfigurationOwnerDataContract>();
                dataContracts.Items = new Collections.CustomList<MenuConfigurationOwnerDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    dataContracts.Items.Add(Transform(model.Value));
                }
            }
            return dataContracts;
        }

        /// <summary>
        /// Builds the creation contract with the same field rules as Transform, but without audit
        /// data or VersionNumber.
        /// </summary>
        public static MenuConfigurationOwnerCreateDataContract TransformToCreate(MenuConfigurationOwnerModel model)
        {
            MenuConfigurationOwnerCreateDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new MenuConfigurationOwnerCreateDataContract();

                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }
                if (model.Code != null && model.Code.HasValue)
                {
                    dataContract.Code = model.Code.Value;
                }
                if (model.Type != null && model.Type.HasValue)
                {
                    dataContract.Type = model.Type.Value.Value;
                }
                if (model.ConfigurationId != null && model.ConfigurationId.HasValue)
                {
                    dataContract.ConfigurationId = model.ConfigurationId.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }

            }

            return dataContract;
        }

        /// <summary>
        /// Creation counterpart of the list Transform. It likewise returns null for a missing or
        /// childless node and otherwise gives one item per child.
        /// </summary>
        public static CustomListDataContract<MenuConfigurationOwnerCreateDataContract> TransformToCreate(NodeBase<MenuConfigurationOwnerModelValueNode> models)
        {
            CustomListDataContract<MenuConfigurationOwnerCreateDataContract> dataContracts = null;
            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<MenuConfigurationOwnerCreateDataContract>();
                dataContracts.Items = new Collections.CustomList<MenuConfigurationOwnerCreateDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    dataContracts.Items.Add(TransformToCreate(model.Value));
                }
            }
            return dataContracts;
        }

        /// <summary>
        /// Update-contract conversion. Besides the shared fields, it copies VersionNumber when that
        /// field is set.
        /// </summary>
        public static MenuConfigurationOwnerUpdateDataContract TransformToUpdate(MenuConfigurationOwnerModel model)
        {
            MenuConfigurationOwnerUpdateDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new MenuConfigurationOwnerUpdateDataContract();

                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }
                if (model.Code != null && model.Code.HasValue)
                {
                    dataContract.Code = model.Code.Value;
                }
                if (model.Type != null && model.Type.HasValue)
                {
                    dataContract.Type = model.Type.Value.Value;
                }
                if (model.ConfigurationId != null && model.ConfigurationId.HasValue)
                {
                    dataContract.ConfigurationId = model.ConfigurationId.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }
                // VersionNumber follows the same HasValue rule, so an update built from a model
                // without one keeps the contract default.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dataContract.VersionNumber = model.VersionNumber.Value.Value;
                }

            }

            return dataContract;
        }

        /// <summary>
        /// Update counterpart of the list Transform: null for a missing or childless node,
        /// otherwise one update contract per child, in order.
        /// </summary>
        public static CustomListDataContract<MenuConfigurationOwnerUpdateDataContract> TransformToUpdate(NodeBase<MenuConfigurationOwnerModelValueNode> models)
        {
            CustomListDataContract<MenuConfigurationOwnerUpdateDataContract> dataContracts = null;
            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<MenuConfigurationOwnerUpdateDataContract>();
                dataContracts.Items = new Collections.CustomList<MenuConfigurationOwnerUpdateDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    dataContracts.Items.Add(TransformToUpdate(model.Value));
                }
            }
            return dataContracts;
        }

    }

}

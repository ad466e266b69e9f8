/*
 * Converts a ManagementGlobalSearchParametersModel, whose properties are value nodes that may be
 * missing or empty, into one of three service contract shapes: a plain contract, a create contract
 * or an update contract. Each single-model method copies a node-backed property only when its node
 * exists and reports HasValue, so other fields keep whatever the new contract starts with. Each
 * collection overload walks the child nodes of a tree node and passes each child's Value to the
 * matching single-model method, in the order the children are enumerated. Only the plain transform
 * finishes by filling audit data, and only the update transform carries VersionNumber.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Globalsearch;
using Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models
{
    public static partial class GlobalsearchModelsAdapter
    {
    #region ManagementGlobalSearchParametersDataContract

        /// <summary>
        /// Returns null for a null model. Otherwise InternalUID is always copied and every other
        /// field is copied only when its node is present and has a value. For example, a model
        /// whose only set node is ExactPhrase2Search yields a contract with InternalUID and
        /// ExactPhrase2Search assigned, and all other fields left as constructed.
        /// </summary>
        public static ManagementGlobalSearchParametersDataContract Transform(ManagementGlobalSearchParametersModel model)
        {
            // Stays null when no model is given, so callers of this method must handle a null
            // result.
            ManagementGlobalSearchParametersDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new ManagementGlobalSearchParametersDataContract();

                // InternalUID is copied without a HasValue check, unlike the node-backed fields
                // that follow.
                if (model != null)
                    dataContract.InternalUID = model.InternalUID;

                // Both checks are needed because the node may be missing entirely, or present but
                // without a value. In either case the assignment is skipped.
                if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
                    dataContract.AllWords2Search = model.AllWords2Search.Value;

                if (model.ExactPhrase2Search != null && model.ExactPhrase2Search.HasValue)
                    dataContract.ExactPhrase2Search = model.ExactPhrase2Search.Value;

                if (model.OneOrMoreWords2Search != null && model.OneOrMoreWords2Search.HasValue)
                    dataContract.OneOrMoreWords2Search = model.OneOrMoreWords2Search.Value;

                if (model.WordsToExclude2Search != null && model.WordsToExclude2Search.HasValue)
                    dataContract.WordsToExclude2Search = model.WordsToExclude2Search.Value;

                if (model.ScopeList != null && model.ScopeList.HasValue)
                {
                    // The list wrapper is created only when the scope node has a value. A missing
                    // or empty scope node therefore leaves ScopeList at its construction default
                    // rather than an empty list.
                    dataContract.ScopeList = new CustomListDataContract<string>();
                    // ToValueList turns the scope node into the string list that the contract's
                    // Items holds.
                    dataContract.ScopeList.Items = model.ScopeList.ToValueList();
                }

                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                    dataContract.CompanyCode = model.CompanyCode.Value;

                if (model.UserCode != null && model.UserCode.HasValue)
                    dataContract.UserCode = model.UserCode.Value;

                // The node value is explicitly cast to long to match the contract's Id type.
                if (model.Id != null && model.Id.HasValue)
                    dataContract.Id = (long)model.Id.Value;
				
				// Runs after all fields are copied and receives both the finished contract and the
				// source model. Neither the create nor the update transform makes this call.
				ModelHelper.FillAuditData(dataContract, model);
            }

            return dataContract;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no child nodes. Otherwise
        /// it returns one contract per child.
        /// </summary>
        public static CustomListDataContract<ManagementGlobalSearchParametersDataContract> Transform(NodeBase<ManagementGlobalSearchParametersModelValueNode> models)
        {
            CustomListDataContract<ManagementGlobalSearchParametersDataContract> dataContracts = null;

            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<ManagementGlobalSearchParametersDataContract>();
                // Items must be assigned before the loop because the new wrapper is then filled
                // through Items.Add.
                dataContracts.Items = new CustomList<ManagementGlobalSearchParametersDataContract>();

                foreach (ManagementGlobalSearchParametersModelValueNode item in models.ChildNodes)
                {
                    // A child whose Value is null produces a null from Transform, and that null is
                    // still handed to Add, so the list keeps one entry per child.
                    dataContracts.Items.Add(GlobalsearchModelsAdapter.Transform(item.Value));
                }
            }

            return dataContracts;
        }

        /// <summary>
        /// Uses the same field mapping as Transform but targets the create contract. No
        /// VersionNumber is copied and no audit data is filled, so the result holds only search
        /// terms, scope, codes, Id and InternalUID.
        /// </summary>
        public static ManagementGlobalSearchParametersCreateDataContract TransformToCreate(ManagementGlobalSearchParametersModel model)
        {
            ManagementGlobalSearchParametersCreateDataContract createDataContract = null;
            if (model != null)
            {
                createDataContract = new ManagementGlobalSearchParametersCreateDataContract();

                if (model != null)
                    createDataContract.InternalUID = model.InternalUID;

                if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
                    createDataContract.AllWords2Search = model.AllWords2Search.Value;

                if (model.ExactPhrase2Search != null && model.ExactPhrase2Search.HasValue)
                    createDataContract.ExactPhrase2Search = model.ExactPhrase2Search.Value;

                if (model.OneOrMoreWords2Search != null && model.OneOrMoreWords2Search.HasValue)
                    createDataContract.OneOrMoreWords2Search = model.OneOrMoreWords2Search.Value;

                if (model.WordsToExclude2Search != null && model.WordsToExclude2Search.HasValue)
                    createDataContract.WordsToExclude2Search = model.WordsToExclude2Search.Value;

                if (model.ScopeList != null && model.ScopeList.HasValue)
                {
                    createDataContract.ScopeList = new CustomListDataContract<string>();
                    createDataContract.ScopeList.Items = model.ScopeList.ToValueList();
                }

                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                    createDataContract.CompanyCode = model.CompanyCode.Value;

                if (model.UserCode != null && model.UserCode.HasValue)
                    createDataContract.UserCode = model.UserCode.Value;

                // As in Transform, Id is only assigned when the node holds a value, so a model
                // without an Id leaves the create contract's Id at its default.
                if (model.Id != null && model.Id.HasValue)
                    createDataContract.Id = (long)model.Id.Value;
            }

            return createDataContract;
        }

        /// <summary>
        /// Follows the plain collection overload: null for a missing or childless node, otherwise
        /// one create contract per child built by TransformToCreate.
        /// </summary>
        public static CustomListDataContract<ManagementGlobalSearchParametersCreateDataContract> TransformToCreate(NodeBase<ManagementGlobalSearchParametersModelValueNode> models)
        {
            CustomListDataContract<ManagementGlobalSearchParametersCreateDataContract> dataContracts = null;

            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<ManagementGlobalSearchParametersCreateDataContract>();
                dataContracts.Items = new CustomList<ManagementGlobalSearchParametersCreateDataContract>();

                foreach (ManagementGlobalSearchParametersModelValueNode item in models.ChildNodes)
                {
                    dataContracts.Items.Add(GlobalsearchModelsAdapter.TransformToCreate(item.Value));
                }
            }

            return dataContracts;
        }

        /// <summary>
        /// Uses the same field mapping as the create variant and also copies VersionNumber when its
        /// node holds a value. Audit data is not filled here either.
        /// </summary>
        public static ManagementGlobalSearchParametersUpdateDataContract TransformToUpdate(ManagementGlobalSearchParametersModel model)
        {
            ManagementGlobalSearchParametersUpdateDataContract updateDataContract = null;

            if (model != null)
            {
                updateDataContract = new ManagementGlobalSearchParametersUpdateDataContract();

                if (model != null)
                    updateDataContract.InternalUID = model.InternalUID;

                if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
                    updateDataContract.AllWords2Search = model.AllWords2Search.Value;

                if (model.ExactPhrase2Search != null && model.ExactPhrase2Search.HasValue)
                    updateDataContract.ExactPhrase2Search = model.ExactPhrase2Search.Value;

                if (model.OneOrMoreWords2Search != null && model.OneOrMoreWords2Search.HasValue)
                    updateDataContract.OneOrMoreWords2Search = model.OneOrMoreWords2Search.Value;

                if (model.WordsToExclude2Search != null && model.WordsToExclude2Search.HasValue)
                    updateDataContract.WordsToExclude2Search = model.WordsToExclude2Search.Value;

                if (model.ScopeList != null && model.ScopeList.HasValue)
                {
                    updateDataContract.ScopeList = new CustomListDataContract<string>();
                    updateDataContract.ScopeList.Items = model.ScopeList.ToValueList();
                }

                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                    updateDataContract.CompanyCode = model.CompanyCode.Value;

                if (model.UserCode != null && model.UserCode.HasValue)
                    updateDataContract.UserCode = model.UserCode.Value;

                if (model.Id != null && model.Id.HasValue)
                    updateDataContract.Id = (long)model.Id.Value;

                // VersionNumber is cast to int for the contract. When the node is missing or
                // empty, the contract keeps its construction default.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    updateDataContract.VersionNumber = (int)model.VersionNumber.Value;
            }

            return updateDataContract;
        }

        /// <summary>
        /// Follows the other collection overloads: null when the node is null or childless,
        /// otherwise one update contract per child built by TransformToUpdate.
        /// </summary>
        public static CustomListDataContract<ManagementGlobalSearchParametersUpdateDataContract> TransformToUpdate(NodeBase<ManagementGlobalSearchParametersModelValueNode> models)
        {
            CustomListDataContract<ManagementGlobalSearchParametersUpdateDataContract> dataContracts = null;

            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<ManagementGlobalSearchParametersUpdateDataContract>();
                dataContracts.Items = new CustomList<ManagementGlobalSearchParametersUpdateDataContract>();

                foreach (ManagementGlobalSearchParametersModelValueNode item in models.ChildNodes)
                {
                    // Entries are added in the order ChildNodes yields them, so list position
                    // matches child position.
                    dataContracts.Items.Add(GlobalsearchModelsAdapter.TransformToUpdate(item.Value));
                }
            }

            return dataContracts;
        }
    #endregion
    }
}

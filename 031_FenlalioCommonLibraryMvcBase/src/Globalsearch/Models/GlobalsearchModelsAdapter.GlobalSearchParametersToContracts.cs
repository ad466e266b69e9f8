/*
 * Converts a global-search parameter model into the three service contract shapes: a general one,
 * one for create and one for update. In the model, each field is held in a value node that may be
 * absent or may be empty. Each single-model method builds a new contract and copies only those
 * fields whose node exists and reports HasValue, so every other property keeps the contract's
 * default. The list overloads walk the child nodes of a tree node and call the matching
 * single-model method once per child. Only Transform adds audit data through ModelHelper, and only
 * TransformToUpdate carries VersionNumber; the methods are static and share no state.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Globalsearch;
using Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
        
namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models
{
    public static partial class GlobalsearchModelsAdapter
    {
        #region 'Transform' Methods (Serialize)

		/// <summary>
		/// Returns null for a null model, so callers of this method and of the list overload must
		/// handle a null contract. Any field that is not copied stays at the contract's default
		/// instead of being overwritten.
		/// </summary>
		public static GlobalSearchParametersDataContract Transform(GlobalSearchParametersModel model)
        {
            GlobalSearchParametersDataContract result = null;
            if (model != null)
            {
                result = new GlobalSearchParametersDataContract();

                if (model != null)
                {
                    // InternalUID is copied with no HasValue check, unlike the value-node fields
                    // below, so it transfers whether or not it is set.
                    result.InternalUID = model.InternalUID;
                }

                // Both checks are needed: the node reference itself may be null, and a node that
                // exists may hold no value. For example, if AllWords2Search holds "tax" and
                // ExactPhrase2Search is null, the contract gets AllWords2Search "tax" and leaves
                // ExactPhrase2Search at its default.
                if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
                {
                    result.AllWords2Search = model.AllWords2Search.Value;
                }

                if (model.ExactPhrase2Search != null && model.ExactPhrase2Search.HasValue)
                {
                    result.ExactPhrase2Search = model.ExactPhrase2Search.Value;
                }

                if (model.OneOrMoreWords2Search != null && model.OneOrMoreWords2Search.HasValue)
                {
                    result.OneOrMoreWords2Search = model.OneOrMoreWords2Search.Value;
                }

                if (model.WordsToExclude2Search != null && model.WordsToExclude2Search.HasValue)
                {
                    result.WordsToExclude2Search = model.WordsToExclude2Search.Value;
                }

                if (model.MarketsList != null && model.MarketsList.HasValue)
                {
                    // A new list contract is built on each call, and its Items receive the
                    // flattened values of the list node. When the node is missing or empty,
                    // MarketsList stays unset rather than becoming an empty list.
                    result.MarketsList = new CustomListDataContract<System.String>();
                    result.MarketsList.Items = model.MarketsList.ToValueList();
                }

                if (model.ScopeList != null && model.ScopeList.HasValue)
                {
                    result.ScopeList = new CustomListDataContract<System.String>();
                    result.ScopeList.Items = model.ScopeList.ToValueList();
                }

                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    result.CompanyCode = model.CompanyCode.Value;
                }

                if (model.UserCode != null && model.UserCode.HasValue)
                {
                    result.UserCode = model.UserCode.Value;
                }

                // StartIdx and EndIdx are copied independently, with no check between them. A
                // model with StartIdx 10 and EndIdx 5 yields a contract with 10 and 5, and one
                // with only StartIdx set leaves EndIdx at its default.
                if (model.StartIdx != null && model.StartIdx.HasValue)
                {
                    result.StartIdx = model.StartIdx.Value;
                }

                if (model.EndIdx != null && model.EndIdx.HasValue)
                {
                    result.EndIdx = model.EndIdx.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    // Id is read through two Value levels, first the node's content and then its
                    // inner value, before it is assigned to the contract.
                    result.Id = model.Id.Value.Value;
                }

                // Audit data is filled only in this method. TransformToCreate and
                // TransformToUpdate skip this call, so their contracts take no audit fields from
                // the model.
                ModelHelper.FillAuditData(result, model);
            }

            return result;
        }
        
        /// <summary>
        /// Builds one list contract item per child node, in the order ChildNodes enumerates them.
        /// It returns null, not an empty list, when the node is null or has no children. A child
        /// whose Value is null adds a null item, because the single-model Transform returns null
        /// for it.
        /// </summary>
        public static CustomListDataContract<GlobalSearchParametersDataContract> Transform(NodeBase<GlobalSearchParametersModelValueNode> models)
        {
            CustomListDataContract<GlobalSearchParametersDataContract> result = null;

            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<GlobalSearchParametersDataContract>();
                result.Items = new CustomList<GlobalSearchParametersDataContract>();
                foreach (GlobalSearchParametersModelValueNode node in models.ChildNodes)
                {
                    result.Items.Add(Transform(node.Value));
                }
            }

            return result;
        }
        
        #endregion
        
        #region 'TransformToCreate' Methods (Create)

		/// <summary>
		/// Uses the same field guards and list handling as Transform, but fills the create
		/// contract. It adds no audit data and no version number. A null model gives null.
		/// </summary>
		public static GlobalSearchParametersCreateDataContract TransformToCreate(GlobalSearchParametersModel model)
        {
            GlobalSearchParametersCreateDataContract result = null;
            if (model != null)
            {
                result = new GlobalSearchParametersCreateDataContract();

                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }

                if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
                {
                    result.AllWords2Search = model.AllWords2Search.Value;
                }

                if (model.ExactPhrase2Search != null && model.ExactPhrase2Search.HasValue)
                {
                    result.ExactPhrase2Search = model.ExactPhrase2Search.Value;
                }

                if (model.OneOrMoreWords2Search != null && model.OneOrMoreWords2Search.HasValue)
                {
                    result.OneOrMoreWords2Search = model.OneOrMoreWords2Search.Value;
                }

                if (model.WordsToExclude2Search != null && model.WordsToExclude2Search.HasValue)
                {
                    result.WordsToExclude2Search = model.WordsToExclude2Search.Value;
                }

                if (model.MarketsList != null && model.MarketsList.HasValue)
                {
                    result.MarketsList = new CustomListDataContract<System.String>();
                    result.MarketsList.Items = model.MarketsList.ToValueList();
                }

                if (model.ScopeList != null && model.ScopeList.HasValue)
                {
                    result.ScopeList = new CustomListDataContract<System.String>();
                    result.ScopeList.Items = model.ScopeList.ToValueList();
                }

                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    result.CompanyCode = model.CompanyCode.Value;
                }

                if (model.UserCode != null && model.UserCode.HasValue)
                {
                    result.UserCode = model.UserCode.Value;
                }

                if (model.StartIdx != null && model.StartIdx.HasValue)
                {
                    result.StartIdx = model.StartIdx.Value;
                }

                if (model.EndIdx != null && model.EndIdx.HasValue)
                {
                    result.EndIdx = model.EndIdx.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    // Id is unwrapped through two Value levels here as well.
                    result.Id = model.Id.Value.Value;
                }
            }

            return result;
        }
        
        /// <summary>
        /// Follows the same rule as the Transform list overload: a null node or a node with no
        /// children gives null. Otherwise each child goes through TransformToCreate, so a null
        /// child value becomes a null item.
        /// </summary>
        public static CustomListDataContract<GlobalSearchParametersCreateDataContract> TransformToCreate(NodeBase<GlobalSearchParametersModelValueNode> models)
        {
            CustomListDataContract<GlobalSearchParametersCreateDataContract> result = null;

            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<GlobalSearchParametersCreateDataContract>();
                result.Items = new CustomList<GlobalSearchParametersCreateDataContract>();
                foreach (GlobalSearchParametersModelValueNode node in models.ChildNodes)
                {
                    result.Items.Add(TransformToCreate(node.Value));
                }
            }

            return result;
        }
        
        #endregion
        
        #region 'TransformToUpdate' Methods (Update)

		/// <summary>
		/// Copies the same fields as TransformToCreate and adds VersionNumber. It also skips audit
		/// data, and a null model gives null.
		/// </summary>
		public static GlobalSearchParametersUpdateDataContract TransformToUpdate(GlobalSearchParametersModel model)
        {
            GlobalSearchParametersUpdateDataContract result = null;
            if (model != null)
            {
                result = new GlobalSearchParametersUpdateDataContract();

                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }

                if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
                {
                    result.AllWords2Search = model.AllWords2Search.Value;
                }

                if (model.ExactPhrase2Search != null && model.ExactPhrase2Search.HasValue)
                {
                    result.ExactPhrase2Search = model.ExactPhrase2Search.Value;
                }

                if (model.OneOrMoreWords2Search != null && model.OneOrMoreWords2Search.HasValue)
                {
                    result.OneOrMoreWords2Search = model.OneOrMoreWords2Search.Value;
                }

                if (model.WordsToExclude2Search != null && model.WordsToExclude2Search.HasValue)
                {
                    result.WordsToExclude2Search = model.WordsToExclude2Search.Value;
                }

                if (model.MarketsList != null && model.MarketsList.HasValue)
                {
                    result.MarketsList = new CustomListDataContract<System.String>();
                    result.MarketsList.Items = model.MarketsList.ToValueList();
                }

                if (model.ScopeList != null && model.ScopeList.HasValue)
                {
                    result.ScopeList = new CustomListDataContract<System.String>();
                    result.ScopeList.Items = model.ScopeList.ToValueList();
                }

                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    result.CompanyCode = model.CompanyCode.Value;
                }

                if (model.UserCode != null && model.UserCode.HasValue)
                {
                    result.UserCode = model.UserCode.Value;
                }

                if (model.StartIdx != null && model.StartIdx.HasValue)
                {
                    result.StartIdx = model.StartIdx.Value;
                }

                if (model.EndIdx != null && model.EndIdx.HasValue)
                {
                    result.EndIdx = model.EndIdx.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    result.Id = model.Id.Value.Value;
                }

                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    // VersionNumber is copied only when its node exists and has a value, and like
                    // Id it is read through two Value levels. When it is absent, the update
                    // contract keeps its default version number.
                    result.VersionNumber = model.VersionNumber.Value.Value;
                }
            }

            return result;
        }
        
        /// <summary>
        /// Returns null for a null node or a node with no children. Otherwise it runs each child
        /// through TransformToUpdate, in the order of ChildNodes, so a null child value becomes a
        /// null item.
        /// </summary>
        public static CustomListDataContract<GlobalSearchParametersUpdateDataContract> TransformToUpdate(NodeBase<GlobalSearchParametersModelValueNode> models)
        {
            CustomListDataContract<GlobalSearchParametersUpdateDataContract> result = null;

            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<GlobalSearchParametersUpdateDataContract>();
                result.Items = new CustomList<GlobalSearchParametersUpdateDataContract>();
                foreach (GlobalSearchParametersModelValueNode node in models.ChildNodes)
                {
                    result.Items.Add(TransformToUpdate(node.Value));
                }
            }

            return result;
        }
        
        #endregion
    }
}

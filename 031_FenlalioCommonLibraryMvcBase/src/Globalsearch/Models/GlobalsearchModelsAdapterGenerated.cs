/*
 * Converts global search view models to and from service data contracts. Each model field is a
 * wrapper holding a Value and an OriginalValue. Model-to-contract methods copy only wrappers that
 * are non-null and report HasValue; otherwise the contract field keeps its default.
 * Contract-to-model methods create the model when none is passed and set each Value, then copy it
 * into OriginalValue so both start out equal. The list overloads merge incoming contracts into an
 * existing NodeBase by InternalUID: they update matching models in place, append new ones and copy
 * the contract's HasMoreEntities flag. The partial class spreads these overloads over several
 * regions.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Services.Contracts.Globalsearch;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models
{
	#region Models Adapter

	#region Models Adapter Single

    public static partial class GlobalsearchModelsAdapter
	{
		/// <summary>
		/// Fills a parameters model from an update contract and returns it. A null contract returns
		/// the model untouched, which may itself be null. InternalUID, Id and VersionNumber are
		/// always overwritten. The null-checked fields are written only when the contract carries
		/// them, so an existing model keeps its earlier values for any field the contract leaves
		/// null.
		/// </summary>
		public static ManagementGlobalSearchParametersModel Transform(ManagementGlobalSearchParametersModel model, ManagementGlobalSearchParametersUpdateDataContract dc)
		{
			if (dc != null)
			{
				if(model == null)
				{
					model = new ManagementGlobalSearchParametersModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				// OriginalValue is assigned after Value so both hold the same loaded value; the
				// same pairing repeats for every field below.
				model.Id.OriginalValue = model.Id.Value;
				// A null contract field leaves the model's previous Value and OriginalValue in
				// place instead of clearing them.
				if (dc.AllWords2Search != null)
				{
					model.AllWords2Search.Value = dc.AllWords2Search;
					model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
				}
				if (dc.ExactPhrase2Search != null)
				{
					model.ExactPhrase2Search.Value = dc.ExactPhrase2Search;
					model.ExactPhrase2Search.OriginalValue = model.ExactPhrase2Search.Value;
				}
				if (dc.OneOrMoreWords2Search != null)
				{
					model.OneOrMoreWords2Search.Value = dc.OneOrMoreWords2Search;
					model.OneOrMoreWords2Search.OriginalValue = model.OneOrMoreWords2Search.Value;
				}
				if (dc.WordsToExclude2Search != null)
				{
					model.WordsToExclude2Search.Value = dc.WordsToExclude2Search;
					model.WordsToExclude2Search.OriginalValue = model.WordsToExclude2Search.Value;
				}
				// The scope list is rebuilt only when the contract holds at least one entry. A
				// null or empty contract list leaves whatever scope list the model already had.
				if (dc.ScopeList != null && dc.ScopeList.Count > 0)
				{
					model.ScopeList.Value = new NodeBase<StringValueNode>();
					// Value and OriginalValue refer to the same new NodeBase instance, so every
					// child added in the loop below is visible through both properties.
					model.ScopeList.OriginalValue = model.ScopeList.Value;
					foreach (var item in dc.ScopeList.Items)
					{
						// Each scope string from the contract becomes one StringValueNode child,
						// in the order the contract's Items yield them.
						model.ScopeList.Value.AddChildNode(new StringValueNode(item));
					}
				}
				if (dc.CompanyCode != null)
				{
					model.CompanyCode.Value = dc.CompanyCode;
					model.CompanyCode.OriginalValue = model.CompanyCode.Value;
				}
				if (dc.UserCode != null)
				{
					model.UserCode.Value = dc.UserCode;
					model.UserCode.OriginalValue = model.UserCode.Value;
				}
				// VersionNumber is copied even when other fields were skipped, so the model always
				// reflects the contract's version.
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}
			return model;
		}


		/// <summary>
		/// Merges a list of update contracts into a node list and returns it. A null or empty
		/// contract list returns the input unchanged, even when it is null, and does not touch
		/// HasMoreChildNodes.
		/// </summary>
		public static NodeBase<ManagementGlobalSearchParametersModelValueNode> Transform(NodeBase<ManagementGlobalSearchParametersModelValueNode> list, CustomListDataContract<ManagementGlobalSearchParametersUpdateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<ManagementGlobalSearchParametersModelValueNode>();
				}
				// Copies the service's paging flag so callers can tell whether more entries exist
				// beyond this batch.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Indexes the existing child models by InternalUID. ToDictionary throws if two
				// existing nodes share the same InternalUID.
				var modelDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				// For example, if the list holds A and B and the contracts hold A and C, then A is
				// updated in place, C is appended, and B is left as it was, giving A, B, C.
				foreach (var dc in dcs.Items)
				{
					if (!modelDict.ContainsKey(dc.InternalUID))
					{
						var model = GlobalsearchModelsAdapter.Transform((ManagementGlobalSearchParametersModel)null, dc);
						list.AddChildNode(new ManagementGlobalSearchParametersModelValueNode(model));
						// Registering the new model means a later contract with the same
						// InternalUID in this batch updates that model rather than appending a
						// second node.
						modelDict.Add(dc.InternalUID, model);
					}
					else
					{
						GlobalsearchModelsAdapter.Transform(modelDict[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
	}
	#endregion
	#region Models Adapter for GlobalSearchResults 
	public static partial class GlobalsearchModelsAdapter
    {
        #region Transform OperationServiceDataContract
        /// <summary>
        /// Method that creates a GlobalSearchResultsDataContract given the GlobalSearchResultsModel
        /// </summary>
        /// <param name="model">GlobalSearchResultsModel</param>
        /// <returns><see cref="Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.GlobalSearchResultsDataContract"/></returns>
        public static GlobalSearchResultsDataContract Transform(GlobalSearchResultsModel model)
        {
            // Returns null when the model is null.
            GlobalSearchResultsDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new GlobalSearchResultsDataContract();
                if(model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }
                // Both the wrapper and its value must be present; the first Value is the wrapper's
                // content and the second unwraps it.
                if(model.TotalResults != null && model.TotalResults.HasValue)
                {
                    dataContract.TotalResults = model.TotalResults.Value.Value;
                }
                if(model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }
                // Audit data is filled only in this plain contract conversion, not in the create
                // or update variants below.
                ModelHelper.FillAuditData(dataContract, model);
            }
            return dataContract;
        }
        /// <summary>
        ///  Method that creates a CustomListDataContract of GlobalSearchResultsDataContract given a NodeBase of GlobalSearchResultsModelValueNode
        /// </summary>
        /// <param name="models">NodeBase of GlobalSearchResultsModelValueNode</param>
        /// <returns>CustomListDataContract of GlobalSearchResultsDataContract</returns>
        public static CustomListDataContract<GlobalSearchResultsDataContract> Transform(NodeBase<GlobalSearchResultsModelValueNode> models)
        {
            // Returns null rather than an empty list when there are no models or no child nodes.
            CustomListDataContract<GlobalSearchResultsDataContract> dataContract = null;
            if (models != null && models.HasChildNodes)
            {
                dataContract = new CustomListDataContract<GlobalSearchResultsDataContract>();
                dataContract.Items = new CustomList<GlobalSearchResultsDataContract>();
                // Each child is converted in order. A child whose Value is null adds a null item,
                // because the single-model Transform returns null for a null model.
                foreach(GlobalSearchResultsModelValueNode valueNode in models.ChildNodes)
                {
                    dataContract.Items.Add(GlobalsearchModelsAdapter.Transform(valueNode.Value));
                }
            }
            return dataContract;
        }

        #endregion
        #region TransformToCreate OperationServiceDataContract
        /// <summary>
        /// Method that creates a GlobalSearchResultsCreateDataContract given the GlobalSearchResultsModel
        /// </summary>
        /// <param name="model">GlobalSearchResultsModel</param>
        /// <returns><see cref="Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.GlobalSearchResultsCreateDataContract"/></returns>
        public static GlobalSearchResultsCreateDataContract TransformToCreate(GlobalSearchResultsModel model)
        {
            // Builds a create contract with the same fields as Transform but without audit data.
            GlobalSearchResultsCreateDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new GlobalSearchResultsCreateDataContract();
                if(model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }
                if(model.TotalResults != null && model.TotalResults.HasValue)
                {
                    dataContract.TotalResults = model.TotalResults.Value.Value;
                }
                if(model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }
            }
            return dataContract;
        }
        /// <summary>
        ///  Method that creates a CustomListDataContract of GlobalSearchResultsCreateDataContract given a NodeBase of GlobalSearchResultsModelValueNode
        /// </summary>
        /// <param name="models">NodeBase of GlobalSearchResultsModelValueNode</param>
        /// <returns>CustomListDataContract of GlobalSearchResultsCreateDataContract</returns>
        public static CustomListDataContract<GlobalSearchResultsCreateDataContract> TransformToCreate(NodeBase<GlobalSearchResultsModelValueNode> models)
        {
            // Returns null when there are no models or no child nodes; each child maps to one
            // create contract, in order.
            CustomListDataContract<GlobalSearchResultsCreateDataContract> dataContract = null;
            if (models != null && models.HasChildNodes)
            {
                dataContract = new CustomListDataContract<GlobalSearchResultsCreateDataContract>();
                dataContract.Items = new CustomList<GlobalSearchResultsCreateDataContract>();
                foreach(GlobalSearchResultsModelValueNode valueNode in models.ChildNodes)
                {
                    dataContract.Items.Add(GlobalsearchModelsAdapter.TransformToCreate(valueNode.Value));
                }
            }
            return dataContract;
        }

        #endregion
        #region TransformToUpdate OperationServiceDataContract
        /// <summary>
        /// Method that creates a GlobalSearchResultsUpdateDataContract given the GlobalSearchResultsModel
        /// </summary>
        /// <param name="model">GlobalSearchResultsModel</param>
        /// <returns><see cref="Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.GlobalSearchResultsUpdateDataContract"/></returns>
        public static GlobalSearchResultsUpdateDataContract TransformToUpdate(GlobalSearchResultsModel model)
        {
            // Builds an update contract. It carries the same fields as the create contract plus
            // VersionNumber.
            GlobalSearchResultsUpdateDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new GlobalSearchResultsUpdateDataContract();
                if(model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }
                if(model.TotalResults != null && model.TotalResults.HasValue)
                {
                    dataContract.TotalResults = model.TotalResults.Value.Value;
                }
                if(model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }
                // VersionNumber is sent only when the model holds one; otherwise the contract
                // keeps its default value.
                if(model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dataContract.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return dataContract;
        }
        /// <summary>
        ///  Method that creates a CustomListDataContract of GlobalSearchResultsUpdateDataContract given a NodeBase of GlobalSearchResultsModelValueNode
        /// </summary>
        /// <param name="models">NodeBase of GlobalSearchResultsModelValueNode</param>
        /// <returns>CustomListDataContract of GlobalSearchResultsUpdateDataContract</returns>
        public static CustomListDataContract<GlobalSearchResultsUpdateDataContract> TransformToUpdate(NodeBase<GlobalSearchResultsModelValueNode> models)
        {
            // Returns null when there are no models or no child nodes; each child maps to one
            // update contract, in order.
            CustomListDataContract<GlobalSearchResultsUpdateDataContract> dataContract = null;
            if (models != null && models.HasChildNodes)
            {
                dataContract = new CustomListDataContract<GlobalSearchResultsUpdateDataContract>();
                dataContract.Items = new CustomList<GlobalSearchResultsUpdateDataContract>();
                foreach(GlobalSearchResultsModelValueNode valueNode in models.ChildNodes)
                {
                    dataContract.Items.Add(GlobalsearchModelsAdapter.TransformToUpdate(valueNode.Value));
                }
            }
            return dataContract;
        }

        #endregion

		#region Models Adapter Single

        /// <summary>
        /// Method that fills a GlobalSearchResultsModel given a GlobalSearchResultsDataContract
        /// </summary>
        /// <param name="model">The GlobalSearchResultsModel that will be filled.</param>
        /// <param name="dc">The GlobalSearchResultsDataContract with the data.</param>
        /// <returns>Returns the populated GlobalSearchResultsModel</returns>
        public static GlobalSearchResultsModel Transform(GlobalSearchResultsModel model, GlobalSearchResultsDataContract dc)
        {
            // Fills a results model from a contract. Unlike the parameters overload, every field
            // is overwritten without null checks. Audit data is then copied through
            // ModelAdapterHelper.FillModelAudit. A null contract returns the model unchanged.
            if (dc != null)
            {
                if(model == null)
                {
                    model = new GlobalSearchResultsModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                // TotalResults is copied into both Value and OriginalValue, so a freshly loaded
                // model starts with the two equal.
                model.TotalResults.Value = dc.TotalResults;
                model.TotalResults.OriginalValue = model.TotalResults.Value;
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }


        /// <summary>
        /// Method that fills a NodeBase of GlobalSearchResultsModelValueNode given a CustomListDataContract of GlobalSearchResultsDataContract
        /// </summary>
        /// <param name="list">The NodeBase that will be filled.</param>
        /// <param name="dcs">The CustomListDataContract of GlobalSearchResultsDataContract with the data.</param>
        /// <returns>Returns the populated NodeBase</returns>
        public static NodeBase<GlobalSearchResultsModelValueNode> Transform(NodeBase<GlobalSearchResultsModelValueNode> list, CustomListDataContract<GlobalSearchResultsDataContract> dcs)
        {
            // Uses the same merge by InternalUID as the parameters list overload. A null or empty
            // contract list returns the input unchanged and leaves its paging flag alone.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GlobalSearchResultsModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Throws if two existing nodes share an InternalUID, since a dictionary cannot
                // hold duplicate keys.
                var modelDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    // Contracts whose InternalUID is not yet known become new child nodes. Known
                    // ones update their existing model in place, so node order and identity are
                    // kept.
                    if (!modelDict.ContainsKey(dc.InternalUID))
                    {
                        var model = GlobalsearchModelsAdapter.Transform((GlobalSearchResultsModel)null, dc);
                        list.AddChildNode(new GlobalSearchResultsModelValueNode(model));
                        modelDict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        GlobalsearchModelsAdapter.Transform(modelDict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion
        #region Transformation to CreateOperationServiceDataContract
        /// <summary>
        /// Method that fills a GlobalSearchResultsModel given a GlobalSearchResultsCreateDataContract
        /// </summary>
        /// <param name="model">The GlobalSearchResultsModel that will be filled.</param>
        /// <param name="dc">The GlobalSearchResultsCreateDataContract with the data.</param>
        /// <returns>Returns the populated GlobalSearchResultsModel</returns>
        public static GlobalSearchResultsModel Transform(GlobalSearchResultsModel model, GlobalSearchResultsCreateDataContract dc)
        {
            // Fills a results model from a create contract, copying the same fields as the plain
            // overload but without audit data. A null contract returns the model unchanged.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GlobalSearchResultsModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.TotalResults.Value = dc.TotalResults;
                model.TotalResults.OriginalValue = model.TotalResults.Value;
            }
            return model;
        }
        #endregion

		#endregion

		#endregion
	}
}

using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models
{
    /// <summary>
    /// Used to handle the transformation between data contracts and models<br />
    /// 
    /// Functionalities like creating, invoking a service method and returning an exceptiion should not be handled here
    /// </summary>
    public static partial class BatchinputModelsAdapter
    {		
        #region BatchInputProcessIndexedSearchQueryResultSetModel Transform Methods
        /// <summary>
        /// Transforms a BatchInputProcessIndexedSearchQueryResultSetDataContract into a BatchInputProcessIndexedSearchQueryResultSetModel
        /// </summary>
        /// <param name="model">The model to be filled, or null to create a new one</param>
        /// <param name="dc">The dataContract to be transformed</param>
        public static BatchInputProcessIndexedSearchQueryResultSetModel Transform(BatchInputProcessIndexedSearchQueryResultSetModel model, BatchInputProcessIndexedSearchQueryResultSetDataContract dc)
        {

            // A null contract returns the model as passed, which may be null, and leaves it
            // untouched.
            if (dc != null)
            {
                // only instantiate when null, to support fill and reuse model mechanism
                if (model == null)
                {
                    model = new BatchInputProcessIndexedSearchQueryResultSetModel();
                }
	            model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
	            // OriginalValue is copied from Value right after assignment. Later edits are
	            // detected against this baseline, so every refill from the service also resets the
	            // baseline.
	            model.Id.OriginalValue = model.Id.Value;
				model.Name.Value = dc.Name;
	            model.Name.OriginalValue = model.Name.Value;
				model.Description.Value = dc.Description;
	            model.Description.OriginalValue = model.Description.Value;
				model.RunCount.Value = dc.RunCount;
	            model.RunCount.OriginalValue = model.RunCount.Value;
            }

            return model;
        }

        /// <summary>
        /// Transforms a list of BatchInputProcessIndexedSearchQueryResultSetDataContract into a list of BatchInputProcessIndexedSearchQueryResultSetModel
        /// </summary>
        /// <param name="list">The list where the transformed dataContracts will be added</param>
        /// <param name="dcs">The dataContracts to be transformed and added to the ref model list</param>
        public static NodeBase<BatchInputProcessIndexedSearchQueryResultSetModelValueNode> Transform(NodeBase<BatchInputProcessIndexedSearchQueryResultSetModelValueNode> list, CustomListDataContract<BatchInputProcessIndexedSearchQueryResultSetDataContract> dcs)
        {
            // Nodes are only added or refreshed, never removed. Models whose InternalUID is absent
            // from dcs stay in the list.
            if (dcs != null && dcs.Count > 0)
            {
                // only instantiate when null, to support fill and reuse model mechanism
                if (list == null)
                {
                    list = new NodeBase<BatchInputProcessIndexedSearchQueryResultSetModelValueNode>();
                }
                // This is set only when the incoming list is non-empty. An empty or null list
                // leaves the previous flag and the existing nodes unchanged, and a null list
                // argument is returned as null.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                
                // Existing child nodes are indexed by InternalUID so an incoming contract
                // refreshes its matching model in place instead of adding a duplicate node.
                // ToDictionary throws if two nodes already in the list share an InternalUID.
                Dictionary<Guid, BatchInputProcessIndexedSearchQueryResultSetModel> dictionaryModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (BatchInputProcessIndexedSearchQueryResultSetDataContract dc in dcs.Items)
                {
                    // A contract whose InternalUID is not yet in the list gets a new model and
                    // node. Adding it to the dictionary means a later contract with the same
                    // InternalUID in the same batch updates that model instead of appending a
                    // second node.
                    if (!dictionaryModels.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new BatchInputProcessIndexedSearchQueryResultSetModelValueNode(model));
                        dictionaryModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The model is refilled in place, so the Value and OriginalValue of every
                        // mapped field are reset to the contract's values. Any edit pending on
                        // that model is overwritten.
                        Transform(dictionaryModels[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }	
        #endregion

        #region BatchInputProcessIndexedSearchQueryParametersModel Transform Methods

        /// <summary>
        /// Transforms a BatchInputProcessIndexedSearchQueryParametersModel into a BatchInputProcessIndexedSearchQueryParametersDataContract
        /// </summary>
        /// <param name="model">The model to be transformed</param>
        public static BatchInputProcessIndexedSearchQueryParametersDataContract Transform(BatchInputProcessIndexedSearchQueryParametersModel model)
        {
            // Returns null for a null model. Otherwise every field that is null or has no value is
            // left at the contract's default instead of being sent.
            BatchInputProcessIndexedSearchQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new BatchInputProcessIndexedSearchQueryParametersDataContract();
				if (model != null)
					dc.InternalUID = model.InternalUID;
				if (model.Name != null && model.Name.HasValue)
					dc.Name = model.Name.Value;
				if (model.Description != null && model.Description.HasValue)
					dc.Description = model.Description.Value;
				if (model.StartIdx != null && model.StartIdx.HasValue)
					dc.StartIdx = model.StartIdx.Value;
				if (model.EndIdx != null && model.EndIdx.HasValue)
					dc.EndIdx = model.EndIdx.Value;
				if (model.OrderParam != null && model.OrderParam.HasValue)
					dc.OrderParam = model.OrderParam.Value.Value;
				if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
					dc.AllWords2Search = model.AllWords2Search.Value;
            }
            return dc;
        }
		/// <summary>
        /// Transforms a tree hieararchy of BatchInputProcessIndexedSearchQueryParametersModels into a CustomListDataContract of BatchInputProcessIndexedSearchQueryParametersDataContract
        /// </summary>
        /// <param name="models">The models to be transformed</param>
        public static CustomListDataContract<BatchInputProcessIndexedSearchQueryParametersDataContract> Transform(NodeBase<BatchInputProcessIndexedSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<BatchInputProcessIndexedSearchQueryParametersDataContract> dc = null;
            // Returns null rather than an empty list when there is nothing to send, so callers
            // must handle a null contract list. Only direct child nodes are converted; their own
            // children are not.
            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<BatchInputProcessIndexedSearchQueryParametersDataContract>();
                dc.Items = new Collections.CustomList<BatchInputProcessIndexedSearchQueryParametersDataContract>();

                foreach (BatchInputProcessIndexedSearchQueryParametersModelValueNode model in models.ChildNodes)
                {
                    // Items keep the order of the child nodes.
                    dc.Items.Add(Transform(model.Value));
                }
            }

            return dc;
        }

        public static BatchInputProcessIndexedSearchQueryParametersModel Transform(BatchInputProcessIndexedSearchQueryParametersModel model, BatchInputProcessIndexedSearchQueryParametersDataContract dc)
        {

            // Unlike the result-set mapping, each field is copied only when the contract carries
            // it. Absent fields keep both Value and OriginalValue from the reused model, so a
            // refill can mix old and new values.
            if (dc != null)
            {
                // only instantiate when null, to support fill and reuse model mechanism
                if (model == null)
                {
                    model = new BatchInputProcessIndexedSearchQueryParametersModel();
                }
	            model.InternalUID = dc.InternalUID;
				if (dc.Name != null)
				{
					model.Name.Value = dc.Name;
					model.Name.OriginalValue = model.Name.Value;
				}
				if (dc.Description != null)
				{
					model.Description.Value = dc.Description;
					model.Description.OriginalValue = model.Description.Value;
				}
				if(dc.StartIdx != null)
				{
					model.StartIdx.Value = dc.StartIdx;
					model.StartIdx.OriginalValue = model.StartIdx.Value;
				}
				// EndIdx and OrderParam are also skipped when they have no value, so an empty
				// contract value never clears an existing model value.
				if (dc.EndIdx != null && dc.EndIdx.HasValue)
				{
					model.EndIdx.Value = dc.EndIdx;
					model.EndIdx.OriginalValue = model.EndIdx.Value;
				}
				if (dc.OrderParam != null && dc.OrderParam.HasValue)
				{
					model.OrderParam.Value = dc.OrderParam;
					model.OrderParam.OriginalValue = model.OrderParam.Value;
				}
				if (dc.AllWords2Search != null)
				{
					model.AllWords2Search.Value = dc.AllWords2Search;
					model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
				}
            }

            return model;
        }
		
        /// <summary>
        /// Transforms a list of BatchInputProcessIndexedSearchQueryParametersDataContract into a list of BatchInputProcessIndexedSearchQueryParametersModel
        /// </summary>
        /// <param name="list">The list where the transformed dataContracts will be added</param>
        /// <param name="dcs">The dataContracts to be transformed and added to the ref model list</param>
        public static NodeBase<BatchInputProcessIndexedSearchQueryParametersModelValueNode> Transform(NodeBase<BatchInputProcessIndexedSearchQueryParametersModelValueNode> list, CustomListDataContract<BatchInputProcessIndexedSearchQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                // only instantiate when null, to support fill and reuse model mechanism
                if (list == null)
                {
                    list = new NodeBase<BatchInputProcessIndexedSearchQueryParametersModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                
                Dictionary<Guid, BatchInputProcessIndexedSearchQueryParametersModel> dictionaryModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (BatchInputProcessIndexedSearchQueryParametersDataContract dc in dcs.Items)
                {
                    if (!dictionaryModels.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new BatchInputProcessIndexedSearchQueryParametersModelValueNode(model));
                        dictionaryModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dictionaryModels[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }	
        #endregion


        #region BatchInputProcessParameterModel Transform Methods

        /// <summary>
        /// Transforms a BatchInputProcessParameterModel into a BatchInputProcessParameterDataContract
        /// </summary>
        /// <param name="model">The model to be transformed</param>
        public static BatchInputProcessParameterDataContract Transform(BatchInputProcessParameterModel model)
        {
            BatchInputProcessParameterDataContract dc = null;
            if (model != null)
            {
                dc = new BatchInputProcessParameterDataContract();
				if (model != null)
					dc.InternalUID = model.InternalUID;
				if (model.Name != null && model.Name.HasValue)
					dc.Name = model.Name.Value;
				if (model.Value != null && model.Value.HasValue)
					dc.Value = model.Value.Value;
				if (model.IsMultiSelection != null && model.IsMultiSelection.HasValue)
					dc.IsMultiSelection = model.IsMultiSelection.Value.Value;
				// PermittedValues is converted whenever the collection exists, even if it is
				// empty, through the CUD list conversion.
				if (model.PermittedValues != null)
					dc.PermittedValues = TransformToCUDList(model.PermittedValues);
				if (model.Type != null && model.Type.HasValue)
					dc.Type = model.Type.Value.Value;
				if (model.Id != null && model.Id.HasValue)
					dc.Id = model.Id.Value.Value;
				if (model.BatchInputProcessParametersId != null && model.BatchInputProcessParametersId.HasValue)
					dc.BatchInputProcessParametersId = model.BatchInputProcessParametersId.Value;

				// Audit fields are copied after the business fields through
				// ModelHelper.FillAuditData.
				ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }
		/// <summary>
        /// Transforms a tree hieararchy of BatchInputProcessParameterModels into a CustomListDataContract of BatchInputProcessParameterDataContract
        /// </summary>
        /// <param name="models">The models to be transformed</param>
        public static CustomListDataContract<BatchInputProcessParameterDataContract> Transform(NodeBase<BatchInputProcessParameterModelValueNode> models)
        {
            CustomListDataContract<BatchInputProcessParameterDataContract> dc = null;
            // Same rule as the parameter-list conversion: null when there are no child nodes, one
            // contract per direct child, in node order.
            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<BatchInputProcessParameterDataContract>();
                dc.Items = new Collections.CustomList<BatchInputProcessParameterDataContract>();

                foreach (BatchInputProcessParameterModelValueNode model in models.ChildNodes)
                {
                    dc.Items.Add(Transform(model.Value));
                }
            }

            return dc;
        }

        #endregion
    }
}

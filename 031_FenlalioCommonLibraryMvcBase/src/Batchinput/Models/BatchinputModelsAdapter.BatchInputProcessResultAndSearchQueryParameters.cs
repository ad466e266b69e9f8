/*
 * Converts batch-input objects between MVC view models held in NodeBase trees and service data
 * contracts, in both directions. Contract-to-model overloads fill each wrapped field's Value and
 * OriginalValue. The list overloads merge incoming contracts into an existing node list by
 * InternalUID, so a repeated load updates models already shown instead of adding second copies.
 * Model-to-contract overloads copy only the fields that hold a value and turn a node list back
 * into a CustomListDataContract for the service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models
{
    public static partial class BatchinputModelsAdapter
    {
        /// <summary>
        /// Merges a page of create contracts into the node list; each item goes through the
        /// single-item Transform overload. A null or empty contract list returns the list
        /// untouched, which may still be null, and leaves HasMoreChildNodes unchanged.
        /// </summary>
        public static NodeBase<BatchInputProcessResultModelValueNode> Transform(NodeBase<BatchInputProcessResultModelValueNode> list, CustomListDataContract<BatchInputProcessResultCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<BatchInputProcessResultModelValueNode>();
                }

                // Passes on the service's paging flag so the view knows whether more entries can
                // be fetched.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Lookup of the models already in the list. ToDictionary throws if two existing
                // child nodes share an InternalUID, so the list must hold each key at most once.
                Dictionary<Guid, BatchInputProcessResultModel> internalList =
                    list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    // A new key appends a node and records it. A later contract in the same batch
                    // with that key then updates this model, so with keys A, B, A only two nodes
                    // are added and the second A overwrites the first.
                    if (!internalList.ContainsKey(dc.InternalUID))
                    {
                        BatchInputProcessResultModel model = Transform(null, dc);
                        list.AddChildNode(new BatchInputProcessResultModelValueNode(model));
                        internalList.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // An existing model is updated in place, keeping its node and its position
                        // in the list.
                        Transform(internalList[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Copies one contract into a model, creating the model when null. A null contract returns
        /// the model unchanged, so null in gives null out.
        /// </summary>
        public static BatchInputProcessResultModel Transform(BatchInputProcessResultModel model, BatchInputProcessResultUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new BatchInputProcessResultModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue to the value just assigned makes the loaded data the
                // baseline that later edits are compared against.
                model.Id.OriginalValue = model.Id.Value;
                model.ExecutedDate.Value = dc.ExecutedDate;
                model.ExecutedDate.OriginalValue = model.ExecutedDate.Value;
                model.ZipFileId.Value = dc.ZipFileId;
                model.ZipFileId.OriginalValue = model.ZipFileId.Value;
                // BatchInputProcessResultsId is copied only when present, so on an update a null
                // in the contract keeps the model's current value and baseline.
                if (dc.BatchInputProcessResultsId != null)
                {
                    model.BatchInputProcessResultsId.Value = dc.BatchInputProcessResultsId;
                    model.BatchInputProcessResultsId.OriginalValue = model.BatchInputProcessResultsId.Value;
                }
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;

            }
            return model;
        }

        /// <summary>
        /// Same merge as the create-contract overload, driven by update contracts; the rules for
        /// null input, paging and duplicate keys are the same.
        /// </summary>
        public static NodeBase<BatchInputProcessResultModelValueNode> Transform(NodeBase<BatchInputProcessResultModelValueNode> list, CustomListDataContract<BatchInputProcessResultUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<BatchInputProcessResultModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, BatchInputProcessResultModel> internalList =
                    list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!internalList.ContainsKey(dc.InternalUID))
                    {
                        BatchInputProcessResultModel model = Transform(null, dc);
                        list.AddChildNode(new BatchInputProcessResultModelValueNode(model));
                        internalList.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(internalList[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        
        
        /// <summary>
        /// Builds a search-parameter contract from a model, or returns null for a null model.
        /// </summary>
        public static BatchInputProcessSearchQueryParametersDataContract Transform(BatchInputProcessSearchQueryParametersModel model)
        {
            BatchInputProcessSearchQueryParametersDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new BatchInputProcessSearchQueryParametersDataContract();

                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }

                // Each field is copied only when its wrapper exists and HasValue is true; any
                // other field keeps the contract's default, so the service sees it as unset.
                if (model.Name != null && model.Name.HasValue) { dataContract.Name = model.Name.Value; }
                if (model.Description != null && model.Description.HasValue) { dataContract.Description = model.Description.Value; }
                if (model.StartIdx != null && model.StartIdx.HasValue) { dataContract.StartIdx = model.StartIdx.Value; }
                if (model.EndIdx != null && model.EndIdx.HasValue) { dataContract.EndIdx = model.EndIdx.Value; }
                // OrderParam's value is itself wrapped, so the inner Value is what the contract
                // receives.
                if (model.OrderParam != default(string) && model.OrderParam.HasValue) { dataContract.OrderParam = model.OrderParam.Value.Value; }
                if (model.AllWords2Search != null && model.AllWords2Search.HasValue) { dataContract.AllWords2Search = model.AllWords2Search.Value; }

            }
            return dataContract;
        }

        /// <summary>
        /// Turns a node list into a contract list in child order. A null list or one with no
        /// children gives null rather than an empty list, so callers must handle null.
        /// HasMoreEntities is not set here.
        /// </summary>
        public static CustomListDataContract<BatchInputProcessSearchQueryParametersDataContract> Transform(NodeBase<BatchInputProcessSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<BatchInputProcessSearchQueryParametersDataContract> dataContracts = null;
            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<BatchInputProcessSearchQueryParametersDataContract>();
                dataContracts.Items = new Collections.CustomList<BatchInputProcessSearchQueryParametersDataContract>();

                foreach (var model in models.ChildNodes)
                {
                    dataContracts.Items.Add(Transform(model.Value));
                }
            }
            return dataContracts;
        }

        /// <summary>
        /// Contract-to-model copy for search parameters, creating the model when null.
        /// </summary>
        public static BatchInputProcessSearchQueryParametersModel Transform(BatchInputProcessSearchQueryParametersModel model, BatchInputProcessSearchQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new BatchInputProcessSearchQueryParametersModel();
                }

                model.InternalUID = dc.InternalUID;
                // A null field in the contract leaves the model's value and baseline as they were.
                // When a field is set, Value and OriginalValue become equal, so a freshly loaded
                // parameter does not count as edited.
                if (dc.Name != null) { model.Name.Value = dc.Name; model.Name.OriginalValue = model.Name.Value; }
                if (dc.Description != null) { model.Description.Value = dc.Description; model.Description.OriginalValue = model.Description.Value; }
                if (dc.StartIdx != null) { model.StartIdx.Value = dc.StartIdx; model.StartIdx.OriginalValue = model.StartIdx.Value; }
                if (dc.EndIdx != null) { model.EndIdx.Value = dc.EndIdx; model.EndIdx.OriginalValue = model.EndIdx.Value; }
                if (dc.OrderParam != null) { model.OrderParam.Value = dc.OrderParam; model.OrderParam.OriginalValue = model.OrderParam.Value; }
                if (dc.AllWords2Search != null) { model.AllWords2Search.Value = dc.AllWords2Search; model.AllWords2Search.OriginalValue = model.AllWords2Search.Value; }

            }
            return model;
        }
        
        
        /// <summary>
        /// Merges search-parameter contracts by InternalUID: unknown keys add nodes and known keys
        /// update the existing model. HasMoreChildNodes mirrors the contract's HasMoreEntities.
        /// Null or empty input returns the list as it was.
        /// </summary>
        public static NodeBase<BatchInputProcessSearchQueryParametersModelValueNode> Transform(NodeBase<BatchInputProcessSearchQueryParametersModelValueNode> list, CustomListDataContract<BatchInputProcessSearchQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<BatchInputProcessSearchQueryParametersModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, BatchInputProcessSearchQueryParametersModel> internalList =
                    list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!internalList.ContainsKey(dc.InternalUID))
                    {
                        BatchInputProcessSearchQueryParametersModel model = Transform(null, dc);
                        list.AddChildNode(new BatchInputProcessSearchQueryParametersModelValueNode(model));
                        internalList.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(internalList[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        
        /// <summary>
        /// Builds an indexed result-set contract from a model, or returns null when the model is
        /// null.
        /// </summary>
        public static BatchInputProcessIndexedSearchQueryResultSetDataContract Transform(BatchInputProcessIndexedSearchQueryResultSetModel model)
        {
            BatchInputProcessIndexedSearchQueryResultSetDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new BatchInputProcessIndexedSearchQueryResultSetDataContract();

                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }

                // Id and RunCount hold a wrapped inner value, so the code reads .Value.Value, and
                // only when HasValue is true. Otherwise the contract keeps its default for that
                // field.
                if (model.Id != null && model.Id.HasValue) { dataContract.Id = model.Id.Value.Value; }
                if (model.Name != null && model.Name.HasValue) { dataContract.Name = model.Name.Value; }
                if (model.Description != null && model.Description.HasValue) { dataContract.Description = model.Description.Value; }
                if (model.RunCount != null && model.RunCount.HasValue) { dataContract.RunCount = model.RunCount.Value.Value; }

            }
            return dataContract;
        }

        /// <summary>
        /// Converts each child node's model in order through the overload above. A null node list
        /// or one without children returns null instead of an empty list.
        /// </summary>
        public static CustomListDataContract<BatchInputProcessIndexedSearchQueryResultSetDataContract> Transform(NodeBase<BatchInputProcessIndexedSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<BatchInputProcessIndexedSearchQueryResultSetDataContract> dataContracts = null;
            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<BatchInputProcessIndexedSearchQueryResultSetDataContract>();
                dataContracts.Items = new Collections.CustomList<BatchInputProcessIndexedSearchQueryResultSetDataContract>();

                foreach (var model in models.ChildNodes)
                {
                    dataContracts.Items.Add(Transform(model.Value));
                }
            }
            return dataContracts;
        }

    }
}

/*
 * Converts batch-input data between service data contracts and tree-based UI models, in both
 * directions. Inbound contract lists are merged into a NodeBase by InternalUID: a child whose UID
 * already exists is updated in place, and any other item is appended as a new child node. The
 * per-item converters set each field's Value and then copy it into OriginalValue, so a freshly
 * loaded model starts with no pending changes. Outbound converters build contracts only from model
 * fields that hold a value, and turn a node's children into a CustomListDataContract in child
 * order.
 */
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;
using Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models
{
    public static partial class BatchinputModelsAdapter
    {
        /// <summary>
        /// Merges a page of create contracts into the parameter node, delegating each item to the
        /// per-item Transform overload for the create contract type.
        /// </summary>
        public static NodeBase<BatchInputProcessParameterModelValueNode> Transform(NodeBase<BatchInputProcessParameterModelValueNode> list, CustomListDataContract<BatchInputProcessParameterCreateDataContract> dcs)
        {
            // A null or empty contract list returns the node untouched, which may be null, and
            // leaves HasMoreChildNodes as it was.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<BatchInputProcessParameterModelValueNode>();

                // The flag is overwritten by each merged page, so it always reflects the most
                // recent page received.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if two existing children share an InternalUID, so the node
                // must hold unique UIDs before a merge.
                Dictionary<Guid, BatchInputProcessParameterModel> orgitems = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (BatchInputProcessParameterCreateDataContract item in dcs.Items)
                {
                    if (!orgitems.ContainsKey(item.InternalUID))
                    {
                        BatchInputProcessParameterModel itemmodel = Transform(null, item);
                        list.AddChildNode(new BatchInputProcessParameterModelValueNode(itemmodel));
                        // Registering the new model here makes a repeated UID later in the same
                        // page update that model. For example, two items with UID A yield one node
                        // carrying the second item's fields.
                        orgitems.Add(item.InternalUID, itemmodel);
                    }
                    else
                        Transform(orgitems[item.InternalUID], item);
                }
            }
            return list;
        }


        /// <summary>
        /// Fills a parameter model from an update contract, creating the model when null. A null
        /// contract returns the model argument unchanged.
        /// </summary>
        public static BatchInputProcessParameterModel Transform(BatchInputProcessParameterModel model, BatchInputProcessParameterUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new BatchInputProcessParameterModel();
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;

                // Value, PermittedValues and BatchInputProcessParametersId are copied only when
                // present. A null in the contract keeps the model's earlier value instead of
                // clearing it.
                if (dc.Value != null)
                {
                    model.Value.Value = dc.Value;
                    model.Value.OriginalValue = model.Value.Value;
                }
                model.IsMultiSelection.Value = dc.IsMultiSelection;
                model.IsMultiSelection.OriginalValue = model.IsMultiSelection.Value;

                if (dc.PermittedValues != null)
                {
                    // Passing the existing list in makes the permitted values merge by InternalUID
                    // rather than being replaced wholesale.
                    model.PermittedValues.Value = BatchinputModelsAdapter.Transform(model.PermittedValues.Value, dc.PermittedValues);
                    model.PermittedValues.OriginalValue = model.PermittedValues.Value;
                }
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;


                if (dc.BatchInputProcessParametersId.HasValue)
                {
                    model.BatchInputProcessParametersId.Value = dc.BatchInputProcessParametersId;
                    model.BatchInputProcessParametersId.OriginalValue = model.BatchInputProcessParametersId.Value;
                }
                // VersionNumber is copied unconditionally, like Id, Name, IsMultiSelection and
                // Type.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Same merge as the create-contract overload, applied to update contracts; duplicate and
        /// empty-input handling match it.
        /// </summary>
        public static NodeBase<BatchInputProcessParameterModelValueNode> Transform(NodeBase<BatchInputProcessParameterModelValueNode> list, CustomListDataContract<BatchInputProcessParameterUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<BatchInputProcessParameterModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, BatchInputProcessParameterModel> orgitems = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (BatchInputProcessParameterUpdateDataContract item in dcs.Items)
                {
                    if (!orgitems.ContainsKey(item.InternalUID))
                    {
                        BatchInputProcessParameterModel itemmodel = Transform(null, item);
                        list.AddChildNode(new BatchInputProcessParameterModelValueNode(itemmodel));
                        orgitems.Add(item.InternalUID, itemmodel);
                    }
                    else
                        Transform(orgitems[item.InternalUID], item);
                }
            }
            return list;
        }



        /// <summary>
        /// Builds a search result contract from a model; a null model yields null.
        /// </summary>
        public static BatchInputProcessSearchQueryResultSetDataContract Transform(BatchInputProcessSearchQueryResultSetModel model)
        {
            BatchInputProcessSearchQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new BatchInputProcessSearchQueryResultSetDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
				// Each field is copied only when its model property exists and HasValue is true.
				// Otherwise the contract keeps its default, such as 0 for Id when the model has
				// none.
				if (model.Id != null && model.Id.HasValue)
					dc.Id = model.Id.Value.Value;
				if (model.Name != null && model.Name.HasValue)
					dc.Name = model.Name.Value;
				if (model.Description != null && model.Description.HasValue)
					dc.Description = model.Description.Value;
				if (model.RunCount != null && model.RunCount.HasValue)
					dc.RunCount = model.RunCount.Value.Value;
            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no children. HasMoreEntities
        /// is not set here.
        /// </summary>
        public static CustomListDataContract<BatchInputProcessSearchQueryResultSetDataContract> Transform(NodeBase<BatchInputProcessSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<BatchInputProcessSearchQueryResultSetDataContract> dc = null;
            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<BatchInputProcessSearchQueryResultSetDataContract>();
                dc.Items = new CustomList<BatchInputProcessSearchQueryResultSetDataContract>();
                foreach (BatchInputProcessSearchQueryResultSetModelValueNode item in models.ChildNodes)
                {
                    // A child whose Value is null adds a null entry, because the item converter
                    // returns null for a null model.
                    dc.Items.Add(Transform(item.Value));
                }
            }
            return dc;
        }

		/// <summary>
		/// Unlike the parameter converter, every field is copied unconditionally, so nulls in the
		/// contract overwrite the model's values.
		/// </summary>
		public static BatchInputProcessSearchQueryResultSetModel Transform(BatchInputProcessSearchQueryResultSetModel model, BatchInputProcessSearchQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new BatchInputProcessSearchQueryResultSetModel();
                model.InternalUID = dc.InternalUID;
                
                model.Id.Value = dc.Id;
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

        public static NodeBase<BatchInputProcessSearchQueryResultSetModelValueNode> Transform(NodeBase<BatchInputProcessSearchQueryResultSetModelValueNode> list, CustomListDataContract<BatchInputProcessSearchQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<BatchInputProcessSearchQueryResultSetModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing children are indexed by UID so a reloaded page refreshes matching rows
                // in place instead of duplicating them.
                Dictionary<Guid, BatchInputProcessSearchQueryResultSetModel> orgitems = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (BatchInputProcessSearchQueryResultSetDataContract item in dcs.Items)
                {
                    if (!orgitems.ContainsKey(item.InternalUID))
                    {
                        // A new model is created only for UIDs not yet in the node; it is then
                        // added to the index so a later duplicate in the page updates it.
                        BatchInputProcessSearchQueryResultSetModel itemmodel = BatchinputModelsAdapter.Transform(null, item);
                        list.AddChildNode(new BatchInputProcessSearchQueryResultSetModelValueNode(itemmodel));
                        orgitems.Add(item.InternalUID, itemmodel);
                    }
                    else
                        BatchinputModelsAdapter.Transform(orgitems[item.InternalUID], item);
                }
            }
            return list;
        }


        /// <summary>
        /// Builds a full process contract from a model for saving. A null model returns null, and
        /// fields without a value stay at their contract defaults.
        /// </summary>
        public static BatchInputProcessDataContract Transform(BatchInputProcessModel model)
        {
            BatchInputProcessDataContract dc = null;
            if (model != null)
            {
                dc = new BatchInputProcessDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
				if (model.Name != null && model.Name.HasValue)
					dc.Name = model.Name.Value;
				if (model.Description != null && model.Description.HasValue)
					dc.Description = model.Description.Value;
				if (model.BatchInputFileId != null && model.BatchInputFileId.HasValue)
					dc.BatchInputFileId = model.BatchInputFileId.Value.Value;
				// Parameters are checked only for null, not HasValue, and go through
				// TransformToCUDList rather than a plain list conversion.
				if (model.Parameters != null)
					dc.Parameters = BatchinputModelsAdapter.TransformToCUDList(model.Parameters);
				if (model.Id != null && model.Id.HasValue)
					dc.Id = model.Id.Value.Value;
				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
					dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                // Audit data is filled last, after the business fields have been copied onto the
                // contract.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }


        /// <summary>
        /// Returns null for a null or childless node. Otherwise it converts each child in order,
        /// with no merging or deduplication by UID.
        /// </summary>
        public static CustomListDataContract<BatchInputProcessDataContract> Transform(NodeBase<BatchInputProcessModelValueNode> models)
        {
            CustomListDataContract<BatchInputProcessDataContract> dc = null;
            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<BatchInputProcessDataContract>();
                dc.Items = new CustomList<BatchInputProcessDataContract>();
                foreach (BatchInputProcessModelValueNode item in models.ChildNodes)
                {
                    dc.Items.Add(Transform(item.Value));
                }
            }
            return dc;
        }

    }
}

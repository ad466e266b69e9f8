/*
 * Maps order-by clause contracts into models held in NodeBase trees, and maps selected-column
 * models back into contracts. Going in, each single-item Transform copies the contract fields into
 * the model's wrapper fields and sets each OriginalValue equal to the new Value. The list
 * overloads merge a contract list into an existing tree, matching items by InternalUID: a match is
 * updated in place and a new item is appended as a new child node. Going out, the selected-column
 * converters copy only the wrapper fields that exist and report HasValue, and the list converters
 * call them once per child node.
 */
using AlneDex.Archive.Client;
using log4net;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web.Script.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    public static partial class QuerybuilderModelsAdapter
    {
        /// <summary>
        /// Fills a model from a read contract. If dc is null, the model is returned exactly as
        /// passed, which may be null. If model is null, a new instance is created, so callers must
        /// use the return value rather than rely on the argument being filled.
        /// </summary>
        public static OrderByClauseModel Transform(OrderByClauseModel model, OrderByClauseDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new OrderByClauseModel();
                }
                // Every Value assignment below is followed by setting OriginalValue to that same
                // value. A freshly loaded model therefore starts with no difference between its
                // current and original values.
                model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Alias.Value = dc.Alias;
				model.Alias.OriginalValue = model.Alias.Value;
				model.Direction.Value = dc.Direction;
				model.Direction.OriginalValue = model.Direction.Value;
				model.CustomQueryOrderById.Value = dc.CustomQueryOrderById;
				model.CustomQueryOrderById.OriginalValue = model.CustomQueryOrderById.Value;
                // Audit fields are copied only from the read contract. The create and update
                // overloads below have no audit step.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }
		
		/// <summary>
		/// Merges a read-contract list into a tree. If dcs is null or holds no items, the tree is
		/// returned untouched (even when null), and HasMoreChildNodes is not changed.
		/// </summary>
		public static NodeBase<OrderByClauseModelValueNode> Transform(NodeBase<OrderByClauseModelValueNode> list, CustomListDataContract<OrderByClauseDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<OrderByClauseModelValueNode>();
                }
				// The paging flag from the contract list is copied onto the tree so it can tell
				// whether further items exist.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Indexes the existing children by InternalUID. ToDictionary throws
				// ArgumentException if two existing child nodes share an InternalUID.
				Dictionary<Guid, OrderByClauseModel> dictList = list.ToDictionary(o=>o.Value.InternalUID, o=>o.Value);
				OrderByClauseModel tmpOrderByClauseModel;
                foreach (var dc in dcs.Items)
                {
					// Example: the tree holds A, and the contracts are A then B. A is refreshed in
					// place through the single-item overload. B is built from scratch and
					// appended. Because dictList.Add keeps the index current, a second contract
					// with B's InternalUID in the same batch updates the model just created rather
					// than adding a duplicate node.
					if (!dictList.ContainsKey(dc.InternalUID))
						{
						tmpOrderByClauseModel = Transform(null, dc);
						list.AddChildNode(new OrderByClauseModelValueNode(tmpOrderByClauseModel));
						dictList.Add(dc.InternalUID, tmpOrderByClauseModel);
						}
					else
						{
						Transform(dictList[dc.InternalUID], dc);
						}
                }
            }
            return list;
        }

        /// <summary>
        /// Maps a create contract the same way as the read overload, with the same null handling,
        /// but copies no audit data.
        /// </summary>
        public static OrderByClauseModel Transform(OrderByClauseModel model, OrderByClauseCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new OrderByClauseModel();
                }
                model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Alias.Value = dc.Alias;
				model.Alias.OriginalValue = model.Alias.Value;
				model.Direction.Value = dc.Direction;
				model.Direction.OriginalValue = model.Direction.Value;
				model.CustomQueryOrderById.Value = dc.CustomQueryOrderById;
				model.CustomQueryOrderById.OriginalValue = model.CustomQueryOrderById.Value;
            }
            return model;
        }
		
		/// <summary>
		/// Uses the same merge-by-InternalUID logic as the read-contract list overload, applied to
		/// create contracts.
		/// </summary>
		public static NodeBase<OrderByClauseModelValueNode> Transform(NodeBase<OrderByClauseModelValueNode> list, CustomListDataContract<OrderByClauseCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<OrderByClauseModelValueNode>();
                }
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				Dictionary<Guid, OrderByClauseModel> dictList = list.ToDictionary(o=>o.Value.InternalUID, o=>o.Value);
				OrderByClauseModel tmpOrderByClauseModel;
                foreach (var dc in dcs.Items)
                {
					if (!dictList.ContainsKey(dc.InternalUID))
						{
						tmpOrderByClauseModel = Transform(null, dc);
						list.AddChildNode(new OrderByClauseModelValueNode(tmpOrderByClauseModel));
						dictList.Add(dc.InternalUID, tmpOrderByClauseModel);
						}
					else
						{
						Transform(dictList[dc.InternalUID], dc);
						}
                }
            }
            return list;
        }

        /// <summary>
        /// Maps an update contract. Besides the common fields, it also loads VersionNumber into the
        /// model and marks it as original.
        /// </summary>
        public static OrderByClauseModel Transform(OrderByClauseModel model, OrderByClauseUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new OrderByClauseModel();
                }
                model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Alias.Value = dc.Alias;
				model.Alias.OriginalValue = model.Alias.Value;
				model.Direction.Value = dc.Direction;
				model.Direction.OriginalValue = model.Direction.Value;
				model.CustomQueryOrderById.Value = dc.CustomQueryOrderById;
				model.CustomQueryOrderById.OriginalValue = model.CustomQueryOrderById.Value;
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }
		
		/// <summary>
		/// Uses the same merge-by-InternalUID logic as the other list overloads, applied to update
		/// contracts.
		/// </summary>
		public static NodeBase<OrderByClauseModelValueNode> Transform(NodeBase<OrderByClauseModelValueNode> list, CustomListDataContract<OrderByClauseUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<OrderByClauseModelValueNode>();
                }
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				Dictionary<Guid, OrderByClauseModel> dictList = list.ToDictionary(o=>o.Value.InternalUID, o=>o.Value);
				OrderByClauseModel tmpOrderByClauseModel;
                foreach (var dc in dcs.Items)
                {
					if (!dictList.ContainsKey(dc.InternalUID))
						{
						tmpOrderByClauseModel = Transform(null, dc);
						list.AddChildNode(new OrderByClauseModelValueNode(tmpOrderByClauseModel));
						dictList.Add(dc.InternalUID, tmpOrderByClauseModel);
						}
					else
						{
						Transform(dictList[dc.InternalUID], dc);
						}
                }
            }
            return list;
        }
		
        /// <summary>
        /// Builds a read contract from a model, or returns null for a null model. A field whose
        /// wrapper is null or lacks a value is not assigned, so the contract keeps that property's
        /// default.
        /// </summary>
        public static SelectedColumnDataContract Transform(SelectedColumnModel model)
        {
            SelectedColumnDataContract result = null;
            if (model != null)
            {
                result = new SelectedColumnDataContract();
                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }
                if (model.Title != null && model.Title.HasValue)
                {
                    result.Title = model.Title.Value;
                }
                if (model.Path != null && model.Path.HasValue)
                {
                    result.Path = model.Path.Value;
                }
                if (model.LabelPath != null && model.LabelPath.HasValue)
                {
                    result.LabelPath = model.LabelPath.Value;
                }
                // Id's Value is itself nullable, so a second .Value unwraps it into the contract's
                // Id.
                if (model.Id != null && model.Id.HasValue)
                {
                    result.Id = model.Id.Value.Value;
                }
                if (model.CustomQuerySelectedColumnsId != null && model.CustomQuerySelectedColumnsId.HasValue)
                {
                    result.CustomQuerySelectedColumnsId = model.CustomQuerySelectedColumnsId.Value;
                }
                // Audit data is filled only in this read-contract direction. TransformToCreate
                // leaves it out.
                MvcBase.Helpers.ModelHelper.FillAuditData(result, model);
            }
            return result;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes. Otherwise
        /// the items follow the child order, one per child, and a child whose Value is null
        /// contributes a null item.
        /// </summary>
        public static CustomListDataContract<SelectedColumnDataContract> Transform(NodeBase<SelectedColumnModelValueNode> models)
        {
            CustomListDataContract<SelectedColumnDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<SelectedColumnDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SelectedColumnDataContract>();
                foreach (SelectedColumnModelValueNode nodeMode in models.ChildNodes)
                {
                    result.Items.Add(Transform(nodeMode.Value));
                }
            }
            return result;
        }

        /// <summary>
        /// Does the same field-by-field copy as Transform(SelectedColumnModel) into a create
        /// contract, with no audit data. A null model gives a null result.
        /// </summary>
        public static SelectedColumnCreateDataContract TransformToCreate(SelectedColumnModel model)
        {
            SelectedColumnCreateDataContract result = null;
            if (model != null)
            {
                result = new SelectedColumnCreateDataContract();
                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }
                if (model.Title != null && model.Title.HasValue)
                {
                    result.Title = model.Title.Value;
                }
                if (model.Path != null && model.Path.HasValue)
                {
                    result.Path = model.Path.Value;
                }
                if (model.LabelPath != null && model.LabelPath.HasValue)
                {
                    result.LabelPath = model.LabelPath.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    result.Id = model.Id.Value.Value;
                }
                if (model.CustomQuerySelectedColumnsId != null && model.CustomQuerySelectedColumnsId.HasValue)
                {
                    result.CustomQuerySelectedColumnsId = model.CustomQuerySelectedColumnsId.Value;
                }
            }
            return result;
        }

        /// <summary>
        /// Mirrors the list Transform for create contracts: it returns null for a null or childless
        /// tree and converts each child node in order.
        /// </summary>
        public static CustomListDataContract<SelectedColumnCreateDataContract> TransformToCreate(NodeBase<SelectedColumnModelValueNode> models)
        {
            CustomListDataContract<SelectedColumnCreateDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<SelectedColumnCreateDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SelectedColumnCreateDataContract>();
                foreach (SelectedColumnModelValueNode nodeMode in models.ChildNodes)
                {
                    result.Items.Add(TransformToCreate(nodeMode.Value));
                }
            }
            return result;
        }
    }
}

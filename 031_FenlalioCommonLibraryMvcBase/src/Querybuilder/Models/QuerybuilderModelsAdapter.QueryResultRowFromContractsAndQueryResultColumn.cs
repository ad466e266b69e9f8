/*
 * Converts query-result data between service contracts and MVC models, in both directions. Row
 * create and update contracts are written into QueryResultRowModel instances. Lists of rows are
 * merged into a NodeBase tree matched by InternalUID, so known rows are updated in place and
 * unknown ones are appended. Column models go the other way: they are copied field by field into
 * plain, update or create contracts, and column trees become CustomListDataContract lists. Every
 * row property sets OriginalValue straight from the new Value, so the two match after mapping.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models {
    public static partial class QuerybuilderModelsAdapter {

        /// <summary>
        /// Builds or refreshes a row model from a create contract, allocating a new model only when
        /// none is passed in.
        /// </summary>
        public static QueryResultRowModel Transform(QueryResultRowModel model, QueryResultRowCreateDataContract dc)
        {
            // A null contract returns the given model untouched, which may itself be null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new QueryResultRowModel();
                }

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                // Copying Value into OriginalValue right away makes a freshly mapped Id compare as
                // unchanged.
                model.Id.OriginalValue = model.Id.Value;

                // A null Values list leaves the model's current Values in place rather than
                // clearing them.
                if (dc.Values != null) {
                    // The current Values tree is handed to the overload for dc.Values, so that
                    // overload can reuse it instead of starting empty.
                    model.Values.Value = Transform(model.Values.Value, dc.Values);
                    model.Values.OriginalValue = model.Values.Value;
                }

             }

            return model;
        }

        /// <summary>
        /// Merges a batch of row create contracts into an existing tree and returns the same tree,
        /// or a new one when list is null.
        /// </summary>
        public static NodeBase<QueryResultRowModelValueNode> Transform(NodeBase<QueryResultRowModelValueNode> list, CustomListDataContract<QueryResultRowCreateDataContract> dcs)
        {
            // A null or empty batch returns list as given, possibly null, and leaves
            // HasMoreChildNodes unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<QueryResultRowModelValueNode>();
                }
                // Copies the contract list's more-entities flag onto the tree on every non-empty
                // merge.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the rows already in the tree by InternalUID; ToDictionary throws if two
                // existing rows share one.
                Dictionary<Guid, QueryResultRowModel> mapDataContractsByKey = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (QueryResultRowCreateDataContract dc in dcs.Items)
                {
                    // Example: the tree holds row A and the batch carries A and B. A is refreshed
                    // in its current node, B gets a new node after it, and the existing node order
                    // is kept.
                    if (!mapDataContractsByKey.ContainsKey(dc.InternalUID))
                    {
                        // The cast binds null to the single-row overload, which then allocates the
                        // model.
                        QueryResultRowModel ctrl = Transform((QueryResultRowModel)null, dc);
                        list.AddChildNode(new QueryResultRowModelValueNode(ctrl));

                        // Registering the new key means a repeated InternalUID later in the same
                        // batch updates this row instead of adding a second node.
                        mapDataContractsByKey.Add(dc.InternalUID, ctrl);
                    }
                    else
                    {
                        Transform(mapDataContractsByKey[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }


        /// <summary>
        /// Same mapping as the create-contract overload, plus VersionNumber, which only the update
        /// contract carries.
        /// </summary>
        public static QueryResultRowModel Transform(QueryResultRowModel model, QueryResultRowUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new QueryResultRowModel();
                }

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                if (dc.Values != null) {
                    model.Values.Value = Transform(model.Values.Value, dc.Values);
                    model.Values.OriginalValue = model.Values.Value;
                }

                // VersionNumber is overwritten on every call, and OriginalValue is synced like the
                // other fields.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
             }

            return model;
        }

        /// <summary>
        /// Merges update contracts with the same rules as the create-contract list: match by
        /// InternalUID, refresh existing rows, append new ones, and keep the flag in step.
        /// </summary>
        public static NodeBase<QueryResultRowModelValueNode> Transform(NodeBase<QueryResultRowModelValueNode> list, CustomListDataContract<QueryResultRowUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<QueryResultRowModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, QueryResultRowModel> mapDataContractsByKey = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (QueryResultRowUpdateDataContract dc in dcs.Items)
                {
                    if (!mapDataContractsByKey.ContainsKey(dc.InternalUID))
                    {
                        QueryResultRowModel ctrl = Transform((QueryResultRowModel)null, dc);
                        list.AddChildNode(new QueryResultRowModelValueNode(ctrl));

                        mapDataContractsByKey.Add(dc.InternalUID, ctrl);
                    }
                    else
                    {
                        Transform(mapDataContractsByKey[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }


        /// <summary>
        /// Copies a column model into a plain contract. A field is copied only when its wrapper is
        /// non-null and HasValue, so unset fields keep the contract's defaults.
        /// </summary>
        public static QueryResultColumnDataContract Transform(QueryResultColumnModel model)
        {
            // A null model yields a null contract.
            QueryResultColumnDataContract dc = null;

            if (model != null)
            {
                dc = new QueryResultColumnDataContract();

                if (model != null)
                {
                    // Reading through MVCModelBase takes the base-class InternalUID, which lets
                    // merges on the contract side match the same item.
                    dc.InternalUID = ((MVCModelBase)model).InternalUID;
                }

                if (model.Title != null && model.Title.HasValue) 
                {
                    dc.Title = model.Title.Value;
                }

                if (model.ColumnName != null && model.ColumnName.HasValue) 
                {
                    dc.ColumnName = model.ColumnName.Value;
                }

                if (model.ColumnType != null && model.ColumnType.HasValue) 
                {
                    dc.ColumnType = model.ColumnType.Value.Value;
                }

                if (model.DataType != null && model.DataType.HasValue) 
                {
                    dc.DataType = model.DataType.Value.Value;
                }

                if (model.IsVisible != null && model.IsVisible.HasValue) 
                {
                    dc.IsVisible = model.IsVisible.Value;
                }

                if (model.Id != null && model.Id.HasValue) 
                {
                    dc.Id = model.Id.Value.Value;
                }

                if (model.CustomQueryResultColumnsId != null && model.CustomQueryResultColumnsId.HasValue) 
                {
                    dc.CustomQueryResultColumnsId = model.CustomQueryResultColumnsId.Value;
                }

                // Only this plain-contract mapping fills audit data; the update and create
                // variants do not call FillAuditData.
                ModelHelper.FillAuditData(dc, model);

             }

            return dc;
        }

        /// <summary>
        /// Turns a column tree into a contract list, keeping child order.
        /// </summary>
        public static CustomListDataContract<QueryResultColumnDataContract> Transform(NodeBase<QueryResultColumnModelValueNode> models)
        {
            CustomListDataContract<QueryResultColumnDataContract> dcs = null;

            // A null tree or one without child nodes returns null rather than an empty list, so
            // callers must check for null.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<QueryResultColumnDataContract>();
                dcs.Items = new CustomList<QueryResultColumnDataContract>();

                foreach (QueryResultColumnModelValueNode node in models.ChildNodes)
                {
                    // A node whose Value is null adds a null item, because the single-model
                    // Transform returns null for it.
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }


        /// <summary>
        /// Update-contract variant of the column mapping: the same fields as the plain mapping plus
        /// VersionNumber, without audit data.
        /// </summary>
        public static QueryResultColumnUpdateDataContract TransformToUpdate(QueryResultColumnModel model)
        {
            QueryResultColumnUpdateDataContract dc = null;

            if (model != null)
            {
                dc = new QueryResultColumnUpdateDataContract();

                if (model != null)
                {
                    dc.InternalUID = ((MVCModelBase)model).InternalUID;
                }

                if (model.Title != null && model.Title.HasValue) 
                {
                    dc.Title = model.Title.Value;
                }

                if (model.ColumnName != null && model.ColumnName.HasValue) 
                {
                    dc.ColumnName = model.ColumnName.Value;
                }

                if (model.ColumnType != null && model.ColumnType.HasValue) 
                {
                    dc.ColumnType = model.ColumnType.Value.Value;
                }

                if (model.DataType != null && model.DataType.HasValue) 
                {
                    dc.DataType = model.DataType.Value.Value;
                }

                if (model.IsVisible != null && model.IsVisible.HasValue) 
                {
                    dc.IsVisible = model.IsVisible.Value;
                }

                if (model.Id != null && model.Id.HasValue) 
                {
                    dc.Id = model.Id.Value.Value;
                }

                if (model.CustomQueryResultColumnsId != null && model.CustomQueryResultColumnsId.HasValue) 
                {
                    dc.CustomQueryResultColumnsId = model.CustomQueryResultColumnsId.Value;
                }

                // VersionNumber is sent only when set; otherwise the contract keeps its default.
                if (model.VersionNumber != null && model.VersionNumber.HasValue) 
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }

             }

            return dc;
        }

        /// <summary>
        /// Same list rules as the plain column list: null for a null or childless tree, one item
        /// per child in order.
        /// </summary>
        public static CustomListDataContract<QueryResultColumnUpdateDataContract> TransformToUpdate(NodeBase<QueryResultColumnModelValueNode> models)
        {
            CustomListDataContract<QueryResultColumnUpdateDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<QueryResultColumnUpdateDataContract>();
                dcs.Items = new CustomList<QueryResultColumnUpdateDataContract>();

                foreach (QueryResultColumnModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(node.Value));
                }
            }
            return dcs;
        }


        /// <summary>
        /// Create-contract variant with the same fields as the plain mapping, Id included, but
        /// without VersionNumber or audit data.
        /// </summary>
        public static QueryResultColumnCreateDataContract TransformToCreate(QueryResultColumnModel model)
        {
            QueryResultColumnCreateDataContract dc = null;

            if (model != null)
            {
                dc = new QueryResultColumnCreateDataContract();

                if (model != null)
                {
                    dc.InternalUID = ((MVCModelBase)model).InternalUID;
                }

                if (model.Title != null && model.Title.HasValue) 
                {
                    dc.Title = model.Title.Value;
                }

                if (model.ColumnName != null && model.ColumnName.HasValue) 
                {
                    dc.ColumnName = model.ColumnName.Value;
                }

                if (model.ColumnType != null && model.ColumnType.HasValue) 
                {
                    dc.ColumnType = model.ColumnType.Value.Value;
                }

                if (model.DataType != null && model.DataType.HasValue) 
                {
                    dc.DataType = model.DataType.Value.Value;
                }

                if (model.IsVisible != null && model.IsVisible.HasValue) 
                {
                    dc.IsVisible = model.IsVisible.Value;
                }

                if (model.Id != null && model.Id.HasValue) 
                {
                    dc.Id = model.Id.Value.Value;
                }

                if (model.CustomQueryResultColumnsId != null && model.CustomQueryResultColumnsId.HasValue) 
                {
                    dc.CustomQueryResultColumnsId = model.CustomQueryResultColumnsId.Value;
                }

             }

            // Null when the model was null; otherwise a contract holding only the fields that had
            // values.
            return dc;
        }

    }

}

/*
 * Converts search-grid result rows and stored-procedure log entries between their UI models and
 * their data contracts, one item at a time or as a list. Model properties are wrappers exposing
 * Value, HasValue and OriginalValue. Going from model to contract, only wrappers that exist and
 * report HasValue are copied, and the other contract fields keep their defaults. Going from
 * contract to model, every wrapper is overwritten and its OriginalValue is set to match. The
 * tree-node overloads either flatten child nodes into a contract list or merge a contract list
 * back into the tree, matching rows by InternalUID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    public static partial class LoggingModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model. InternalUID is copied as is, and every other field is
        /// copied only when its wrapper is non-null and HasValue is true. For EventId,
        /// EventTypeCode, EventDate, EventDateLocal and ResultType, the wrapped value is unwrapped
        /// once more with .Value before it is assigned.
        /// </summary>
        public static POTSearchV2ForGridQueryResultSetDataContract Transform(POTSearchV2ForGridQueryResultSetModel model)
        {
            POTSearchV2ForGridQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new POTSearchV2ForGridQueryResultSetDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.EventId != null && model.EventId.HasValue == true)
                    dc.EventId = model.EventId.Value.Value;
                if (model.EventTypeCode != null && model.EventTypeCode.HasValue == true)
                    dc.EventTypeCode = model.EventTypeCode.Value.Value;
                if (model.EventTypeName != null && model.EventTypeName.HasValue == true)
                    dc.EventTypeName = model.EventTypeName.Value;
                if (model.EventDate != null && model.EventDate.HasValue == true)
                    dc.EventDate = model.EventDate.Value.Value;
                if (model.EventDateLocal != null && model.EventDateLocal.HasValue == true)
                    dc.EventDateLocal = model.EventDateLocal.Value.Value;
                if (model.BuyerProcessCode != null && model.BuyerProcessCode.HasValue == true)
                    dc.BuyerProcessCode = model.BuyerProcessCode.Value;
                if (model.SupplierProcessCode != null && model.SupplierProcessCode.HasValue == true)
                    dc.SupplierProcessCode = model.SupplierProcessCode.Value;
                if (model.DocUID != null && model.DocUID.HasValue == true)
                    dc.DocUID = model.DocUID.Value;
                if (model.DocType != null && model.DocType.HasValue == true)
                    dc.DocType = model.DocType.Value;
                if (model.CompanyCode != null && model.CompanyCode.HasValue == true)
                    dc.CompanyCode = model.CompanyCode.Value;
                if (model.CompanyName != null && model.CompanyName.HasValue == true)
                    dc.CompanyName = model.CompanyName.Value;
                if (model.UserCode != null && model.UserCode.HasValue == true)
                    dc.UserCode = model.UserCode.Value;
                if (model.UserName != null && model.UserName.HasValue == true)
                    dc.UserName = model.UserName.Value;
                if (model.ResultType != null && model.ResultType.HasValue == true)
                    dc.ResultType = model.ResultType.Value.Value;
            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children. Children are
        /// converted in ChildNodes order. A child whose Value is null adds a null item, because the
        /// single-model overload returns null for it.
        /// </summary>
        public static CustomListDataContract<POTSearchV2ForGridQueryResultSetDataContract> Transform(NodeBase<POTSearchV2ForGridQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<POTSearchV2ForGridQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes == true)
            {
                dcs = new CustomListDataContract<POTSearchV2ForGridQueryResultSetDataContract>();
                dcs.Items = new CustomList<POTSearchV2ForGridQueryResultSetDataContract>();
                foreach (var subNode in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(subNode.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// When dc is null, the model passes through unchanged, and that includes passing back a
        /// null model. Otherwise every wrapper is dereferenced without a null check, so the model
        /// must already expose non-null wrapper properties.
        /// </summary>
        public static POTSearchV2ForGridQueryResultSetModel Transform(POTSearchV2ForGridQueryResultSetModel model, POTSearchV2ForGridQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new POTSearchV2ForGridQueryResultSetModel();
                model.InternalUID = dc.InternalUID;
                // Each field sets OriginalValue equal to the freshly loaded Value, so a model
                // filled from a contract starts with no difference between its current and
                // original values.
                model.EventId.Value = dc.EventId;
                model.EventId.OriginalValue = model.EventId.Value;
                model.EventTypeCode.Value = dc.EventTypeCode;
                model.EventTypeCode.OriginalValue = model.EventTypeCode.Value;
                model.EventTypeName.Value = dc.EventTypeName;
                model.EventTypeName.OriginalValue = model.EventTypeName.Value;
                model.EventDate.Value = dc.EventDate;
                model.EventDate.OriginalValue = model.EventDate.Value;
                model.EventDateLocal.Value = dc.EventDateLocal;
                model.EventDateLocal.OriginalValue = model.EventDateLocal.Value;
                model.BuyerProcessCode.Value = dc.BuyerProcessCode;
                model.BuyerProcessCode.OriginalValue = model.BuyerProcessCode.Value;
                model.SupplierProcessCode.Value = dc.SupplierProcessCode;
                model.SupplierProcessCode.OriginalValue = model.SupplierProcessCode.Value;
                model.DocUID.Value = dc.DocUID;
                model.DocUID.OriginalValue = model.DocUID.Value;
                model.DocType.Value = dc.DocType;
                model.DocType.OriginalValue = model.DocType.Value;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                model.CompanyName.Value = dc.CompanyName;
                model.CompanyName.OriginalValue = model.CompanyName.Value;
                model.UserCode.Value = dc.UserCode;
                model.UserCode.OriginalValue = model.UserCode.Value;
                model.UserName.Value = dc.UserName;
                model.UserName.OriginalValue = model.UserName.Value;
                model.ResultType.Value = dc.ResultType;
                model.ResultType.OriginalValue = model.ResultType.Value;
            }
            return model;
        }

        /// <summary>
        /// Leaves the list untouched, and possibly null, when dcs is null or empty. A list is only
        /// created when there is at least one contract to merge into it.
        /// </summary>
        public static NodeBase<POTSearchV2ForGridQueryResultSetModelValueNode> Transform(NodeBase<POTSearchV2ForGridQueryResultSetModelValueNode> list, CustomListDataContract<POTSearchV2ForGridQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<POTSearchV2ForGridQueryResultSetModelValueNode>();
                // The paging flag is taken from the contract list on every merge and replaces any
                // earlier value.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the nodes already in the list by InternalUID so that incoming contracts
                // can update rows instead of duplicating them. If two existing nodes share an
                // InternalUID, ToDictionary throws an ArgumentException.
                Dictionary<Guid, POTSearchV2ForGridQueryResultSetModel> deList = list.ToDictionary((o) => { return o.Value.InternalUID; }, (o) => { return o.Value; });
                foreach (var dc in dcs.Items)
                {
                    // Example: the list holds rows A and B, and dcs holds B and C. B's existing
                    // model is refreshed in place, and C is appended as a new child node.
                    if (!deList.ContainsKey(dc.InternalUID))
                    {
                        var node = Transform(null, dc);
                        list.AddChildNode(new POTSearchV2ForGridQueryResultSetModelValueNode(node));
                        // Registering the new model here means a later contract with the same
                        // InternalUID in the same batch updates this node rather than appending a
                        // second one.
                        deList.Add(dc.InternalUID, node);
                    }
                    else
                    {
                        // The existing model object is modified in place, so the return value is
                        // not needed. The node that holds it sees the new values.
                        Transform(deList[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Returns null for a null model. As with the grid rows, InternalUID is always copied and
        /// the other fields only when their wrapper has a value. Id and UniqueId are unwrapped a
        /// second time.
        /// </summary>
        public static StoredProcedureLogDataContract Transform(StoredProcedureLogModel model)
        {
            StoredProcedureLogDataContract dc = null;
            if (model != null)
            {
                dc = new StoredProcedureLogDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.Name != null && model.Name.HasValue == true)
                    dc.Name = model.Name.Value;
                if (model.CompanyCode != null && model.CompanyCode.HasValue == true)
                    dc.CompanyCode = model.CompanyCode.Value;
                if (model.UserCode != null && model.UserCode.HasValue == true)
                    dc.UserCode = model.UserCode.Value;
                if (model.Id != null && model.Id.HasValue == true)
                    dc.Id = model.Id.Value.Value;
                if (model.UniqueId != null && model.UniqueId.HasValue == true)
                    dc.UniqueId = model.UniqueId.Value.Value;
                if (model.ExecutionUniqueId != null && model.ExecutionUniqueId.HasValue == true)
                    dc.ExecutionUniqueId = model.ExecutionUniqueId.Value;
                if (model.ExecutionTime != null && model.ExecutionTime.HasValue == true)
                    dc.ExecutionTime = model.ExecutionTime.Value;
                // The audit call runs after all the per-field copies, with the new contract and
                // its source model.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// Same flattening as the grid-row list overload: null is returned when there are no child
        /// nodes, and each child's Value goes through the single-model conversion in order.
        /// </summary>
        public static CustomListDataContract<StoredProcedureLogDataContract> Transform(NodeBase<StoredProcedureLogModelValueNode> models)
        {
            CustomListDataContract<StoredProcedureLogDataContract> dcs = null;
            if (models != null && models.HasChildNodes == true)
            {
                dcs = new CustomListDataContract<StoredProcedureLogDataContract>();
                dcs.Items = new CustomList<StoredProcedureLogDataContract>();
                foreach (var subNode in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(subNode.Value));
                }
            }
            return dcs;
        }
    }
}

/*
 * Maps POT search query result set records in both directions between the MVC model and the
 * service data contract. The model's fields are value wrappers. Records can be mapped one at a
 * time or as the children of a tree node. The two single-record Transform overloads do the field
 * copying, and the two collection overloads loop over child nodes or contract items and call them.
 * Going to the contract, only wrappers that hold a value are copied. Going to the model, existing
 * child models are matched by InternalUID and updated in place, while unmatched records are
 * appended as new nodes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    public static partial class LoggingModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model. Otherwise it builds a fresh contract, and any field whose
        /// wrapper is null or has no value is left at the contract's default.
        /// </summary>
        public static POTSearchQueryResultSetDataContract Transform(POTSearchQueryResultSetModel model)
        {
            POTSearchQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new POTSearchQueryResultSetDataContract();
                if (model != null)
                {
                    // InternalUID is copied without a HasValue test because it is a plain
                    // property, not a wrapper; the collection overloads rely on it as the matching
                    // key.
                    dc.InternalUID = model.InternalUID;
                }
                if (model.EventId != null && model.EventId.HasValue)
                {
                    // For EventId, UniqueId, EventDate and ResultType, the wrapper's Value is
                    // unwrapped once more, while the other fields assign the wrapper's Value
                    // directly.
                    dc.EventId = model.EventId.Value.Value;
                }
                if (model.UniqueId != null && model.UniqueId.HasValue)
                {
                    dc.UniqueId = model.UniqueId.Value.Value;
                }
                if (model.SessionId != null && model.SessionId.HasValue)
                {
                    dc.SessionId = model.SessionId.Value;
                }
                if (model.EventDescription != null && model.EventDescription.HasValue)
                {
                    dc.EventDescription = model.EventDescription.Value;
                }
                if (model.EventType != null && model.EventType.HasValue)
                {
                    dc.EventType = model.EventType.Value;
                }
                if (model.ProcessCodeBuyerSide != null && model.ProcessCodeBuyerSide.HasValue)
                {
                    dc.ProcessCodeBuyerSide = model.ProcessCodeBuyerSide.Value;
                }
                if (model.ProcessCodeSupplierSide != null && model.ProcessCodeSupplierSide.HasValue)
                {
                    dc.ProcessCodeSupplierSide = model.ProcessCodeSupplierSide.Value;
                }
                if (model.DocumentIdentifier != null && model.DocumentIdentifier.HasValue)
                {
                    dc.DocumentIdentifier = model.DocumentIdentifier.Value;
                }
                if (model.DocumentType != null && model.DocumentType.HasValue)
                {
                    dc.DocumentType = model.DocumentType.Value;
                }
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }
                if (model.UserCode != null && model.UserCode.HasValue)
                {
                    dc.UserCode = model.UserCode.Value;
                }
                if (model.ClientIP != null && model.ClientIP.HasValue)
                {
                    dc.ClientIP = model.ClientIP.Value;
                }
                if (model.FrontendIP != null && model.FrontendIP.HasValue)
                {
                    dc.FrontendIP = model.FrontendIP.Value;
                }
                if (model.BackendIP != null && model.BackendIP.HasValue)
                {
                    dc.BackendIP = model.BackendIP.Value;
                }
                if (model.EventDate != null && model.EventDate.HasValue)
                {
                    dc.EventDate = model.EventDate.Value.Value;
                }
                if (model.FailureReason != null && model.FailureReason.HasValue)
                {
                    dc.FailureReason = model.FailureReason.Value;
                }
                if (model.ResultType != null && model.ResultType.HasValue)
                {
                    dc.ResultType = model.ResultType.Value.Value;
                }
                
            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children, so callers
        /// must check for null.
        /// </summary>
        public static CustomListDataContract<POTSearchQueryResultSetDataContract> Transform(NodeBase<POTSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<POTSearchQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<POTSearchQueryResultSetDataContract>();
                dcs.Items = new Collections.CustomList<POTSearchQueryResultSetDataContract>();
                foreach (POTSearchQueryResultSetModelValueNode model in models.ChildNodes)
                {
                    // Each child's Value goes through the single-record overload, so a child
                    // holding a null Value produces a null item in the list.
                    dcs.Items.Add(LoggingModelsAdapter.Transform(model.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// A null contract returns the given model untouched, which may itself be null. A null
        /// model with a non-null contract is replaced by a new instance before the copy, so the
        /// return value must be used.
        /// </summary>
        public static POTSearchQueryResultSetModel Transform(POTSearchQueryResultSetModel model, POTSearchQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new POTSearchQueryResultSetModel();
                }
                // Wrapper fields are dereferenced here without the null checks that the
                // model-to-contract overload makes.
                model.InternalUID = dc.InternalUID;
                model.EventId.Value = dc.EventId;
                // Value and OriginalValue are set to the same contract value, so a freshly loaded
                // or refreshed field shows the two as equal.
                model.EventId.OriginalValue = model.EventId.Value;
                model.UniqueId.Value = dc.UniqueId;
                model.UniqueId.OriginalValue = model.UniqueId.Value;
                model.SessionId.Value = dc.SessionId;
                model.SessionId.OriginalValue = model.SessionId.Value;
                model.EventDescription.Value = dc.EventDescription;
                model.EventDescription.OriginalValue = model.EventDescription.Value;
                model.EventType.Value = dc.EventType;
                model.EventType.OriginalValue = model.EventType.Value;
                model.ProcessCodeBuyerSide.Value = dc.ProcessCodeBuyerSide;
                model.ProcessCodeBuyerSide.OriginalValue = model.ProcessCodeBuyerSide.Value;
                model.ProcessCodeSupplierSide.Value = dc.ProcessCodeSupplierSide;
                model.ProcessCodeSupplierSide.OriginalValue = model.ProcessCodeSupplierSide.Value;
                model.DocumentIdentifier.Value = dc.DocumentIdentifier;
                model.DocumentIdentifier.OriginalValue = model.DocumentIdentifier.Value;
                model.DocumentType.Value = dc.DocumentType;
                model.DocumentType.OriginalValue = model.DocumentType.Value;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                model.UserCode.Value = dc.UserCode;
                model.UserCode.OriginalValue = model.UserCode.Value;
                model.ClientIP.Value = dc.ClientIP;
                model.ClientIP.OriginalValue = model.ClientIP.Value;
                model.FrontendIP.Value = dc.FrontendIP;
                model.FrontendIP.OriginalValue = model.FrontendIP.Value;
                model.BackendIP.Value = dc.BackendIP;
                model.BackendIP.OriginalValue = model.BackendIP.Value;
                // EventDate and the other fields are overwritten even when the contract holds its
                // default, unlike the reverse direction, which skips empty wrappers.
                model.EventDate.Value = dc.EventDate;
                model.EventDate.OriginalValue = model.EventDate.Value;
                model.FailureReason.Value = dc.FailureReason;
                model.FailureReason.OriginalValue = model.FailureReason.Value;
                model.ResultType.Value = dc.ResultType;
                model.ResultType.OriginalValue = model.ResultType.Value;
                
            }
            return model;
        }

        /// <summary>
        /// Transforms collection of POTSearchQueryResultSetDataContract objects into NodeBase collection of POTSearchQueryResultSetModel objects
        /// </summary>
        public static NodeBase<POTSearchQueryResultSetModelValueNode> Transform(NodeBase<POTSearchQueryResultSetModelValueNode> list, CustomListDataContract<POTSearchQueryResultSetDataContract> dcs)
        {
            // A null or empty contract list returns the node unchanged, including null, and does
            // not touch HasMoreChildNodes.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<POTSearchQueryResultSetModelValueNode>();
                }
                // Copies the contract's more-available flag onto the node, so paging state follows
                // the latest batch merged in.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the children already in the node by InternalUID. ToDictionary throws if
                // two existing children share an InternalUID.
                Dictionary<Guid, POTSearchQueryResultSetModel> alreadyMappedDataToModelDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                POTSearchQueryResultSetModel mappedModel;
                // For example, a node holding A merged with contract items A, B, B updates A in
                // place, appends one new node for B, and then updates that same B model from the
                // second item. This works because each new model is added to the dictionary
                // straight after being appended.
                foreach (POTSearchQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!alreadyMappedDataToModelDict.ContainsKey(dc.InternalUID))
                    {
                        // Passing null makes the single-record overload create a new model, which
                        // is then wrapped in a value node and appended at the end.
                        mappedModel = LoggingModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new POTSearchQueryResultSetModelValueNode(mappedModel));
                        alreadyMappedDataToModelDict.Add(dc.InternalUID, mappedModel);
                    }
                    else
                    {
                        // Existing models are refreshed in place, so the node keeps its position
                        // among the children and its object reference is unchanged.
                        LoggingModelsAdapter.Transform(alreadyMappedDataToModelDict[dc.InternalUID], dc);
                    }
                }
            }
            // Returns the same node that was passed in, or the one created above when the caller
            // passed null.
            return list;
        }
    }
}

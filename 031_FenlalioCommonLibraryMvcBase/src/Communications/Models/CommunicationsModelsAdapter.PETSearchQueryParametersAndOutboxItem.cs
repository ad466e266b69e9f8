/*
 * Converts communication data between service data contracts and MVC models. Search-query
 * parameters flow from a contract into a model, with each copied field getting both Value and
 * OriginalValue. Lists of such contracts are merged into a tree node, matched by InternalUID, and
 * the list overload reuses the single-item overload for new and existing entries alike. Outbox
 * items flow the other way, from a model into a new contract, and the result is then passed to
 * ModelHelper.FillAuditData.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    public static partial class CommunicationsModelsAdapter
    {
        /// <summary>
        /// Fills a search-parameter model from a contract and returns it. A null contract returns
        /// the given model untouched, even if that is null. A null model is replaced by a fresh
        /// one. Guarded fields that are null in the contract leave the model's existing value in
        /// place, so merging into an already loaded model keeps those old values.
        /// </summary>
        public static PETSearchQueryParametersModel Transform(PETSearchQueryParametersModel model,
            PETSearchQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new PETSearchQueryParametersModel();
                }
                // InternalUID is copied with no guard; the list overload uses it as the matching
                // key.
                model.InternalUID = dc.InternalUID;
                if (dc.UniqueIdentifier != null)
                {
                    // Writing OriginalValue right after Value leaves both equal once the contract
                    // is loaded.
                    model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                    model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                }
                if (dc.ExternalId != null)
                {
                    model.ExternalId.Value = dc.ExternalId;
                    model.ExternalId.OriginalValue = model.ExternalId.Value;
                }
                if (dc.InternalId != null)
                {
                    model.InternalId.Value = dc.InternalId;
                    model.InternalId.OriginalValue = model.InternalId.Value;
                }
                // EventType and ResultType are checked with HasValue rather than a null
                // comparison, so only a present value overwrites the model.
                if (dc.EventType.HasValue)
                {
                    model.EventType.Value = dc.EventType;
                    model.EventType.OriginalValue = model.EventType.Value;
                }
                if (dc.ResultType.HasValue)
                {
                    model.ResultType.Value = dc.ResultType;
                    model.ResultType.OriginalValue = model.ResultType.Value;
                }
                if (dc.Origin != null)
                {
                    model.Origin.Value = dc.Origin;
                    model.Origin.OriginalValue = model.Origin.Value;
                }
                if (dc.Destination != null)
                {
                    model.Destination.Value = dc.Destination;
                    model.Destination.OriginalValue = model.Destination.Value;
                }
                if (dc.UserCode != null)
                {
                    model.UserCode.Value = dc.UserCode;
                    model.UserCode.OriginalValue = model.UserCode.Value;
                }
                if (dc.CompanyCode != null)
                {
                    model.CompanyCode.Value = dc.CompanyCode;
                    model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                }
                // StartDate and EndDate are copied with no guard, so whatever the contract holds
                // replaces the model's dates, unlike the guarded fields around them.
                model.StartDate.Value = dc.StartDate;
                model.StartDate.OriginalValue = model.StartDate.Value;
                model.EndDate.Value = dc.EndDate;
                model.EndDate.OriginalValue = model.EndDate.Value;
                if (dc.StartIdx != null)
                {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
                if (dc.EndIdx != null)
                {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }
            }
            // Returns the same instance that was passed in, or the newly created one.
            return model;
        }
        /// <summary>
        /// Merges a contract list into a node of parameter models. A null or empty contract list
        /// returns the node unchanged, and HasMoreChildNodes is not updated in that case.
        /// </summary>
        public static NodeBase<PETSearchQueryParametersModelValueNode> Transform(NodeBase<PETSearchQueryParametersModelValueNode> list,
                CustomListDataContract<PETSearchQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<PETSearchQueryParametersModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing children by InternalUID. ToDictionary throws if two
                // existing children share an InternalUID.
                var internalUIDDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    PETSearchQueryParametersModel o;
                    // Example: the node holds A and B and the contracts hold A and C. A is updated
                    // in place, C is appended as a new child, and B stays as it was.
                    if (!internalUIDDict.ContainsKey(dc.InternalUID))
                    {
                        o = Transform(null, dc);
                        list.AddChildNode(new PETSearchQueryParametersModelValueNode(o));
                        // Registering the new model means a later contract in the same batch with
                        // the same InternalUID updates this model instead of adding a duplicate
                        // node.
                        internalUIDDict.Add(dc.InternalUID, o);
                    }
                    else
                    {
                        // The returned model is ignored because the existing instance is updated
                        // in place.
                        Transform(internalUIDDict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Builds a new outbox contract from a model, and a null model yields null. Each field is
        /// copied only when its model wrapper is non-null and reports HasValue, so absent fields
        /// keep the contract's defaults.
        /// </summary>
        public static OutboxItemDataContract Transform(OutboxItemModel model)
        {
            OutboxItemDataContract dc = null;
            if (model != null)
            {
                dc = new OutboxItemDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // Fields read through Value.Value take the value out of the wrapper and then its
                // underlying value, while fields read through a single Value are assigned
                // directly.
                if (model.State != null && model.State.HasValue)
                {
                    dc.State = model.State.Value.Value;
                }
                if (null != model.Timestamp && model.Timestamp.HasValue)
                {
                    dc.Timestamp = model.Timestamp.Value.Value;
                }
                if (model.AcknowledgeType != null && model.AcknowledgeType.HasValue)
                {
                    dc.AcknowledgeType = model.AcknowledgeType.Value.Value;
                }
                if (null != model.RetryCounter && model.RetryCounter.HasValue)
                {
                    dc.RetryCounter = model.RetryCounter.Value.Value;
                }
                if (null != model.ErrorMessage && model.ErrorMessage.HasValue)
                {
                    dc.ErrorMessage = model.ErrorMessage.Value;
                }
                if (null != model.GlobalIdentifier && model.GlobalIdentifier.HasValue)
                {
                    dc.GlobalIdentifier = model.GlobalIdentifier.Value.Value;
                }
                // Recipients is checked only for null, not HasValue, and is converted as a whole
                // list by TransformToCUDList.
                if (null != model.Recipients)
                {
                    dc.Recipients = TransformToCUDList(model.Recipients);
                }
                if (null != model.Sender && model.Sender.HasValue)
                {
                    // Sender is converted through another Transform overload of this adapter, not
                    // copied as is.
                    dc.Sender = Transform(model.Sender.Value);
                }
                if (null != model.CompanyCode && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }
                if (null != model.UserCode && model.UserCode.HasValue)
                {
                    dc.UserCode = model.UserCode.Value;
                }
                if (model.ContentType != null && model.ContentType.HasValue)
                {
                    dc.ContentType = model.ContentType.Value.Value;
                }
                if (model.OriginalContentType != null && model.OriginalContentType.HasValue)
                {
                    dc.OriginalContentType = model.OriginalContentType.Value.Value;
                }
                if (null != model.ContentClassName && model.ContentClassName.HasValue)
                {
                    dc.ContentClassName = model.ContentClassName.Value;
                }
                if (null != model.ContentData && model.ContentData.HasValue)
                {
                    dc.ContentData = model.ContentData.Value;
                }
                if (null != model.IsExternalTransaction && model.IsExternalTransaction.HasValue)
                {
                    dc.IsExternalTransaction = model.IsExternalTransaction.Value.Value;
                }
                if (null != model.ObjectUniqueId && model.ObjectUniqueId.HasValue)
                {
                    dc.ObjectUniqueId = model.ObjectUniqueId.Value;
                }
                if (null != model.ExternalId && model.ExternalId.HasValue)
                {
                    dc.ExternalId = model.ExternalId.Value;
                }
                if (null != model.InternalId && model.InternalId.HasValue)
                {
                    dc.InternalId = model.InternalId.Value;
                }
                if (null != model.EventDescription && model.EventDescription.HasValue)
                {
                    dc.EventDescription = model.EventDescription.Value;
                }
                if (model.EventType != null && model.EventType.HasValue)
                {
                    dc.EventType = model.EventType.Value.Value;
                }
                if (null != model.ContentFilename && model.ContentFilename.HasValue)
                {
                    dc.ContentFilename = model.ContentFilename.Value;
                }
                if (model.Priority != null && model.Priority.HasValue)
                {
                    dc.Priority = model.Priority.Value.Value;
                }
                if (null != model.Id && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (null != model.UniqueIdentifier && model.UniqueIdentifier.HasValue)
                {
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                // Audit data from the model is added only here, inside the non-null branch, so a
                // null model produces no audit call.
                Helpers.ModelHelper.FillAuditData(dc, model);
            }
            // Null when the model was null, otherwise the newly filled contract.
            return dc;
        }
    }
}

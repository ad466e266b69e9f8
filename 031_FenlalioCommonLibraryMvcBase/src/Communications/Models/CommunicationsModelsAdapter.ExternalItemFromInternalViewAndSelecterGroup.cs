/*
 * Converts communication data contracts into editable view models and back again. Two overloads
 * copy one contract into a PlatformExternalItemModel, setting each wrapped field's Value and
 * OriginalValue to the same value so the model starts out unmodified. Two list overloads merge a
 * contract list into a tree node by InternalUID, updating existing child models in place and
 * appending new ones through the single-item overloads. The last two methods go the other way,
 * building search result contracts from models and copying only the fields that hold a value.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    public static partial class CommunicationsModelsAdapter
    {
        /// <summary>
        /// Fills a model from an internal view contract, creating one when model is null. A null
        /// contract returns the model argument untouched, which may itself be null.
        /// </summary>
        public static PlatformExternalItemModel Transform(PlatformExternalItemModel model, PlatformExternalItemInternalViewDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                 model = new PlatformExternalItemModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue equal to Value makes the loaded data the baseline, so the
                // field reads as unchanged until it is edited.
                model.Id.OriginalValue = model.Id.Value;
                model.InternalIdentifier.Value = dc.InternalIdentifier;
                model.InternalIdentifier.OriginalValue = model.InternalIdentifier.Value;
                model.OperationUniqueName.Value = dc.OperationUniqueName;
                model.OperationUniqueName.OriginalValue = model.OperationUniqueName.Value;
                model.InternalData.Value = dc.InternalData;
                model.InternalData.OriginalValue = model.InternalData.Value;
                // Response is copied only when the contract carries one, so an existing model
                // keeps its earlier Response. InternalData and the other fields are overwritten
                // even with null.
                if (dc.Response != null)
                {
                    model.Response.Value = dc.Response;
                    model.Response.OriginalValue = model.Response.Value;
                }
                model.State.Value = dc.State;
                model.State.OriginalValue = model.State.Value;
                model.IntegrationName.Value = dc.IntegrationName;
                model.IntegrationName.OriginalValue = model.IntegrationName.Value;
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges a batch of contracts into the children of a tree node, matching them by
        /// InternalUID, and returns the node.
        /// </summary>
        public static NodeBase<PlatformExternalItemModelValueNode> Transform(NodeBase<PlatformExternalItemModelValueNode> list, CustomListDataContract<PlatformExternalItemInternalViewDataContract> dcs)
        {
            // A null or empty batch returns the list as passed, possibly null, and leaves
            // HasMoreChildNodes unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<PlatformExternalItemModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The lookup holds the model objects already in the node. ToDictionary throws if
                // two existing children share an InternalUID.
                var list2 = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var entity in dcs.Items)
                {
                    if (!list2.ContainsKey(entity.InternalUID))
                    {
                        var model = Transform(null, entity);
                        list.AddChildNode(new PlatformExternalItemModelValueNode(model));
                        // Registering the new model means a repeated InternalUID later in the same
                        // batch updates this model instead of adding a second node. For example, a
                        // batch A, B, A yields two nodes, and A ends up with the second A's
                        // values.
                        list2.Add(entity.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is modified in place and its node is not replaced, so
                        // any holder of that node sees the new values.
                        Transform(list2[entity.InternalUID], entity);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// The selecter group contract fills a smaller set of fields. It skips InternalIdentifier,
        /// OperationUniqueName, InternalData and Response, which keep whatever an existing model
        /// already had.
        /// </summary>
        public static PlatformExternalItemModel Transform(PlatformExternalItemModel model, PlatformExternalItemSelecterGroupDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                 model = new PlatformExternalItemModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                // ErrorMessage is copied only when present, so a null in the contract does not
                // clear a message already on the model.
                if (dc.ErrorMessage != null)
                {
                    model.ErrorMessage.Value = dc.ErrorMessage;
                    model.ErrorMessage.OriginalValue = model.ErrorMessage.Value;
                }
                model.State.Value = dc.State;
                model.State.OriginalValue = model.State.Value;
                model.IntegrationName.Value = dc.IntegrationName;
                model.IntegrationName.OriginalValue = model.IntegrationName.Value;
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Same merge as the internal view overload, with the selecter group single-item overload
        /// doing the per-item copy.
        /// </summary>
        public static NodeBase<PlatformExternalItemModelValueNode> Transform(NodeBase<PlatformExternalItemModelValueNode> list, CustomListDataContract<PlatformExternalItemSelecterGroupDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<PlatformExternalItemModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var list2 = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var entity in dcs.Items)
                {
                    if (!list2.ContainsKey(entity.InternalUID))
                    {
                        var model = Transform(null, entity);
                        list.AddChildNode(new PlatformExternalItemModelValueNode(model));
                        list2.Add(entity.InternalUID, model);
                    }
                    else
                    {
                        Transform(list2[entity.InternalUID], entity);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Builds a search result contract from a model. A null model yields null.
        /// </summary>
        public static PETSearchQueryResultSetDataContract Transform(PETSearchQueryResultSetModel model)
        {
            PETSearchQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new PETSearchQueryResultSetDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // Each field is copied only when its wrapper exists and HasValue is true.
                // Otherwise the contract field keeps its default.
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) {
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.ExternalId != null && model.ExternalId.HasValue) {
                    dc.ExternalId = model.ExternalId.Value;
                }
                if (model.InternalId != null && model.InternalId.HasValue) {
                    dc.InternalId = model.InternalId.Value;
                }
                if (model.EventType != null && model.EventType.HasValue) {
                    // The wrapper's Value is unwrapped once more with .Value to reach the
                    // contract's field type. EventDate, ItemId and IsPlatformExternalItem are
                    // handled the same way.
                    dc.EventType = model.EventType.Value.Value;
                }
                if (model.Origin != null && model.Origin.HasValue) {
                    dc.Origin = model.Origin.Value;
                }
                if (model.Destination != null && model.Destination.HasValue) {
                    dc.Destination = model.Destination.Value;
                }
                if (model.UserCode != null && model.UserCode.HasValue) {
                    dc.UserCode = model.UserCode.Value;
                }
                if (model.UserName != null && model.UserName.HasValue) {
                    dc.UserName = model.UserName.Value;
                }
                if (model.CompanyCode != null && model.CompanyCode.HasValue) {
                    dc.CompanyCode = model.CompanyCode.Value;
                }
                if (model.CompanyName != null && model.CompanyName.HasValue) {
                    dc.CompanyName = model.CompanyName.Value;
                }
                if (model.EventDate != null && model.EventDate.HasValue) {
                    dc.EventDate = model.EventDate.Value.Value;
                }
                if (model.ResultType != null && model.ResultType.HasValue) {
                    dc.ResultType = model.ResultType.Value;
                }
                if (model.ItemId != null && model.ItemId.HasValue) {
                    dc.ItemId = model.ItemId.Value.Value;
                }
                if (model.IsPlatformExternalItem != null && model.IsPlatformExternalItem.HasValue) {
                    dc.IsPlatformExternalItem = model.IsPlatformExternalItem.Value.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Converts the children of a tree node into a contract list. A null node or one with no
        /// children returns null rather than an empty list, and HasMoreEntities is not set.
        /// </summary>
        public static CustomListDataContract<PETSearchQueryResultSetDataContract> Transform(NodeBase<PETSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<PETSearchQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes) {
                dcs = new CustomListDataContract<PETSearchQueryResultSetDataContract>();
                dcs.Items = new Collections.CustomList<PETSearchQueryResultSetDataContract>();
                foreach (var model2 in models.ChildNodes) {
                    // Children are converted one by one in their node order, so the contract list
                    // keeps the tree's ordering.
                    dcs.Items.Add(Transform(model2.Value));
                }
            }
            return dcs;
        }
    }
}

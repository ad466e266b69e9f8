/*
 * Converts logging data contracts into tree-held view models and back, for NIE log entries and the
 * object-type query result. Each single-item Transform copies contract fields into a model's
 * tracked properties and sets OriginalValue equal to Value, so a freshly loaded model starts out
 * unchanged. The list overloads merge a batch of contracts into a NodeBase by InternalUID: unknown
 * identifiers become new child nodes, and known ones are updated in place through the single-item
 * overload. The reverse direction builds a CustomListDataContract from a node's children.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Logging;

    public static partial class LoggingModelsAdapter
    {
        /// <summary>
        /// With a null contract the model is returned as passed, possibly null; otherwise a new
        /// model is created when none is given. Each Value/OriginalValue pair is written in that
        /// order so the property reads as not modified after loading.
        /// </summary>
        public static NIELogModel Transform(NIELogModel model, NIELogCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new NIELogModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.NIEClassName.Value = dc.NIEClassName;
                model.NIEClassName.OriginalValue = model.NIEClassName.Value;
                model.NIEId.Value = dc.NIEId;
                model.NIEId.OriginalValue = model.NIEId.Value;
                // Reference-typed contract fields are copied only when non-null, so re-applying a
                // contract that lacks them keeps the model's earlier value. Unguarded fields such
                // as Id or Action are always overwritten.
                if (dc.NIEEntityUniqueCode != null)
                {
                    model.NIEEntityUniqueCode.Value = dc.NIEEntityUniqueCode;
                    model.NIEEntityUniqueCode.OriginalValue = model.NIEEntityUniqueCode.Value;
                }
                if (dc.NIENickname != null)
                {
                    model.NIENickname.Value = dc.NIENickname;
                    model.NIENickname.OriginalValue = model.NIENickname.Value;
                }
                model.NIEVersionNumber.Value = dc.NIEVersionNumber;
                model.NIEVersionNumber.OriginalValue = model.NIEVersionNumber.Value;
                model.Action.Value = dc.Action;
                model.Action.OriginalValue = model.Action.Value;
                model.ActionResult.Value = dc.ActionResult;
                model.ActionResult.OriginalValue = model.ActionResult.Value;
                model.IndexState.Value = dc.IndexState;
                model.IndexState.OriginalValue = model.IndexState.Value;
                if (dc.TimeZoneCode != null)
                {
                    model.TimeZoneCode.Value = dc.TimeZoneCode;
                    model.TimeZoneCode.OriginalValue = model.TimeZoneCode.Value;
                }
                if (dc.CultureCode != null)
                {
                    model.CultureCode.Value = dc.CultureCode;
                    model.CultureCode.OriginalValue = model.CultureCode.Value;
                }
                if (dc.IndexStartTime != null)
                {
                    model.IndexStartTime.Value = dc.IndexStartTime;
                    model.IndexStartTime.OriginalValue = model.IndexStartTime.Value;
                }
                if (dc.IndexEndTime != null)
                {
                    model.IndexEndTime.Value = dc.IndexEndTime;
                    model.IndexEndTime.OriginalValue = model.IndexEndTime.Value;
                }
                model.IsRoot.Value = dc.IsRoot;
                model.IsRoot.OriginalValue = model.IsRoot.Value;
                model.IsVisibleToUser.Value = dc.IsVisibleToUser;
                model.IsVisibleToUser.OriginalValue = model.IsVisibleToUser.Value;
                if (dc.ContentFilename != null)
                {
                    model.ContentFilename.Value = dc.ContentFilename;
                    model.ContentFilename.OriginalValue = model.ContentFilename.Value;
                }
                model.Updated.Value = dc.Updated;
                model.Updated.OriginalValue = model.Updated.Value;
                if (dc.BTLogId != null)
                {
                    model.BTLogId.Value = dc.BTLogId;
                    model.BTLogId.OriginalValue = model.BTLogId.Value;
                }
            }
            return model;
        }
        /// <summary>
        /// Merges a batch into an existing node. Example: children hold UIDs A and B and the batch
        /// carries B and C; B is updated in place, C is appended as a new child, and A stays
        /// untouched.
        /// </summary>
        public static NodeBase<NIELogModelValueNode> Transform(NodeBase<NIELogModelValueNode> list, CustomListDataContract<NIELogCreateDataContract> dcs)
        {
            // A null or empty batch returns the list as passed, possibly null, and leaves
            // HasMoreChildNodes unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<NIELogModelValueNode>();

                // The paging flag reflects only the latest batch, replacing any earlier value.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Every existing child must hold a NIELogModel with a distinct InternalUID, since
                // ToDictionary throws on duplicate keys.
                Dictionary<Guid, NIELogModel> models = list.ToDictionary(o => (o.Value as NIELogModel).InternalUID, o => o.Value as NIELogModel);
                NIELogModel m;
                foreach (var dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        m = Transform((NIELogModel)null, dc);
                        list.AddChildNode(new NIELogModelValueNode(m));
                        // Registering the new model means a repeated InternalUID later in the same
                        // batch updates this model instead of adding a second node.
                        models.Add(dc.InternalUID, m);
                    }
                    else
                    {
                        Transform(models[dc.InternalUID], dc);
                    }
                }

            }
            return list;
        }
        /// <summary>
        /// Returns null for a null model. Name is copied only when it is present and has a value;
        /// otherwise the contract's Name keeps its default.
        /// </summary>
        public static ObjectTypesFromNIELogQueryResultSetDataContract Transform(ObjectTypesFromNIELogQueryResultSetModel model)
        {
            ObjectTypesFromNIELogQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new ObjectTypesFromNIELogQueryResultSetDataContract();

                if (model != null) dc.InternalUID = model.InternalUID;
                if (model.Name != null && model.Name.HasValue) dc.Name = model.Name.Value;
            }
            return dc;
        }
        /// <summary>
        /// Returns null rather than an empty list when the node is null or has no children. Items
        /// keep the children's order, one contract per child.
        /// </summary>
        public static CustomListDataContract<ObjectTypesFromNIELogQueryResultSetDataContract> Transform(NodeBase<ObjectTypesFromNIELogQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<ObjectTypesFromNIELogQueryResultSetDataContract> list = null;
            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<ObjectTypesFromNIELogQueryResultSetDataContract>();
                list.Items = new Collections.CustomList<ObjectTypesFromNIELogQueryResultSetDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    list.Items.Add(Transform(model.Value));
                }
            }
            return list;
        }
        /// <summary>
        /// Unlike the guarded NIE log fields, Name is overwritten unconditionally, including with
        /// null, and its OriginalValue follows so the model starts unchanged.
        /// </summary>
        public static ObjectTypesFromNIELogQueryResultSetModel Transform(ObjectTypesFromNIELogQueryResultSetModel model, ObjectTypesFromNIELogQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new ObjectTypesFromNIELogQueryResultSetModel();

                model.InternalUID = dc.InternalUID;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
            }
            return model;
        }
        /// <summary>
        /// Same merge as the NIE log overload: existing children are keyed by InternalUID, new
        /// contracts are appended in batch order, and matching ones update their model in place.
        /// </summary>
        public static NodeBase<ObjectTypesFromNIELogQueryResultSetModelValueNode> Transform(NodeBase<ObjectTypesFromNIELogQueryResultSetModelValueNode> list, CustomListDataContract<ObjectTypesFromNIELogQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<ObjectTypesFromNIELogQueryResultSetModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Child values are typed here, so no cast is needed, but duplicate InternalUIDs
                // among existing children still make ToDictionary throw.
                Dictionary<Guid, ObjectTypesFromNIELogQueryResultSetModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                ObjectTypesFromNIELogQueryResultSetModel m;
                foreach (var dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        m = Transform((ObjectTypesFromNIELogQueryResultSetModel)null, dc);
                        list.AddChildNode(new ObjectTypesFromNIELogQueryResultSetModelValueNode(m));
                        models.Add(dc.InternalUID, m);
                    }
                    else
                    {
                        Transform(models[dc.InternalUID], dc);
                    }
                }

            }
            return list;
        }
    }
}

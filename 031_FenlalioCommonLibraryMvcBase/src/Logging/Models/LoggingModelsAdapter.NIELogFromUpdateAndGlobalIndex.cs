/*
 * Converts NIE log data contracts from the service layer into NIELogModel objects and merges
 * batches of them into a NodeBase tree whose children are NIELogModelValueNode wrappers. Each
 * contract kind (the full log, the update and the global index) has a list Transform, and the
 * update and global index kinds also have a single-item Transform that copies fields onto a new or
 * existing model. Each list Transform matches incoming contracts to existing child nodes by
 * InternalUID, updates matches in place and appends the rest. Because every list overload calls
 * the single-item overload for its own contract type, successive pages can be fed into the same
 * node while keeping one model per InternalUID.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Logging;

    public static partial class LoggingModelsAdapter
    {
        #region NIELog
        /// <summary>
        /// Merges a batch of NIELogDataContract items into the node and returns it, creating the
        /// node only when there is something to add.
        /// </summary>
        public static NodeBase<NIELogModelValueNode> Transform(NodeBase<NIELogModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<NIELogDataContract> dcs)
        {
            // A null or empty batch returns the node exactly as passed, possibly null, and leaves
            // HasMoreChildNodes untouched.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<NIELogModelValueNode>();
                }
                // The batch's HasMoreEntities flag is copied so the node can report that further
                // pages exist.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the current children by InternalUID; ToDictionary throws if two existing
                // children share an InternalUID.
                Dictionary<Guid, NIELogModel> existingElementsDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (NIELogDataContract dc in dcs.Items)
                {
                    NIELogModel model;
                    // Example: children A and B plus a batch of B and C leave B updated in place
                    // and C appended, giving A, B, C in that order.
                    if (!existingElementsDict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new NIELogModelValueNode(model));
                        // Registering the new model here means a repeated InternalUID later in the
                        // same batch updates this model instead of adding a second node.
                        existingElementsDict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(existingElementsDict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Copies an update contract onto the given model, or onto a new one when the model is
        /// null; a null contract returns the model unchanged, possibly null.
        /// </summary>
        public static NIELogModel Transform(NIELogModel model, NIELogUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new NIELogModel();
                }

                model.InternalUID = dc.InternalUID;

                // Value and OriginalValue are set to the same value so each copied field reads as
                // unchanged from the server state rather than as a pending edit.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.NIEClassName.Value = dc.NIEClassName;
                model.NIEClassName.OriginalValue = model.NIEClassName.Value;

                model.NIEId.Value = dc.NIEId;
                model.NIEId.OriginalValue = model.NIEId.Value;
                // Reference fields guarded by a null check keep their previous values when the
                // contract omits them, so on an existing model this acts as a partial update,
                // while the unguarded fields are always overwritten.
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

                // Updated is copied without a null check, so it is overwritten on every call.
                model.Updated.Value = dc.Updated;
                model.Updated.OriginalValue = model.Updated.Value;

                if (dc.BTLogId != null)
                {
                    model.BTLogId.Value = dc.BTLogId;
                    model.BTLogId.OriginalValue = model.BTLogId.Value;
                }

                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Same merge as the NIELogDataContract list overload, but using the update contract and
        /// its single-item Transform.
        /// </summary>
        public static NodeBase<NIELogModelValueNode> Transform(NodeBase<NIELogModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<NIELogUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<NIELogModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Throws if two existing children already share an InternalUID.
                Dictionary<Guid, NIELogModel> existingElementsDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (NIELogUpdateDataContract dc in dcs.Items)
                {
                    NIELogModel model;
                    if (!existingElementsDict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new NIELogModelValueNode(model));
                        // Keeps duplicates within the batch folded onto one node.
                        existingElementsDict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value can be ignored because the single-item overload writes
                        // into the existing instance it is given.
                        Transform(existingElementsDict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        #endregion

        #region NIELogGlobalIndex

        /// <summary>
        /// Copies only the identity, class name, entity code, action and index state from a global
        /// index contract; every other model field keeps its existing or default value.
        /// </summary>
        public static NIELogModel Transform(NIELogModel model, NIELogGlobalIndexDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new NIELogModel();
                }

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.NIEId.Value = dc.NIEId;
                model.NIEId.OriginalValue = model.NIEId.Value;

                model.NIEClassName.Value = dc.NIEClassName;
                model.NIEClassName.OriginalValue = model.NIEClassName.Value;

                // As in the update overload, a null entity code leaves the model's current value
                // in place.
                if (dc.NIEEntityUniqueCode != null)
                {
                    model.NIEEntityUniqueCode.Value = dc.NIEEntityUniqueCode;
                    model.NIEEntityUniqueCode.OriginalValue = model.NIEEntityUniqueCode.Value;
                }

                model.Action.Value = dc.Action;
                model.Action.OriginalValue = model.Action.Value;

                model.IndexState.Value = dc.IndexState;
                model.IndexState.OriginalValue = model.IndexState.Value;
            }

            return model;
        }

        /// <summary>
        /// Same merge again for global index contracts, so a node can mix models built from either
        /// contract kind as long as their InternalUIDs match.
        /// </summary>
        public static NodeBase<NIELogModelValueNode> Transform(NodeBase<NIELogModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<NIELogGlobalIndexDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<NIELogModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, NIELogModel> existingElementsDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (NIELogGlobalIndexDataContract dc in dcs.Items)
                {
                    NIELogModel model;
                    if (!existingElementsDict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new NIELogModelValueNode(model));
                        // Adding the new model to the index makes a later duplicate in this batch
                        // update it rather than create a second child.
                        existingElementsDict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Updates the existing model in place, overwriting only the subset of
                        // fields the global index contract carries.
                        Transform(existingElementsDict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        #endregion
    }
}

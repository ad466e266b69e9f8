/*
 * Converts MVC request log models to and from service data contracts, in three outgoing shapes
 * (plain, create, update) and two incoming ones. The outgoing methods copy InternalUID as is and
 * every other field only when its wrapper exists and holds a value, so unset fields keep the
 * contract's defaults. Each list overload walks the direct child nodes of a tree node and calls
 * the matching single-item overload for each child. The incoming methods write each value and then
 * copy it into OriginalValue, and the list overload merges contracts into an existing tree by
 * InternalUID. Only the plain contract paths carry audit data.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.Logging.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    public static partial class LoggingModelsAdapter
    {
        #region General
        /// <summary>
        /// Returns null for a null model. Id and UniqueId are read through two levels of Value, so
        /// the contract receives the value held inside the wrapper's own value.
        /// </summary>
        public static MVCRequestLogDataContract Transform(MVCRequestLogModel model)
        {
            MVCRequestLogDataContract dc = null;
            if (model != null)
            {
                dc = new MVCRequestLogDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;
                if (model.Url != null && model.Url.HasValue) dc.Url = model.Url.Value;
                if (model.Querystring != null && model.Querystring.HasValue) dc.Querystring = model.Querystring.Value;
                if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
                if (model.UniqueId != null && model.UniqueId.HasValue) dc.UniqueId = model.UniqueId.Value.Value;
                if (model.ExecutionUniqueId != null && model.ExecutionUniqueId.HasValue) dc.ExecutionUniqueId = model.ExecutionUniqueId.Value;
                if (model.ExecutionTime != null && model.ExecutionTime.HasValue) dc.ExecutionTime = model.ExecutionTime.Value;
                // Audit fields are filled only here; the create and update conversions leave them
                // out.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children, so callers
        /// must check for null. Only direct children are converted, not deeper descendants, and
        /// each child's Value goes through the single-item overload, so a child with a null Value
        /// adds a null item.
        /// </summary>
        public static CustomListDataContract<MVCRequestLogDataContract> Transform(NodeBase<MVCRequestLogModelValueNode> models)
        {
            CustomListDataContract<MVCRequestLogDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<MVCRequestLogDataContract>();
                dcs.Items = new CustomList<MVCRequestLogDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }

            return dcs;
        }
        #endregion

        #region Create
        /// <summary>
        /// Same field mapping as the plain Transform but into the create contract, and without
        /// audit data.
        /// </summary>
        public static MVCRequestLogCreateDataContract TransformToCreate(MVCRequestLogModel model)
        {
            MVCRequestLogCreateDataContract dc = null;
            if (model != null)
            {
                dc = new MVCRequestLogCreateDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;
                if (model.Url != null && model.Url.HasValue) dc.Url = model.Url.Value;
                if (model.Querystring != null && model.Querystring.HasValue) dc.Querystring = model.Querystring.Value;
                if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
                if (model.UniqueId != null && model.UniqueId.HasValue) dc.UniqueId = model.UniqueId.Value.Value;
                if (model.ExecutionUniqueId != null && model.ExecutionUniqueId.HasValue) dc.ExecutionUniqueId = model.ExecutionUniqueId.Value;
                if (model.ExecutionTime != null && model.ExecutionTime.HasValue) dc.ExecutionTime = model.ExecutionTime.Value;
            }
            return dc;
        }

        /// <summary>
        /// Same null-or-childless rule as the plain list overload; each child is converted with
        /// TransformToCreate.
        /// </summary>
        public static CustomListDataContract<MVCRequestLogCreateDataContract> TransformToCreate(NodeBase<MVCRequestLogModelValueNode> models)
        {
            CustomListDataContract<MVCRequestLogCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<MVCRequestLogCreateDataContract>();
                dcs.Items = new CustomList<MVCRequestLogCreateDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(node.Value));
                }
            }

            return dcs;
        }
        #endregion

        #region Update
        /// <summary>
        /// Same mapping as the create conversion, plus VersionNumber, which is copied only when the
        /// model holds one.
        /// </summary>
        public static MVCRequestLogUpdateDataContract TransformToUpdate(MVCRequestLogModel model)
        {
            MVCRequestLogUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new MVCRequestLogUpdateDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;
                if (model.Url != null && model.Url.HasValue) dc.Url = model.Url.Value;
                if (model.Querystring != null && model.Querystring.HasValue) dc.Querystring = model.Querystring.Value;
                if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
                if (model.UniqueId != null && model.UniqueId.HasValue) dc.UniqueId = model.UniqueId.Value.Value;
                if (model.ExecutionUniqueId != null && model.ExecutionUniqueId.HasValue) dc.ExecutionUniqueId = model.ExecutionUniqueId.Value;
                if (model.ExecutionTime != null && model.ExecutionTime.HasValue) dc.ExecutionTime = model.ExecutionTime.Value;
                if (model.VersionNumber != null && model.VersionNumber.HasValue) dc.VersionNumber = model.VersionNumber.Value.Value;
            }
            return dc;
        }

        /// <summary>
        /// Returns null for a null or childless node; otherwise one update contract per direct
        /// child, in child order.
        /// </summary>
        public static CustomListDataContract<MVCRequestLogUpdateDataContract> TransformToUpdate(NodeBase<MVCRequestLogModelValueNode> models)
        {
            CustomListDataContract<MVCRequestLogUpdateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<MVCRequestLogUpdateDataContract>();
                dcs.Items = new CustomList<MVCRequestLogUpdateDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(node.Value));
                }
            }

            return dcs;
        }
        #endregion

        #region Reverse
        /// <summary>
        /// When dc is null the model is returned untouched, which may be null; a null model with a
        /// non-null contract gets a new model.
        /// </summary>
        public static MVCRequestLogModel Transform(MVCRequestLogModel model, MVCRequestLogDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new MVCRequestLogModel();
                }

                model.InternalUID = dc.InternalUID;
                // Writing OriginalValue right after Value leaves both equal for each field loaded
                // here.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                // Id, Url and UniqueId are always overwritten, while Querystring,
                // ExecutionUniqueId and ExecutionTime below change only when the contract has a
                // value, so an existing model keeps its earlier values for those fields otherwise.
                model.Url.Value = dc.Url;
                model.Url.OriginalValue = model.Url.Value;
                if (dc.Querystring != null)
                {
                    model.Querystring.Value = dc.Querystring;
                    model.Querystring.OriginalValue = model.Querystring.Value;
                }
                model.UniqueId.Value = dc.UniqueId;
                model.UniqueId.OriginalValue = model.UniqueId.Value;
                if (dc.ExecutionUniqueId.HasValue)
                {
                    model.ExecutionUniqueId.Value = dc.ExecutionUniqueId;
                    model.ExecutionUniqueId.OriginalValue = model.ExecutionUniqueId.Value;
                }
                if (dc.ExecutionTime.HasValue)
                {
                    model.ExecutionTime.Value = dc.ExecutionTime;
                    model.ExecutionTime.OriginalValue = model.ExecutionTime.Value;
                }
                // Audit data is copied last, after all plain fields are set.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }


            return model;
        }

        /// <summary>
        /// Returns the list unchanged, possibly null, when dcs is null or empty; a null list is
        /// created only when there is something to merge.
        /// </summary>
        public static NodeBase<MVCRequestLogModelValueNode> Transform(NodeBase<MVCRequestLogModelValueNode> list, CustomListDataContract<MVCRequestLogDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<MVCRequestLogModelValueNode>();
                // Overwrites any earlier flag with the one from this batch, so it reflects the
                // most recent merge.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing children by InternalUID; ToDictionary throws if two
                // existing children share one.
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                MVCRequestLogModel model;
                foreach (var dc in dcs.Items)
                {
                    // For example, with a list holding model A and contracts for A and B, A is
                    // updated in place and a new node for B is appended.
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new MVCRequestLogModelValueNode(model));
                        // Adding the new model to the index makes a later contract in the same
                        // batch with the same InternalUID update this model instead of adding a
                        // second node.
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The returned model is ignored because the indexed model is non-null and
                        // is changed in place.
                        Transform(models[dc.InternalUID], dc);
                    }

                }
            }

            return list;
        }

        /// <summary>
        /// Same mapping as the plain reverse Transform, without the audit step.
        /// </summary>
        public static MVCRequestLogModel Transform(MVCRequestLogModel model, MVCRequestLogCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new MVCRequestLogModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Url.Value = dc.Url;
                model.Url.OriginalValue = model.Url.Value;
                if (dc.Querystring != null)
                {
                    model.Querystring.Value = dc.Querystring;
                    model.Querystring.OriginalValue = model.Querystring.Value;
                }
                model.UniqueId.Value = dc.UniqueId;
                model.UniqueId.OriginalValue = model.UniqueId.Value;
                if (dc.ExecutionUniqueId.HasValue)
                {
                    model.ExecutionUniqueId.Value = dc.ExecutionUniqueId;
                    model.ExecutionUniqueId.OriginalValue = model.ExecutionUniqueId.Value;
                }
                if (dc.ExecutionTime.HasValue)
                {
                    model.ExecutionTime.Value = dc.ExecutionTime;
                    model.ExecutionTime.OriginalValue = model.ExecutionTime.Value;
                }
            }


            return model;
        }
        #endregion
    }
}

/*
 * Maps time zone reference data between service data contracts and MVC models held in a NodeBase
 * tree. Read and create contracts are copied field by field into TimeZoneRefDataModel instances,
 * either new ones or ones already in the tree. The list overloads merge whole contract lists into
 * the tree's children keyed by InternalUID, so repeated loads update models in place rather than
 * adding duplicates. Going the other way, TransformToUpdate walks the tree's child nodes and
 * gathers one update contract per node. The list overloads call the single-model overloads, and no
 * state is shared beyond the models passed in.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    /// <summary>
    /// CoreModelsAdapter.
    /// </summary>
    public static partial class CoreModelsAdapter
    {
        /// <summary>
        /// Returns null, not an empty list, when the tree is null or has no child nodes, so callers
        /// must check for null before sending. Each child's Value is handed to the single-node
        /// TransformToUpdate overload, and the results are appended in child order.
        /// </summary>
        public static CustomListDataContract<TimeZoneRefDataUpdateDataContract> TransformToUpdate(NodeBase<TimeZoneRefDataModelValueNode> models)
        {
            CustomListDataContract<TimeZoneRefDataUpdateDataContract> updates = null;

            if (models != null && models.HasChildNodes)
            {
                updates = new CustomListDataContract<TimeZoneRefDataUpdateDataContract>();
                updates.Items = new CustomList<TimeZoneRefDataUpdateDataContract>();

                foreach (var model in models.ChildNodes)
                {
                    updates.Items.Add(CoreModelsAdapter.TransformToUpdate(model.Value));
                }
            }

            return updates;
        }


        /// <summary>
        /// Copies a read contract onto model, creating the model when it is null; a null dc returns
        /// model unchanged, possibly null. Order, Subdivisions, Version, Norm and the localized
        /// sets are written only when present in dc, so an existing model keeps its earlier values
        /// for any that are omitted. Code, IsActive and DefaultLanguage are always overwritten,
        /// even with null.
        /// </summary>
        public static TimeZoneRefDataModel Transform(TimeZoneRefDataModel model, TimeZoneRefDataDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new TimeZoneRefDataModel();
                }

                model.InternalUID = dc.InternalUID;

                if (dc.Order.HasValue)
                {
                    model.Order.Value = dc.Order;
                    // Setting OriginalValue right after Value makes both agree, so the freshly
                    // loaded value becomes the model's starting point.
                    model.Order.OriginalValue = model.Order.Value;
                }

                if (dc.Subdivisions != null)
                {
                    model.Subdivisions.Value = dc.Subdivisions;
                    model.Subdivisions.OriginalValue = model.Subdivisions.Value;
                }

                if (dc.Description != null && dc.Description != null)
                {
                    // Each localized entry is applied by its language through SetValueFromCulture,
                    // in contract order; languages absent from the contract get no call.
                    dc.Description.ToList().ForEach(o => model.Description.SetValueFromCulture(o.Language, o.Value));
                }

                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;

                model.IsActive.Value = dc.IsActive;
                model.IsActive.OriginalValue = model.IsActive.Value;

                if (dc.HtmlCode != null && dc.HtmlCode != null)
                {
                    dc.HtmlCode.ToList().ForEach(o => model.HtmlCode.SetValueFromCulture(o.Language, o.Value));
                }

                if (dc.Version != null)
                {
                    model.Version.Value = dc.Version;
                    model.Version.OriginalValue = model.Version.Value;
                }

                if (dc.Norm != null)
                {
                    model.Norm.Value = dc.Norm;
                    model.Norm.OriginalValue = model.Norm.Value;
                }

                if (dc.Resources != null)
                {
                    dc.Resources.ToList().ForEach(o => model.Resources.SetValueFromCulture(o.Language, o.Value));
                }

                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;


                // Audit data is filled only for read contracts; the create overload below has no
                // such step.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Merges a contract list into the tree's children. A null or empty dcs returns list
        /// exactly as passed, even when it is null.
        /// </summary>
        public static NodeBase<TimeZoneRefDataModelValueNode> Transform(NodeBase<TimeZoneRefDataModelValueNode> list, CustomListDataContract<TimeZoneRefDataDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<TimeZoneRefDataModelValueNode>();
                }

                // Records whether more entities exist beyond this batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the models already in the tree by InternalUID. ToDictionary throws if
                // two existing children share an InternalUID.
                var existingList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                TimeZoneRefDataModel model;

                foreach (var dc in dcs.Items)
                {
                    // A new UID creates a child node and is added to the index at once, so a UID
                    // repeated later in dcs updates that same model instead of adding a second
                    // node. For example, items A, B, A yield two children, and A holds the third
                    // item's values except for fields the third item omits.
                    if (!existingList.ContainsKey(dc.InternalUID))
                    {
                        model = CoreModelsAdapter.Transform(null, dc);

                        list.AddChildNode(new TimeZoneRefDataModelValueNode(model));
                        existingList.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is updated in place, so the return value is not
                        // needed; the same instance is changed.
                        CoreModelsAdapter.Transform(existingList[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Same mapping as the read overload, but from a create contract and without the audit
        /// step.
        /// </summary>
        public static TimeZoneRefDataModel Transform(TimeZoneRefDataModel model, TimeZoneRefDataCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new TimeZoneRefDataModel();
                }

                model.InternalUID = dc.InternalUID;

                if (dc.Order.HasValue)
                {
                    model.Order.Value = dc.Order;
                    model.Order.OriginalValue = model.Order.Value;
                }

                if (dc.Subdivisions != null)
                {
                    model.Subdivisions.Value = dc.Subdivisions;
                    model.Subdivisions.OriginalValue = model.Subdivisions.Value;
                }

                if (dc.Description != null && dc.Description != null)
                {
                    dc.Description.ToList().ForEach(o => model.Description.SetValueFromCulture(o.Language, o.Value));
                }

                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;

                model.IsActive.Value = dc.IsActive;
                model.IsActive.OriginalValue = model.IsActive.Value;

                if (dc.HtmlCode != null && dc.HtmlCode != null)
                {
                    dc.HtmlCode.ToList().ForEach(o => model.HtmlCode.SetValueFromCulture(o.Language, o.Value));
                }

                if (dc.Version != null)
                {
                    model.Version.Value = dc.Version;
                    model.Version.OriginalValue = model.Version.Value;
                }

                if (dc.Norm != null)
                {
                    model.Norm.Value = dc.Norm;
                    model.Norm.OriginalValue = model.Norm.Value;
                }

                if (dc.Resources != null)
                {
                    dc.Resources.ToList().ForEach(o => model.Resources.SetValueFromCulture(o.Language, o.Value));
                }

                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            }

            return model;
        }

        /// <summary>
        /// Same merge as the read list overload, keyed by InternalUID, but built from create
        /// contracts.
        /// </summary>
        public static NodeBase<TimeZoneRefDataModelValueNode> Transform(NodeBase<TimeZoneRefDataModelValueNode> list, CustomListDataContract<TimeZoneRefDataCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<TimeZoneRefDataModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var existingList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                TimeZoneRefDataModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!existingList.ContainsKey(dc.InternalUID))
                    {
                        model = CoreModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new TimeZoneRefDataModelValueNode(model));
                        existingList.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        CoreModelsAdapter.Transform(existingList[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
    }
}

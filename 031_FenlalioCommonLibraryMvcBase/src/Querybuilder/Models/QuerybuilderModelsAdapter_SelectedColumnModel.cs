using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    partial class QuerybuilderModelsAdapter
    {
        #region SelectedColumnModel
        /// <summary>
        /// Convert SelectedColumn to SelectedColumnUpdateDataContract with containing only properties for update.
        /// </summary>
        /// <param name="model">Model to convert.</param>
        public static SelectedColumnUpdateDataContract TransformToUpdate(SelectedColumnModel model)
        {
            // A null model yields a null record rather than an empty one.
            SelectedColumnUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new SelectedColumnUpdateDataContract();
                // This check can never fail inside the outer null check; InternalUID is always
                // copied so the service can match the record to its model.
                if (model != null) dc.InternalUID = model.InternalUID;
                // A property is copied only when the model holds a value, so the update record
                // carries just the fields that are set and the rest keep the record's defaults.
                if (model.Title != null && model.Title.HasValue) dc.Title = model.Title.Value;
                if (model.Path != null && model.Path.HasValue) dc.Path = model.Path.Value;
                if (model.LabelPath != null && model.LabelPath.HasValue) dc.LabelPath = model.LabelPath.Value;
                // Id wraps a nullable, so HasValue on the wrapper does not guarantee an inner
                // value; reading the inner Value throws if it is null.
                if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
                if (model.CustomQuerySelectedColumnsId != null && model.CustomQuerySelectedColumnsId.HasValue) dc.CustomQuerySelectedColumnsId = model.CustomQuerySelectedColumnsId.Value;
                if (model.VersionNumber != null && model.VersionNumber.HasValue) dc.VersionNumber = model.VersionNumber.Value.Value;
            }
            return dc;
        }

        /// <summary>
        /// Convert nodes to SelectedColumnUpdateDataContract with containing only properties for update.
        /// </summary>
        /// <param name="models">Models to convert.</param>
        public static CustomListDataContract<SelectedColumnUpdateDataContract> TransformToUpdate(NodeBase<SelectedColumnModelValueNode> models)
        {
            CustomListDataContract<SelectedColumnUpdateDataContract> dcs = null;
            // A null tree or one without children yields null, not an empty list.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<SelectedColumnUpdateDataContract>();
                dcs.Items = new Collections.CustomList<SelectedColumnUpdateDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    // Each child becomes one record in child order; a child with a null Value adds
                    // a null entry.
                    dcs.Items.Add(TransformToUpdate(model.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Transform all model's entity data which contains updates.
        /// </summary>
        /// <param name="model">Existing model instance which should be updated, if null new instance will be created.</param>
        /// <param name="dc">Entity with data to transform.</param>
        public static SelectedColumnModel Transform(SelectedColumnModel model, SelectedColumnDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new SelectedColumnModel();
                model.InternalUID = dc.InternalUID;
                // Id is copied even when the record carries no value, unlike the nullable-guarded
                // fields below.
                model.Id.Value = dc.Id;
                // Setting OriginalValue equal to Value marks the field as unchanged, so only later
                // edits count as pending changes.
                model.Id.OriginalValue = model.Id.Value;
                // Null fields in the record are skipped, so a partial record leaves the model's
                // current value and original value as they were.
                if (dc.Title != null)
                {
                    model.Title.Value = dc.Title;
                    model.Title.OriginalValue = model.Title.Value;
                }
                if (dc.Path != null)
                {
                    model.Path.Value = dc.Path;
                    model.Path.OriginalValue = model.Path.Value;
                }
                if (dc.LabelPath != null)
                {
                    model.LabelPath.Value = dc.LabelPath;
                    model.LabelPath.OriginalValue = model.LabelPath.Value;
                }
                if (dc.CustomQuerySelectedColumnsId != null)
                {
                    model.CustomQuerySelectedColumnsId.Value = dc.CustomQuerySelectedColumnsId;
                    model.CustomQuerySelectedColumnsId.OriginalValue = model.CustomQuerySelectedColumnsId.Value;
                }
                // Audit fields are filled only from this record type; the create and update
                // overloads leave audit data unchanged.
                MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }
        /// <summary>
        /// Transform nodes from CustomListDataContract. Merge data contracts with existing instance of nodes.
        /// If node with same InternalUID already exists it will be merged with existing instance and no new nodes will be added.
        /// </summary>
        /// <param name="list">List which should be updated.</param>
        /// <param name="dcs">Data contract elements to merge.</param>
        public static NodeBase<SelectedColumnModelValueNode> Transform(NodeBase<SelectedColumnModelValueNode> list, CustomListDataContract<SelectedColumnDataContract> dcs)
        {
            // A null or empty batch returns the list exactly as passed in, which may be null;
            // callers must not assume a list comes back.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<SelectedColumnModelValueNode>();
                // This is set whenever the batch is non-empty, so it always reflects the newest
                // batch; an empty or null batch leaves the flag and the list untouched.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                //Helps for fast select
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                SelectedColumnModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        // A new model is built with no existing instance, so every non-null field
                        // starts with Value equal to OriginalValue.
                        model = Transform(null, dc);
                        list.AddChildNode(new SelectedColumnModelValueNode(model));
                        // Registering each newly added model lets a later record with the same
                        // InternalUID in this batch merge into it, so duplicates in the batch
                        // never add a second node.
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // A record whose InternalUID is already present updates that model in
                        // place, so the list keeps its length and order and no node is replaced.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Transform all model's entity data which contains updates.
        /// </summary>
        /// <param name="model">Existing model instance which should be updated, if null new instance will be created.</param>
        /// <param name="dc">Entity with data to transform.</param>
        public static SelectedColumnModel Transform(SelectedColumnModel model, SelectedColumnCreateDataContract dc)
        {
            // The create record carries no version number, so VersionNumber on an existing model
            // is kept.
            if (dc != null)
            {
                if (model == null) model = new SelectedColumnModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.Title != null)
                {
                    model.Title.Value = dc.Title;
                    model.Title.OriginalValue = model.Title.Value;
                }
                if (dc.Path != null)
                {
                    model.Path.Value = dc.Path;
                    model.Path.OriginalValue = model.Path.Value;
                }
                if (dc.LabelPath != null)
                {
                    model.LabelPath.Value = dc.LabelPath;
                    model.LabelPath.OriginalValue = model.LabelPath.Value;
                }
                if (dc.CustomQuerySelectedColumnsId != null)
                {
                    model.CustomQuerySelectedColumnsId.Value = dc.CustomQuerySelectedColumnsId;
                    model.CustomQuerySelectedColumnsId.OriginalValue = model.CustomQuerySelectedColumnsId.Value;
                }
            }
            return model;
        }
        /// <summary>
        /// Transform nodes from CustomListDataContract. Merge data contracts with existing instance of nodes.
        /// If node with same InternalUID already exists it will be merged with existing instance and no new nodes will be added.
        /// </summary>
        /// <param name="list">List which should be updated.</param>
        /// <param name="dcs">Data contract elements to merge.</param>
        public static NodeBase<SelectedColumnModelValueNode> Transform(NodeBase<SelectedColumnModelValueNode> list, CustomListDataContract<SelectedColumnCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<SelectedColumnModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                //Helps for fast select
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                SelectedColumnModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new SelectedColumnModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Transform all model's entity data which contains updates.
        /// </summary>
        /// <param name="model">Existing model instance which should be updated, if null new instance will be created.</param>
        /// <param name="dc">Entity with data to transform.</param>
        public static SelectedColumnModel Transform(SelectedColumnModel model, SelectedColumnUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new SelectedColumnModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.Title != null)
                {
                    model.Title.Value = dc.Title;
                    model.Title.OriginalValue = model.Title.Value;
                }
                if (dc.Path != null)
                {
                    model.Path.Value = dc.Path;
                    model.Path.OriginalValue = model.Path.Value;
                }
                if (dc.LabelPath != null)
                {
                    model.LabelPath.Value = dc.LabelPath;
                    model.LabelPath.OriginalValue = model.LabelPath.Value;
                }
                if (dc.CustomQuerySelectedColumnsId != null)
                {
                    model.CustomQuerySelectedColumnsId.Value = dc.CustomQuerySelectedColumnsId;
                    model.CustomQuerySelectedColumnsId.OriginalValue = model.CustomQuerySelectedColumnsId.Value;
                }
                // VersionNumber is copied unconditionally from the update record, so a merged
                // model takes the record's version even when it is unset.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }
        /// <summary>
        /// Transform nodes from CustomListDataContract. Merge data contracts with existing instance of nodes.
        /// If node with same InternalUID already exists it will be merged with existing instance and no new nodes will be added.
        /// </summary>
        /// <param name="list">List which should be updated.</param>
        /// <param name="dcs">Data contract elements to merge.</param>
        public static NodeBase<SelectedColumnModelValueNode> Transform(NodeBase<SelectedColumnModelValueNode> list, CustomListDataContract<SelectedColumnUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<SelectedColumnModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                //Helps for fast select
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                SelectedColumnModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new SelectedColumnModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion
    }
}

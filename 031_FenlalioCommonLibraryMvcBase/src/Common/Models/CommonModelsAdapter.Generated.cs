/*
 * Converts between MVC model objects and service data contracts, in both directions.
 * Model-to-contract methods copy only model fields that report a value, so unset fields keep the
 * contract's defaults. Contract-to-model methods overwrite each field and set its original value
 * to the new value, so a freshly loaded model starts with no pending changes. The list overloads
 * either flatten a node's children into a contract list, or merge a contract list into a node tree
 * keyed by InternalUID. Audit data moves only with the plain read contract; the create and update
 * variants carry none.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public static partial class CommonModelsAdapter
    {

        /// <summary>
        /// Fills a view model from an update contract, creating the model when null is passed. A
        /// null contract returns the model untouched, which may itself be null.
        /// </summary>
        public static ViewModelModel Transform(ViewModelModel model, ViewModelUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ViewModelModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Copying the value into OriginalValue marks the field as unchanged, so the model
                // compares equal to what the service sent.
                model.Id.OriginalValue = model.Id.Value;
                // A null Values list leaves the model's current Values and their original value in
                // place instead of clearing them.
                if (dc.Values != null)
                {
                    // The current value is passed in together with the incoming list, and the
                    // result becomes both the current and the original value.
                    model.Values.Value = Transform(model.Values.Value, dc.Values);
                    model.Values.OriginalValue = model.Values.Value;
                }
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }
        /// <summary>
        /// Merges a contract list into a node tree rather than replacing it. A null or empty
        /// contract list returns the given list as is, including null, and leaves HasMoreChildNodes
        /// untouched.
        /// </summary>
        public static NodeBase<ViewModelModelValueNode> Transform(NodeBase<ViewModelModelValueNode> list, CustomListDataContract<ViewModelUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<ViewModelModelValueNode>();

                // Copies the paging flag so the tree knows whether more entries exist beyond this
                // batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes existing children by InternalUID. ToDictionary throws if two existing
                // children share an InternalUID.
                var entityList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                ViewModelModel entity;
                foreach (var dc in dcs.Items)
                {
                    // Unknown UIDs get a new model and node. Known UIDs are updated in place, so
                    // node order and identity are kept. Adding each new entity to the index means
                    // a UID repeated in the same batch is added once and then updated. For
                    // example, with existing A and incoming A, B, B: A is updated, B is added,
                    // then B is updated.
                    if(!entityList.ContainsKey(dc.InternalUID))
                    {
                        entity = Transform(null, dc);
                        list.AddChildNode(new ViewModelModelValueNode(entity));
                        entityList.Add(dc.InternalUID, entity);
                    }
                    else
                        Transform(entityList[dc.InternalUID], dc);
                }
            }
            return list;
        }

        /// <summary>
        /// Builds a read contract from a long model, or returns null for a null model.
        /// </summary>
        public static LongDataContract Transform(LongModel model)
        {
            LongDataContract dc = null;
            if(model != null)
            {
                dc = new LongDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                // Value is a field wrapper whose Value is nullable, so the second .Value unwraps
                // it. The HasValue check keeps an empty field from throwing and leaves the
                // contract's default.
                if (model.Value != null && model.Value.HasValue)
                    dc.Value = model.Value.Value.Value;
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;

                // Audit fields go only onto this read contract. The create and update conversions
                // below skip this step.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }
        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children. Otherwise
        /// there is one contract per child, in child order.
        /// </summary>
        public static CustomListDataContract<LongDataContract> Transform(NodeBase<LongModelValueNode> models)
        {
            CustomListDataContract<LongDataContract> dcs = null;
            if(models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<LongDataContract>();
                dcs.Items = new CustomList<LongDataContract>();
                foreach (var model in models.ChildNodes)
                    dcs.Items.Add(Transform(model.Value));
            }
            return dcs;
        }

        /// <summary>
        /// Same field copy as the read conversion, but without audit data, for contracts sent to
        /// create records.
        /// </summary>
        public static LongCreateDataContract TransformToCreate(LongModel model)
        {
            LongCreateDataContract dc = null;
            if(model != null)
            {
                dc = new LongCreateDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.Value != null && model.Value.HasValue)
                    dc.Value = model.Value.Value.Value;
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
            }
            return dc;
        }
        /// <summary>
        /// Like the read list conversion: null for a missing or childless node, otherwise one
        /// create contract per child.
        /// </summary>
        public static CustomListDataContract<LongCreateDataContract> TransformToCreate(NodeBase<LongModelValueNode> models)
        {
            CustomListDataContract<LongCreateDataContract> dcs = null;
            if(models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<LongCreateDataContract>();
                dcs.Items = new CustomList<LongCreateDataContract>();
                foreach(var model in models.ChildNodes)
                    dcs.Items.Add(TransformToCreate(model.Value));
            }
            return dcs;
        }

        /// <summary>
        /// Adds VersionNumber to the copied fields. The copy happens only when the model's version
        /// field has a value, otherwise the contract keeps its default.
        /// </summary>
        public static LongUpdateDataContract TransformToUpdate(LongModel model)
        {
            LongUpdateDataContract dc = null;
            if(model != null)
            {
                dc = new LongUpdateDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.Value != null && model.Value.HasValue)
                    dc.Value = model.Value.Value.Value;
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    dc.VersionNumber = model.VersionNumber.Value.Value;
            }
            return dc;
        }
        /// <summary>
        /// Like the read list conversion: null for a missing or childless node, otherwise one
        /// update contract per child.
        /// </summary>
        public static CustomListDataContract<LongUpdateDataContract> TransformToUpdate(NodeBase<LongModelValueNode> models)
        {
            CustomListDataContract<LongUpdateDataContract> dcs = null;
            if(models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<LongUpdateDataContract>();
                dcs.Items = new CustomList<LongUpdateDataContract>();
                foreach(var model in models.ChildNodes)
                    dcs.Items.Add(TransformToUpdate(model.Value));
            }
            return dcs;
        }
        /// <summary>
        /// Loads a long model from a read contract, creating it if needed. Each field's original
        /// value is reset to match, and audit data is copied back onto the model.
        /// </summary>
        public static LongModel Transform(LongModel model, LongDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new LongModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Value.Value = dc.Value;
                model.Value.OriginalValue = model.Value.Value;

                // Only this contract-to-model overload for long models copies audit data. The
                // create and update overloads below do not.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }
        /// <summary>
        /// Same UID-keyed merge as the view model list overload. Existing nodes are updated in
        /// place and new UIDs are appended, with repeated UIDs in one batch added only once.
        /// </summary>
        public static NodeBase<LongModelValueNode> Transform(NodeBase<LongModelValueNode> list, CustomListDataContract<LongDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<LongModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var entityList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                LongModel entity;
                foreach (var dc in dcs.Items)
                {
                    if(!entityList.ContainsKey(dc.InternalUID))
                    {
                        entity = Transform(null, dc);
                        list.AddChildNode(new LongModelValueNode(entity));
                        entityList.Add(dc.InternalUID, entity);
                    }
                    else
                        Transform(entityList[dc.InternalUID], dc);
                }
            }
            return list;
        }
        /// <summary>
        /// Fills from a create contract. VersionNumber and audit fields are not touched, so they
        /// keep whatever the model already held.
        /// </summary>
        public static LongModel Transform(LongModel model, LongCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new LongModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Value.Value = dc.Value;
                model.Value.OriginalValue = model.Value.Value;
            }
            return model;
        }
        /// <summary>
        /// UID-keyed merge of create contracts. Empty or null input returns the list unchanged, and
        /// new UIDs are appended as new nodes.
        /// </summary>
        public static NodeBase<LongModelValueNode> Transform(NodeBase<LongModelValueNode> list, CustomListDataContract<LongCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<LongModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var entityList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                LongModel entity;
                foreach (var dc in dcs.Items)
                {
                    if(!entityList.ContainsKey(dc.InternalUID))
                    {
                        entity = Transform(null, dc);
                        list.AddChildNode(new LongModelValueNode(entity));
                        entityList.Add(dc.InternalUID, entity);
                    }
                    else
                        Transform(entityList[dc.InternalUID], dc);
                }
            }
            return list;
        }
        /// <summary>
        /// Fills from an update contract, including VersionNumber, with each original value reset
        /// to the incoming value. No audit data is copied.
        /// </summary>
        public static LongModel Transform(LongModel model, LongUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new LongModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Value.Value = dc.Value;
                model.Value.OriginalValue = model.Value.Value;
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }
        /// <summary>
        /// UID-keyed merge of update contracts. The paging flag is copied, existing entries are
        /// updated in place, and new UIDs are appended once.
        /// </summary>
        public static NodeBase<LongModelValueNode> Transform(NodeBase<LongModelValueNode> list, CustomListDataContract<LongUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<LongModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var entityList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                LongModel entity;
                foreach (var dc in dcs.Items)
                {
                    if(!entityList.ContainsKey(dc.InternalUID))
                    {
                        entity = Transform(null, dc);
                        list.AddChildNode(new LongModelValueNode(entity));
                        entityList.Add(dc.InternalUID, entity);
                    }
                    else
                        Transform(entityList[dc.InternalUID], dc);
                }
            }
            return list;
        }

        /// <summary>
        /// Builds a key/value contract, or returns null for a null model. Key and Value are copied
        /// only when present, Id is unwrapped through its nullable value, and audit data is filled
        /// last.
        /// </summary>
        public static KeyValueIntPairDataContract Transform(KeyValueIntPairModel model)
        {
            KeyValueIntPairDataContract dc = null;
            if(model != null)
            {
                dc = new KeyValueIntPairDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.Key != null && model.Key.HasValue)
                    dc.Key = model.Key.Value;
                if (model.Value != null && model.Value.HasValue)
                    dc.Value = model.Value.Value;
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;

                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }
    }
}

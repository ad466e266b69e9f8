/*
 * Converts between editable models and service data contracts, in both directions.
 * Model-to-contract methods create a contract only for a non-null model, copying InternalUID, any
 * identifiers that are set, and nested values. Their list forms walk the tree's child nodes.
 * Contract-to-model methods create a model when none is passed, write each copied field into its
 * Value, and then copy Value into OriginalValue, so freshly loaded data starts out unchanged. The
 * list merge methods match incoming contracts to existing child nodes by InternalUID, update
 * matches in place and append the rest.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models 
{
    public static   partial class  CommonModelsAdapter
    {
        /// <summary>
        /// Merges a page of value update contracts into a value tree, reusing the per-item
        /// Transform overload for both new and existing entries.
        /// </summary>
        public static NodeBase<ViewModelValueModelValueNode> Transform(NodeBase<ViewModelValueModelValueNode> list, CustomListDataContract<ViewModelValueUpdateDataContract> dcs)
        {
            // A null or empty contract list leaves the tree untouched, so a null list comes back
            // as null rather than as an empty tree.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<ViewModelValueModelValueNode>();

                // Carries the service's paging flag onto the tree so callers can tell whether more
                // entries remain to load.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the current children by InternalUID so matching contracts update their
                // existing model. ToDictionary throws if two existing children share an
                // InternalUID.
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    // For items A, B, A, the first A and B become new nodes. The second A finds
                    // the model registered below and overwrites it, so the tree gains two nodes,
                    // not three.
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new ViewModelValueModelValueNode(model));
                        // Registering the new model is what makes a repeated InternalUID later in
                        // the same page update this node rather than add another.
                        models.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(models[dc.InternalUID], dc);
                }

            }

            // Returns the caller's tree after mutating it in place, or the newly created tree when
            // null was passed.
            return list;
        }


        /// <summary>
        /// Builds a search result contract from a model, or returns null for a null model. Fields
        /// whose model value is unset keep the contract's defaults.
        /// </summary>
        public static GlobalViewListSearchQueryResultSetDataContract Transform( GlobalViewListSearchQueryResultSetModel model)
        {
            GlobalViewListSearchQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new GlobalViewListSearchQueryResultSetDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                // Id.Value.Value unwraps the tracked field and then its nullable content, so the
                // contract receives a plain value only when one is present.
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
                if (model.ObjectId != null && model.ObjectId.HasValue)
                    dc.ObjectId = model.ObjectId.Value.Value;
                if (model.ObjectVersion != null && model.ObjectVersion.HasValue)
                    dc.ObjectVersion = model.ObjectVersion.Value;
             

            }
            return dc;
        }
        /// <summary>
        /// Returns null, not an empty list, when there is no tree or it has no children, so callers
        /// must handle null.
        /// </summary>
        public static CustomListDataContract<GlobalViewListSearchQueryResultSetDataContract> Transform( NodeBase<GlobalViewListSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GlobalViewListSearchQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GlobalViewListSearchQueryResultSetDataContract>();
                dcs.Items = new CustomList<GlobalViewListSearchQueryResultSetDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    // Each child's model goes through the single-item overload, so a node holding
                    // a null model adds a null entry.
                    dcs.Items.Add(Transform(node.Value));
                }
            }


            return dcs;
        }


        /// <summary>
        /// Fills a search result model from a contract, creating the model when null is passed. A
        /// null contract returns the model argument as it is.
        /// </summary>
        public static GlobalViewListSearchQueryResultSetModel Transform(GlobalViewListSearchQueryResultSetModel model,GlobalViewListSearchQueryResultSetDataContract dc)
        {                 
            if (dc != null)
            {
                if (model == null)
                    model = new GlobalViewListSearchQueryResultSetModel();

                model.InternalUID = dc.InternalUID;
                // Id and ObjectId are overwritten on every call, even with the contract's
                // defaults.
                model.Id.Value = dc.Id;
                // Setting OriginalValue to the new Value makes the loaded state the baseline for
                // later change checks.
                model.Id.OriginalValue = model.Id.Value;
                model.ObjectId.Value = dc.ObjectId;
                model.ObjectId.OriginalValue = model.ObjectId.Value;
                // ObjectVersion changes only when the contract carries one, so an existing model
                // keeps its earlier version and baseline otherwise.
                if (dc.ObjectVersion.HasValue)
                {
                    model.ObjectVersion.Value = dc.ObjectVersion;
                    model.ObjectVersion.OriginalValue = model.ObjectVersion.Value;
                }
            }
            return model;
        }
        /// <summary>
        /// Same merge-by-InternalUID pattern as the value tree merge above, here for search
        /// results: page flag copied, matches updated, new contracts appended.
        /// </summary>
        public static NodeBase<GlobalViewListSearchQueryResultSetModelValueNode> Transform(NodeBase<GlobalViewListSearchQueryResultSetModelValueNode> list, CustomListDataContract<GlobalViewListSearchQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<GlobalViewListSearchQueryResultSetModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new GlobalViewListSearchQueryResultSetModelValueNode(model));
                        models.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(models[dc.InternalUID], dc);
                }

            }

            return list;
        }

        /// <summary>
        /// Builds the full contract for a model. Nested values go through TransformToCUDList, and
        /// audit data is added last.
        /// </summary>
        public static ViewModelDataContract Transform(ViewModelModel model)
        {
            ViewModelDataContract dc = null;
            if (model != null)
            {
                dc = new ViewModelDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.Values != null)
                    dc.Values = TransformToCUDList(model.Values);
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;

                // Of the model-to-contract methods shown, only this full contract receives audit
                // fields, taken from the model.
                ModelHelper.FillAuditData(dc, model);

            }
            return dc;
        }
        /// <summary>
        /// Converts every child model into a full contract, or returns null when there are no
        /// children.
        /// </summary>
        public static CustomListDataContract<ViewModelDataContract> Transform( NodeBase<ViewModelModelValueNode> models)
        {
            CustomListDataContract<ViewModelDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<ViewModelDataContract>();
                dcs.Items = new CustomList<ViewModelDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }


            return dcs;
        }
        /// <summary>
        /// Create contract: same identity and values as the full contract, without audit data or a
        /// version number.
        /// </summary>
        public static ViewModelCreateDataContract TransformToCreate(ViewModelModel model)
        {
            ViewModelCreateDataContract dc = null;
            if (model != null)
            {
                dc = new ViewModelCreateDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.Values != null)
                     dc.Values = TransformToCUDList(model.Values);
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
            }
            return dc;
        }
        /// <summary>
        /// Converts every child into a create contract, or returns null when the tree is null or
        /// has no children.
        /// </summary>
        public static CustomListDataContract<ViewModelCreateDataContract> TransformToCreate( NodeBase<ViewModelModelValueNode> models)
        {
            CustomListDataContract<ViewModelCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<ViewModelCreateDataContract>();
                dcs.Items = new CustomList<ViewModelCreateDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(node.Value));
                }
            }


            return dcs;
        }
        /// <summary>
        /// Update contract: identity and values as for create, plus the version number when the
        /// model has one.
        /// </summary>
        public static ViewModelUpdateDataContract TransformToUpdate(ViewModelModel model)
        {
            ViewModelUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new ViewModelUpdateDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.Values != null)
                     dc.Values = TransformToCUDList(model.Values);
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
                // VersionNumber is copied only when set, so an unset version leaves the contract
                // default in place.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    dc.VersionNumber = model.VersionNumber.Value.Value;
            }
            return dc;
        }
        /// <summary>
        /// Converts every child into an update contract, or returns null for a missing or childless
        /// tree.
        /// </summary>
        public static CustomListDataContract<ViewModelUpdateDataContract> TransformToUpdate( NodeBase<ViewModelModelValueNode> models)
        {
            CustomListDataContract<ViewModelUpdateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<ViewModelUpdateDataContract>();
                dcs.Items = new CustomList<ViewModelUpdateDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(node.Value));
                }
            }


            return dcs;
        }


        /// <summary>
        /// Fills a model from a full contract, merging nested values into the model's existing
        /// value tree instead of replacing it.
        /// </summary>
        public static ViewModelModel Transform(ViewModelModel model,ViewModelDataContract dc)
        {                 
            if (dc != null)
            {
                if (model == null)
                    model = new ViewModelModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                // When the contract has no values, the model's current values and their baseline
                // are left unchanged.
                if (dc.Values != null)
                {
                    // The list Transform overload for the contract's Values type merges these
                    // entries by InternalUID into the tree already held by model.Values.
                    model.Values.Value = Transform(model.Values.Value, dc.Values);
                    model.Values.OriginalValue = model.Values.Value;
                }

                // Copies audit data back onto the model, mirroring the model-to-contract step that
                // fills the full contract's audit fields.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }
        /// <summary>
        /// Merges full contracts into a tree of models. Matching InternalUIDs update in place and
        /// the rest are appended as new nodes.
        /// </summary>
        public static NodeBase<ViewModelModelValueNode> Transform(NodeBase<ViewModelModelValueNode> list, CustomListDataContract<ViewModelDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<ViewModelModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new ViewModelModelValueNode(model));
                        models.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(models[dc.InternalUID], dc);
                }

            }

            return list;
        }

        /// <summary>
        /// Fills a model from a create contract, like the full-contract overload but without
        /// copying audit data.
        /// </summary>
        public static ViewModelModel Transform(ViewModelModel model,ViewModelCreateDataContract dc)
        {                 
            if (dc != null)
            {
                if (model == null)
                    model = new ViewModelModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.Values != null)
                {
                    model.Values.Value = Transform(model.Values.Value, dc.Values);
                    model.Values.OriginalValue = model.Values.Value;
                }
            }
            return model;
        }
        /// <summary>
        /// Merges create contracts into a model tree with the same InternalUID matching, page flag
        /// copy and append rules.
        /// </summary>
        public static NodeBase<ViewModelModelValueNode> Transform(NodeBase<ViewModelModelValueNode> list, CustomListDataContract<ViewModelCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<ViewModelModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new ViewModelModelValueNode(model));
                        models.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(models[dc.InternalUID], dc);
                }

            }

            return list;
        }
    } 
}

/*
 * Converts home-page alert dismissal data between the MVC model tree and the service data
 * contracts, in both directions, with one variant each for read, update and create contracts.
 * Turning models into contracts walks a node's children, converts each child's model on its own
 * and collects the results in child order. Turning contracts back into models fills one model and
 * marks each loaded value as its original. For a whole list, it merges contracts into an existing
 * tree by InternalUID, updating matching models in place and appending new ones. Each single-item
 * method returns null for a null input rather than throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Alerts;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models
{
    public static partial class AlertsModelsAdapter
    {
        #region Alerts

        #region [ Service ] Transformers

        #region Read Operations

        /// <summary>
        /// Packs every child node's model into a read contract list, in child order. A null tree or
        /// a tree without children gives null, not an empty list, so callers must check the result
        /// before touching Items.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Alerts.HomePageAlertDismissDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Alerts.Models.HomePageAlertDismissModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Alerts.HomePageAlertDismissDataContract> dcs = null;
            if (models != null &&
                models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Alerts.HomePageAlertDismissDataContract>();
                // Items is created here, so the list is never handed back with a null Items once
                // there is at least one child.
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Alerts.HomePageAlertDismissDataContract>();
                foreach (var treeNode in models.ChildNodes)
                {
                    // Each child's model goes through the one-argument Transform overload. A null
                    // model therefore adds whatever that overload returns for null, and the item
                    // count always equals the child count.
                    dcs.Items.Add(AlertsModelsAdapter.Transform(treeNode.Value));
                }
            }
            return dcs;
        }

        #endregion

        #region Update Operations

        /// <summary>
        /// Builds an update contract from one model, copying only the fields whose wrapper exists
        /// and reports HasValue. Unset fields keep the contract's defaults. This variant also
        /// carries VersionNumber, which the create variant does not.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Alerts.HomePageAlertDismissUpdateDataContract TransformToUpdate(Fenlalio.CommonLibrary.MvcBase.Alerts.Models.HomePageAlertDismissModel model)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Alerts.HomePageAlertDismissUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Alerts.HomePageAlertDismissUpdateDataContract();
                if (model != null)
                {
                    // InternalUID is copied unconditionally. It is the key the list merge later
                    // uses to match contracts back to models.
                    dc.InternalUID = model.InternalUID;
                }
                if (model.HomePageAlertId != null && model.HomePageAlertId.HasValue)
                {
                    // HomePageAlertId, Id and VersionNumber are unwrapped twice (wrapper, then
                    // inner value). UserCode and CompanyCode are unwrapped once.
                    dc.HomePageAlertId = model.HomePageAlertId.Value.Value;
                }
                if (model.UserCode != null && model.UserCode.HasValue)
                {
                    dc.UserCode = model.UserCode.Value;
                }
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    // VersionNumber travels only on updates. Leaving it unset sends the contract's
                    // default value instead of the model's.
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Same shape as the read list conversion. Null or childless input gives null, and each
        /// child's model is passed to the single-model TransformToUpdate above.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Alerts.HomePageAlertDismissUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Alerts.Models.HomePageAlertDismissModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Alerts.HomePageAlertDismissUpdateDataContract> dcs = null;
            if (models != null &&
                models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Alerts.HomePageAlertDismissUpdateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Alerts.HomePageAlertDismissUpdateDataContract>();
                foreach (var treeNode in models.ChildNodes)
                {
                    dcs.Items.Add(AlertsModelsAdapter.TransformToUpdate(treeNode.Value));
                }
            }
            return dcs;
        }
        #endregion

        #region Create Operations

        /// <summary>
        /// Builds a create contract from one model under the same copy-if-HasValue rule as the
        /// update variant. VersionNumber is not copied, so a create contract never carries one from
        /// the model.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Alerts.HomePageAlertDismissCreateDataContract TransformToCreate(Fenlalio.CommonLibrary.MvcBase.Alerts.Models.HomePageAlertDismissModel model)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Alerts.HomePageAlertDismissCreateDataContract dc = null;
            if (model != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Alerts.HomePageAlertDismissCreateDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.HomePageAlertId != null && model.HomePageAlertId.HasValue)
                {
                    dc.HomePageAlertId = model.HomePageAlertId.Value.Value;
                }
                if (model.UserCode != null && model.UserCode.HasValue)
                {
                    dc.UserCode = model.UserCode.Value;
                }
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    // Id is copied when set, so a model with a known Id passes it into the create
                    // contract as well.
                    dc.Id = model.Id.Value.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// List form of TransformToCreate. Null or childless input gives null, and otherwise each
        /// child's model is converted in child order.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Alerts.HomePageAlertDismissCreateDataContract> TransformToCreate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Alerts.Models.HomePageAlertDismissModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Alerts.HomePageAlertDismissCreateDataContract> dcs = null;
            if (models != null &&
                models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Alerts.HomePageAlertDismissCreateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Alerts.HomePageAlertDismissCreateDataContract>();
                foreach (var treeNode in models.ChildNodes)
                {
                    dcs.Items.Add(AlertsModelsAdapter.TransformToCreate(treeNode.Value));
                }
            }
            return dcs;
        }
        #endregion
        #endregion

        #region [ Service ] Adapters

        #region Read Operations

        /// <summary>
        /// Fills a model from a read contract, creating a new model when none is given. A null
        /// contract returns the model untouched, which may be null. The fields are written through
        /// their wrappers, so the Id, HomePageAlertId, UserCode and CompanyCode wrappers must be
        /// non-null on the model used.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcBase.Alerts.Models.HomePageAlertDismissModel Transform(Fenlalio.CommonLibrary.MvcBase.Alerts.Models.HomePageAlertDismissModel model, Fenlalio.CommonLibrary.Services.Contracts.Alerts.HomePageAlertDismissDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new Fenlalio.CommonLibrary.MvcBase.Alerts.Models.HomePageAlertDismissModel();
                }
                // InternalUID is overwritten from the contract. A model reused for a different
                // contract takes on that contract's identity.
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                // OriginalValue is set from the freshly assigned Value, so right after loading,
                // each field's Value and OriginalValue hold the same contract value.
                model.Id.OriginalValue = model.Id.Value;

                model.HomePageAlertId.Value = dc.HomePageAlertId;
                model.HomePageAlertId.OriginalValue = model.HomePageAlertId.Value;

                model.UserCode.Value = dc.UserCode;
                model.UserCode.OriginalValue = model.UserCode.Value;

                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;

                // Only the read path fills audit data. The update and create adapters below do not
                // call FillModelAudit.
                ModelAdapterHelper.FillModelAudit(model, dc);

            }
            return model;
        }

        /// <summary>
        /// Merges a page of read contracts into a tree, keyed by InternalUID. Example: the tree
        /// holds A and B and the contracts are B' and C. B's model is refilled in place from B', C
        /// is appended as a new node, and A is left as it was. A null or empty contract list
        /// returns the tree unchanged, even if that tree is null.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Alerts.Models.HomePageAlertDismissModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Alerts.Models.HomePageAlertDismissModelValueNode> list,
              Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Alerts.HomePageAlertDismissDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Alerts.Models.HomePageAlertDismissModelValueNode>();
                }
                // The paging flag is copied only when at least one contract arrived. An empty page
                // leaves the earlier HasMoreChildNodes value as it was.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if two existing children share an InternalUID. It reads each
                // node's Value.InternalUID, so every existing child needs a non-null model.
                Dictionary<Guid, Fenlalio.CommonLibrary.MvcBase.Alerts.Models.HomePageAlertDismissModel> dc_uid_model = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!dc_uid_model.ContainsKey(dc.InternalUID))
                    {
                        var model = AlertsModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new HomePageAlertDismissModelValueNode(model));
                        // Registering the new model means a later contract with the same
                        // InternalUID in this batch updates it instead of adding a second node.
                        // With duplicates, the last contract's values win.
                        dc_uid_model.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is changed in place, so the node keeps its position
                        // and object identity in the tree.
                        AlertsModelsAdapter.Transform(dc_uid_model[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion

        #region Update Operations

        /// <summary>
        /// Refills a model from an update contract, in the same way as the read adapter but with
        /// VersionNumber as well and without audit data. A null contract returns the model as
        /// passed.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcBase.Alerts.Models.HomePageAlertDismissModel Transform(Fenlalio.CommonLibrary.MvcBase.Alerts.Models.HomePageAlertDismissModel model, Fenlalio.CommonLibrary.Services.Contracts.Alerts.HomePageAlertDismissUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new Fenlalio.CommonLibrary.MvcBase.Alerts.Models.HomePageAlertDismissModel();
                }
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.HomePageAlertId.Value = dc.HomePageAlertId;
                model.HomePageAlertId.OriginalValue = model.HomePageAlertId.Value;

                model.UserCode.Value = dc.UserCode;
                model.UserCode.OriginalValue = model.UserCode.Value;

                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;

                model.VersionNumber.Value = dc.VersionNumber;
                // Resetting OriginalValue after the version is written makes the returned version
                // the model's new baseline.
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Update counterpart of the list merge. Existing models are matched by InternalUID and
        /// refilled through the update adapter, unknown ones are appended, and nothing is removed.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Alerts.Models.HomePageAlertDismissModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Alerts.Models.HomePageAlertDismissModelValueNode> list,
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Alerts.HomePageAlertDismissUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Alerts.Models.HomePageAlertDismissModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The dictionary is built from the tree's current children before the loop, so its
                // key rules match the read merge: a duplicate InternalUID among existing children
                // throws here.
                Dictionary<Guid, Fenlalio.CommonLibrary.MvcBase.Alerts.Models.HomePageAlertDismissModel> dc_uid_model = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!dc_uid_model.ContainsKey(dc.InternalUID))
                    {
                        var model = AlertsModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new HomePageAlertDismissModelValueNode(model));
                        // Adding the new model to the dictionary keeps a repeated InternalUID
                        // within the batch from creating two nodes.
                        dc_uid_model.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        AlertsModelsAdapter.Transform(dc_uid_model[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion

        #region Create Operations

        /// <summary>
        /// Refills a model from a create contract. Only identity, Id, HomePageAlertId, UserCode and
        /// CompanyCode are written. VersionNumber and audit data on the model are left untouched,
        /// or at a new model's defaults.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcBase.Alerts.Models.HomePageAlertDismissModel Transform(Fenlalio.CommonLibrary.MvcBase.Alerts.Models.HomePageAlertDismissModel model, Fenlalio.CommonLibrary.Services.Contracts.Alerts.HomePageAlertDismissCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new Fenlalio.CommonLibrary.MvcBase.Alerts.Models.HomePageAlertDismissModel();
                }
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.HomePageAlertId.Value = dc.HomePageAlertId;
                model.HomePageAlertId.OriginalValue = model.HomePageAlertId.Value;

                model.UserCode.Value = dc.UserCode;
                model.UserCode.OriginalValue = model.UserCode.Value;

                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
            }
            return model;
        }

        /// <summary>
        /// Create counterpart of the list merge, with the same InternalUID matching, in-place
        /// updates and append-only behaviour. Null or empty contract lists return the tree
        /// unchanged.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Alerts.Models.HomePageAlertDismissModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Alerts.Models.HomePageAlertDismissModelValueNode> list,
              Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Alerts.HomePageAlertDismissCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Alerts.Models.HomePageAlertDismissModelValueNode>();
                }
                // HasMoreEntities is taken from this batch even though create results are merged
                // through the same paging flag as reads.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, Fenlalio.CommonLibrary.MvcBase.Alerts.Models.HomePageAlertDismissModel> dc_uid_model = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!dc_uid_model.ContainsKey(dc.InternalUID))
                    {
                        var model = AlertsModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new HomePageAlertDismissModelValueNode(model));
                        dc_uid_model.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // A matching existing model is refilled in place through the create
                        // adapter above. Its tree node is not replaced.
                        AlertsModelsAdapter.Transform(dc_uid_model[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion
        #endregion

        #endregion
    }
}

/*
 * Converts key/int-pair models, held as child nodes of a NodeBase tree, to and from their read,
 * create and update data contracts, and builds starred-object search parameter contracts from
 * their model. Outbound methods copy a model field only when its field object exists and reports a
 * value, and they gather per-item results into a CustomListDataContract. A missing or childless
 * node set yields null rather than an empty list. Inbound methods write each contract value into
 * both Value and OriginalValue, so a freshly loaded model shows no pending change. The list-merge
 * overloads match incoming contracts to existing nodes by InternalUID, updating matches in place
 * and appending the rest.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models {

    /// <summary>
    /// CommonModelsAdapter class. All methods are referred as Transform.
    /// OneToAnother transformations - support for models and data contracts are provided.
    /// </summary>
    public static partial class CommonModelsAdapter {

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes. Otherwise
        /// each child's Value is passed to the Transform overload that takes a single
        /// KeyValueIntPairModel, and the results are kept in child order.
        /// </summary>
        public static CustomListDataContract<KeyValueIntPairDataContract> Transform(NodeBase<KeyValueIntPairModelValueNode> models) {
            CustomListDataContract<KeyValueIntPairDataContract> dcs = null;

            if (models != null && models.HasChildNodes) {
                dcs = new CustomListDataContract<KeyValueIntPairDataContract>();
                dcs.Items = new CustomList<KeyValueIntPairDataContract>();
                foreach (KeyValueIntPairModelValueNode node in models.ChildNodes) {
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Returns null for a null model. A field without a value leaves the matching contract
        /// property at its default. Id goes through an extra .Value, unwrapping the field's held
        /// value once more, while Key and Value take the field's Value directly.
        /// </summary>
        public static KeyValueIntPairCreateDataContract TransformToCreate(KeyValueIntPairModel model) {
            KeyValueIntPairCreateDataContract dc = null;

            if (model != null) {
                dc = new KeyValueIntPairCreateDataContract();

                if (model != null) {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.Key != null && model.Key.HasValue) {
                    dc.Key = model.Key.Value;
                }
                if (model.Value != null && model.Value.HasValue) {
                    dc.Value = model.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue) {
                    dc.Id = model.Id.Value.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Follows the same null and empty rules as the read-contract list overload. A child node
        /// whose Value is null yields null from TransformToCreate, and that null is passed to Add
        /// as an entry.
        /// </summary>
        public static CustomListDataContract<KeyValueIntPairCreateDataContract> TransformToCreate(NodeBase<KeyValueIntPairModelValueNode> models) {
            CustomListDataContract<KeyValueIntPairCreateDataContract> dcs = null;

            if (models != null && models.HasChildNodes) {
                dcs = new CustomListDataContract<KeyValueIntPairCreateDataContract>();
                dcs.Items = new CustomList<KeyValueIntPairCreateDataContract>();
                foreach (KeyValueIntPairModelValueNode node in models.ChildNodes) {
                    dcs.Items.Add(TransformToCreate(node.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Copies the same fields as TransformToCreate, plus VersionNumber, and returns null for a
        /// null model.
        /// </summary>
        public static KeyValueIntPairUpdateDataContract TransformToUpdate(KeyValueIntPairModel model) {
            KeyValueIntPairUpdateDataContract dc = null;

            if (model != null) {
                dc = new KeyValueIntPairUpdateDataContract();

                if (model != null) {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.Key != null && model.Key.HasValue) {
                    dc.Key = model.Key.Value;
                }
                if (model.Value != null && model.Value.HasValue) {
                    dc.Value = model.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue) {
                    dc.Id = model.Id.Value.Value;
                }
                // VersionNumber is unwrapped twice like Id. When it is absent, the update contract
                // keeps its default version number.
                if (model.VersionNumber != null && model.VersionNumber.HasValue) {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return dc;
        }

        public static CustomListDataContract<KeyValueIntPairUpdateDataContract> TransformToUpdate(NodeBase<KeyValueIntPairModelValueNode> models) {
            CustomListDataContract<KeyValueIntPairUpdateDataContract> dcs = null;

            if (models != null && models.HasChildNodes) {
                dcs = new CustomListDataContract<KeyValueIntPairUpdateDataContract>();
                dcs.Items = new CustomList<KeyValueIntPairUpdateDataContract>();
                foreach (KeyValueIntPairModelValueNode node in models.ChildNodes) {
                    dcs.Items.Add(TransformToUpdate(node.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Fills model from a read contract and creates a new model when model is null. When dc is
        /// null, the model is returned untouched, so the result may be null. Id, Key and Value are
        /// dereferenced directly, so these field objects must exist on the model.
        /// </summary>
        public static KeyValueIntPairModel Transform(KeyValueIntPairModel model, KeyValueIntPairDataContract dc) {
            if (dc != null) {
                if (model == null) {
                    model = new KeyValueIntPairModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Key.Value = dc.Key;
                model.Key.OriginalValue = model.Key.Value;
                // Value is written only when the contract's nullable Value has one. Otherwise an
                // existing model keeps its previous Value and OriginalValue.
                if (dc.Value.HasValue) {
                    model.Value.Value = dc.Value;
                    model.Value.OriginalValue = model.Value.Value;
                }

                // Audit data goes through ModelAdapterHelper.FillModelAudit. Of the three
                // single-model inbound overloads, only this read-contract one does so.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Merges contracts into the node list and returns it. When dcs is null or empty, list
        /// comes back unchanged and may be null, and HasMoreChildNodes is left as it was.
        /// </summary>
        public static NodeBase<KeyValueIntPairModelValueNode> Transform(NodeBase<KeyValueIntPairModelValueNode> list, CustomListDataContract<KeyValueIntPairDataContract> dcs) {
            if (dcs != null && dcs.Count > 0) {
                if (list == null) {
                    list = new NodeBase<KeyValueIntPairModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws when two existing nodes share an InternalUID, so existing
                // children must have distinct ids.
                Dictionary<Guid, KeyValueIntPairModel> nodes = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (KeyValueIntPairDataContract dc in dcs.Items) {
                    // Example: the list holds A and dcs holds A, B, B. A is updated in place, the
                    // first B is appended as a new node, and the second B updates that new model
                    // instead of adding another node.
                    if (!nodes.ContainsKey(dc.InternalUID)) {
                        KeyValueIntPairModel model = Transform((KeyValueIntPairModel)null, dc);
                        list.AddChildNode(new KeyValueIntPairModelValueNode(model));
                        // Registering the new model here is what turns a repeated InternalUID
                        // later in the same batch into an update rather than a second node.
                        nodes.Add(dc.InternalUID, model);
                    }
                    else {
                        // Existing nodes with no matching contract are kept, because the merge
                        // never removes children.
                        Transform(nodes[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Mirrors the read-contract overload: it creates a model when none is given and returns
        /// the input unchanged when dc is null. It sets no audit data.
        /// </summary>
        public static KeyValueIntPairModel Transform(KeyValueIntPairModel model, KeyValueIntPairCreateDataContract dc) {
            if (dc != null) {
                if (model == null) {
                    model = new KeyValueIntPairModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Key.Value = dc.Key;
                model.Key.OriginalValue = model.Key.Value;
                if (dc.Value.HasValue) {
                    model.Value.Value = dc.Value;
                    model.Value.OriginalValue = model.Value.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// Uses the same InternalUID merge as the read-contract list overload, calling the
        /// create-contract single-model Transform for each item.
        /// </summary>
        public static NodeBase<KeyValueIntPairModelValueNode> Transform(NodeBase<KeyValueIntPairModelValueNode> list, CustomListDataContract<KeyValueIntPairCreateDataContract> dcs) {
            if (dcs != null && dcs.Count > 0) {
                if (list == null) {
                    list = new NodeBase<KeyValueIntPairModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, KeyValueIntPairModel> nodes = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (KeyValueIntPairCreateDataContract dc in dcs.Items) {
                    if (!nodes.ContainsKey(dc.InternalUID)) {
                        KeyValueIntPairModel model = Transform((KeyValueIntPairModel)null, dc);
                        list.AddChildNode(new KeyValueIntPairModelValueNode(model));
                        nodes.Add(dc.InternalUID, model);
                    }
                    else {
                        Transform(nodes[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Also sets VersionNumber, in addition to the fields the read and create overloads fill.
        /// It creates a model when model is null and returns the input unchanged for a null dc.
        /// </summary>
        public static KeyValueIntPairModel Transform(KeyValueIntPairModel model, KeyValueIntPairUpdateDataContract dc) {
            if (dc != null) {
                if (model == null) {
                    model = new KeyValueIntPairModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Key.Value = dc.Key;
                model.Key.OriginalValue = model.Key.Value;
                if (dc.Value.HasValue) {
                    model.Value.Value = dc.Value;
                    model.Value.OriginalValue = model.Value.Value;
                }
                // VersionNumber is copied unconditionally, unlike Value, and its OriginalValue is
                // set too, so the model tracks the version it was loaded with.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Uses the same InternalUID merge, so duplicates within dcs update the node added earlier
        /// in the batch.
        /// </summary>
        public static NodeBase<KeyValueIntPairModelValueNode> Transform(NodeBase<KeyValueIntPairModelValueNode> list, CustomListDataContract<KeyValueIntPairUpdateDataContract> dcs) {
            if (dcs != null && dcs.Count > 0) {
                if (list == null) {
                    list = new NodeBase<KeyValueIntPairModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, KeyValueIntPairModel> nodes = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (KeyValueIntPairUpdateDataContract dc in dcs.Items) {
                    if (!nodes.ContainsKey(dc.InternalUID)) {
                        KeyValueIntPairModel model = Transform((KeyValueIntPairModel)null, dc);
                        list.AddChildNode(new KeyValueIntPairModelValueNode(model));
                        nodes.Add(dc.InternalUID, model);
                    }
                    else {
                        Transform(nodes[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        #region StarredObjectSearchQueryParametersModel
        /// <summary>
        /// Returns null for a null model. ClassName, CompanyCode and UserCode are each copied only
        /// when their field object exists and has a value, and missing ones stay at the contract's
        /// defaults.
        /// </summary>
        public static StarredObjectSearchQueryParametersDataContract Transform(StarredObjectSearchQueryParametersModel model) {
            StarredObjectSearchQueryParametersDataContract dc = null;

            if (model != null) {
                dc = new StarredObjectSearchQueryParametersDataContract();

                if (model != null) {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.ClassName != null && model.ClassName.HasValue) {
                    dc.ClassName = model.ClassName.Value;
                }
                if (model.CompanyCode != null && model.CompanyCode.HasValue) {
                    dc.CompanyCode = model.CompanyCode.Value;
                }
                if (model.UserCode != null && model.UserCode.HasValue) {
                    dc.UserCode = model.UserCode.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Returns null when models is null or childless. Otherwise each child's Value is converted
        /// in order by the single-model overload above.
        /// </summary>
        public static CustomListDataContract<StarredObjectSearchQueryParametersDataContract> Transform(NodeBase<StarredObjectSearchQueryParametersModelValueNode> models) {
            CustomListDataContract<StarredObjectSearchQueryParametersDataContract> dcs = null;

            if (models != null && models.HasChildNodes) {
                dcs = new CustomListDataContract<StarredObjectSearchQueryParametersDataContract>();
                dcs.Items = new CustomList<StarredObjectSearchQueryParametersDataContract>();
                foreach (StarredObjectSearchQueryParametersModelValueNode node in models.ChildNodes) {
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }
        #endregion
    }
}

/*
 * Converts key-list-value-pair and compatible-version data between view models and service data
 * contracts in both directions. Model-to-contract methods return null for a null model and copy
 * only those tracked fields whose HasValue is true, so any other contract field keeps its default.
 * The tree overloads walk a NodeBase's child nodes and emit one contract per child.
 * Contract-to-model methods fill a given model or create one, setting each tracked field's Value
 * and then copying it into OriginalValue. The list overloads merge contracts into an existing
 * NodeBase by InternalUID, and nested Values collections go through other Transform and
 * TransformToCUDList overloads of this class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        /// <summary>
        /// Builds an update contract from the model. For example, a model whose Key wrapper reports
        /// no value yields a contract with the default Key but still carries InternalUID, Id and
        /// VersionNumber when those are set.
        /// </summary>
        public static KeyListValuePairUpdateDataContract TransformToUpdate(KeyListValuePairModel model)
        {
            KeyListValuePairUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new KeyListValuePairUpdateDataContract();
                if (model != null) { dc.InternalUID = model.InternalUID; }
                if (model.Key != null && model.Key.HasValue) { dc.Key = model.Key.Value; }

                // Values is converted whenever its wrapper is non-null; unlike Key, no HasValue
                // check is made here.
                if (model.Values != null) { dc.Values = TransformToCUDList(model.Values); }
                // HasValue is checked first because the second .Value unwraps the nullable held
                // inside the tracked field.
                if (model.Id != null && model.Id.HasValue) { dc.Id = model.Id.Value.Value; }
                if (model.VersionNumber != null && model.VersionNumber.HasValue) { dc.VersionNumber = model.VersionNumber.Value.Value; }

            }
            return dc;
        }
        
        /// <summary>
        /// Returns null rather than an empty list when the tree is null or has no child nodes. A
        /// child whose Value is null adds a null entry, since the single-model overload returns
        /// null for it.
        /// </summary>
        public static CustomListDataContract<KeyListValuePairUpdateDataContract> TransformToUpdate(NodeBase<KeyListValuePairModelValueNode> models)
        {
            CustomListDataContract<KeyListValuePairUpdateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<KeyListValuePairUpdateDataContract>();
                dcs.Items = new CustomList<KeyListValuePairUpdateDataContract>();
                foreach (KeyListValuePairModelValueNode model in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(model.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// When dc is null the model argument comes back untouched, which may be null. The model's
        /// Id, Key and Values wrappers are dereferenced without checks.
        /// </summary>
        public static KeyListValuePairModel Transform(KeyListValuePairModel model, KeyListValuePairDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                { model = new KeyListValuePairModel(); }

                model.InternalUID = dc.InternalUID;

                // Value is set before OriginalValue so both end up holding the same loaded value.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Key.Value = dc.Key;
                model.Key.OriginalValue = model.Key.Value;

                // The model's current nested Values are passed in, so the nested conversion can
                // merge into them instead of starting from nothing.
                model.Values.Value = Transform(model.Values.Value, dc.Values);
                model.Values.OriginalValue = model.Values.Value;


                // Audit fields are filled only for this full contract; the create and update
                // overloads below do not call it.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;

        }

        /// <summary>
        /// Merges a batch of contracts into the tree and returns it; with a null or empty batch the
        /// tree is returned as given, possibly null, and HasMoreChildNodes is not touched.
        /// </summary>
        public static NodeBase<KeyListValuePairModelValueNode> Transform(NodeBase<KeyListValuePairModelValueNode> list, CustomListDataContract<KeyListValuePairDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                { list = new NodeBase<KeyListValuePairModelValueNode>(); }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if two existing child nodes share an InternalUID. Nodes with
                // no matching contract stay in the tree, since nothing here removes them.
                Dictionary<Guid, KeyListValuePairModel> internalUIDToModelMap = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (KeyListValuePairDataContract dc in dcs.Items)
                {
                    if (!internalUIDToModelMap.ContainsKey(dc.InternalUID))
                    {
                        KeyListValuePairModel model = Transform(null, dc);
                        list.AddChildNode(new KeyListValuePairModelValueNode(model));
                        // Recording the new model keeps a repeated InternalUID within the same
                        // batch from adding a second node. For contracts A, B, A into an empty
                        // tree, two nodes are added and the second A is written over the first A's
                        // model.
                        internalUIDToModelMap.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // An existing model is updated in place, so the node holding it is reused
                        // rather than replaced.
                        Transform(internalUIDToModelMap[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }



        /// <summary>
        /// Same field mapping as the full-contract overload, but no audit data is filled.
        /// </summary>
        public static KeyListValuePairModel Transform(KeyListValuePairModel model, KeyListValuePairCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                { model = new KeyListValuePairModel(); }

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Key.Value = dc.Key;
                model.Key.OriginalValue = model.Key.Value;

                model.Values.Value = Transform(model.Values.Value, dc.Values);
                model.Values.OriginalValue = model.Values.Value;



            }

            return model;

        }       

        /// <summary>
        /// Same InternalUID merge as the full-contract list overload, using the create mapping for
        /// each item.
        /// </summary>
        public static NodeBase<KeyListValuePairModelValueNode> Transform(NodeBase<KeyListValuePairModelValueNode> list, CustomListDataContract<KeyListValuePairCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                { list = new NodeBase<KeyListValuePairModelValueNode>(); }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, KeyListValuePairModel> internalUIDToModelMap = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (KeyListValuePairCreateDataContract dc in dcs.Items)
                {
                    if (!internalUIDToModelMap.ContainsKey(dc.InternalUID))
                    {
                        KeyListValuePairModel model = Transform(null, dc);
                        list.AddChildNode(new KeyListValuePairModelValueNode(model));
                        internalUIDToModelMap.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(internalUIDToModelMap[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }



        /// <summary>
        /// Like the create mapping, plus VersionNumber, whose Value and OriginalValue are both
        /// taken from the contract.
        /// </summary>
        public static KeyListValuePairModel Transform(KeyListValuePairModel model, KeyListValuePairUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                { model = new KeyListValuePairModel(); }

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Key.Value = dc.Key;
                model.Key.OriginalValue = model.Key.Value;

                model.Values.Value = Transform(model.Values.Value, dc.Values);
                model.Values.OriginalValue = model.Values.Value;

                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;


            }

            return model;

        }

        /// <summary>
        /// Same InternalUID merge as the other list overloads, using the update mapping for each
        /// item.
        /// </summary>
        public static NodeBase<KeyListValuePairModelValueNode> Transform(NodeBase<KeyListValuePairModelValueNode> list, CustomListDataContract<KeyListValuePairUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                { list = new NodeBase<KeyListValuePairModelValueNode>(); }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, KeyListValuePairModel> internalUIDToModelMap = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (KeyListValuePairUpdateDataContract dc in dcs.Items)
                {
                    if (!internalUIDToModelMap.ContainsKey(dc.InternalUID))
                    {
                        KeyListValuePairModel model = Transform(null, dc);
                        list.AddChildNode(new KeyListValuePairModelValueNode(model));
                        internalUIDToModelMap.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(internalUIDToModelMap[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Builds the full contract for a compatible version and returns null for a null model.
        /// Fields without a value keep the contract defaults.
        /// </summary>
        public static CompatibleVersionDataContract Transform(CompatibleVersionModel model)
        {
            CompatibleVersionDataContract dc = null;
            if (model != null)
            {
                dc = new CompatibleVersionDataContract();
                if (model != null) { dc.InternalUID = model.InternalUID; }
                if (model.VersionLabel != null && model.VersionLabel.HasValue) { dc.VersionLabel = model.VersionLabel.Value; }
                if (model.DownloadLink != null && model.DownloadLink.HasValue) { dc.DownloadLink = model.DownloadLink.Value; }
                if (model.Id != null && model.Id.HasValue) { dc.Id = model.Id.Value.Value; }

                // Audit data flows here from the model onto the contract, the reverse direction of
                // FillModelAudit used when loading key-list models.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// Returns null when the tree is null or childless; otherwise one contract per child node,
        /// in the order ChildNodes yields them.
        /// </summary>
        public static CustomListDataContract<CompatibleVersionDataContract> Transform(NodeBase<CompatibleVersionModelValueNode> models)
        {
            CustomListDataContract<CompatibleVersionDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<CompatibleVersionDataContract>();
                dcs.Items = new CustomList<CompatibleVersionDataContract>();
                foreach (CompatibleVersionModelValueNode model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Same copying as the full contract but without audit data, since only the full-contract
        /// overload calls FillAuditData.
        /// </summary>
        public static CompatibleVersionCreateDataContract TransformToCreate(CompatibleVersionModel model)
        {
            CompatibleVersionCreateDataContract dc = null;
            if (model != null)
            {
                dc = new CompatibleVersionCreateDataContract();
                if (model != null) { dc.InternalUID = model.InternalUID; }
                if (model.VersionLabel != null && model.VersionLabel.HasValue) { dc.VersionLabel = model.VersionLabel.Value; }
                if (model.DownloadLink != null && model.DownloadLink.HasValue) { dc.DownloadLink = model.DownloadLink.Value; }
                if (model.Id != null && model.Id.HasValue) { dc.Id = model.Id.Value.Value; }
                
            }
            return dc;
        }

        /// <summary>
        /// Mirrors the full-contract list overload: null for an empty or null tree, otherwise one
        /// create contract per child.
        /// </summary>
        public static CustomListDataContract<CompatibleVersionCreateDataContract> TransformToCreate(NodeBase<CompatibleVersionModelValueNode> models)
        {
            CustomListDataContract<CompatibleVersionCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<CompatibleVersionCreateDataContract>();
                dcs.Items = new CustomList<CompatibleVersionCreateDataContract>();
                foreach (CompatibleVersionModelValueNode model in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(model.Value));
                }
            }
            return dcs;
        }
    }
}

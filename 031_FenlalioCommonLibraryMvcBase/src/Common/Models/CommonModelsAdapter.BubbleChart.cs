/*
 * Converts bubble chart view models to and from the create, update and read data contracts. In the
 * outgoing direction, each wrapped model value goes into a new contract only when it is set; an
 * unset value leaves the contract's default in place. In the incoming direction, each contract
 * value is written into a model (a new one if none is given), and OriginalValue is set equal to
 * Value. The list overloads merge contracts into an existing node tree by InternalUID. Matching
 * nodes are updated in place, and new ones are appended. Nested Items go through the adapter's
 * other list overloads in the same way.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        #region TransformToCUD

        /// <summary>
        /// Returns null for a null model. Each wrapper is copied only when it exists and HasValue
        /// is true. That guard is what makes the double Value unwrap safe to reach, so an unset
        /// field keeps the contract's default.
        /// </summary>
        public static BubbleChartCreateDataContract TransformToCreate(BubbleChartModel model)
        {
            BubbleChartCreateDataContract dc = null;
            if (model != null)
            {
                dc = new BubbleChartCreateDataContract();
                
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if (model.DiameterMax != null && model.DiameterMax.HasValue)
                {
                    // Example: if DiameterMax holds a value but DiameterMin is empty, only
                    // dc.DiameterMax is assigned, and dc.DiameterMin stays at the contract's
                    // default.
                    dc.DiameterMax = model.DiameterMax.Value.Value;
                }
                if (model.DiameterMin != null && model.DiameterMin.HasValue)
                {
                    dc.DiameterMin = model.DiameterMin.Value.Value;
                }
                if (model.Items != null)
                {
                    // A null Items leaves dc.Items unassigned. Otherwise the nested list is
                    // converted by the shared create/update list helper.
                    dc.Items = TransformToCUDList(model.Items);
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the tree is null or has no child nodes. Otherwise
        /// it adds one contract per child node, in child order. A child whose Value is null adds a
        /// null entry, because the single-model overload returns null for it.
        /// </summary>
        public static CustomListDataContract<BubbleChartCreateDataContract> TransformToCreate(NodeBase<BubbleChartModelValueNode> models)
        {
            CustomListDataContract<BubbleChartCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<BubbleChartCreateDataContract>();
                dcs.Items = new CustomList<BubbleChartCreateDataContract>();
                foreach (BubbleChartModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(node.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Same mapping as the create variant, except that it also carries VersionNumber, which the
        /// update contract has and the create contract lacks.
        /// </summary>
        public static BubbleChartUpdateDataContract TransformToUpdate(BubbleChartModel model)
        {
            BubbleChartUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new BubbleChartUpdateDataContract();
                
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if (model.DiameterMax != null && model.DiameterMax.HasValue)
                {
                    dc.DiameterMax = model.DiameterMax.Value.Value;
                }
                if (model.DiameterMin != null && model.DiameterMin.HasValue)
                {
                    dc.DiameterMin = model.DiameterMin.Value.Value;
                }
                if (model.Items != null)
                {
                    dc.Items = TransformToCUDList(model.Items);
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                // VersionNumber is copied only when set. A model without one leaves the contract's
                // default VersionNumber.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Mirrors the create list overload: null for a null or childless tree, otherwise one
        /// update contract per child node, in order.
        /// </summary>
        public static CustomListDataContract<BubbleChartUpdateDataContract> TransformToUpdate(NodeBase<BubbleChartModelValueNode> models)
        {
            CustomListDataContract<BubbleChartUpdateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<BubbleChartUpdateDataContract>();
                dcs.Items = new CustomList<BubbleChartUpdateDataContract>();
                foreach (BubbleChartModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(node.Value));
                }
            }
            return dcs;
        }

        #endregion

        /// <summary>
        /// A null dc returns the given model untouched, possibly null. Otherwise it fills the given
        /// model, or a new one, and returns that same instance. Each OriginalValue is set to the
        /// freshly loaded Value, so the two match after loading.
        /// </summary>
        public static BubbleChartModel Transform(BubbleChartModel model, BubbleChartDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new BubbleChartModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.DiameterMax.Value = dc.DiameterMax;
                model.DiameterMax.OriginalValue = model.DiameterMax.Value;
                model.DiameterMin.Value = dc.DiameterMin;
                model.DiameterMin.OriginalValue = model.DiameterMin.Value;
                if (dc.Items != null)
                {
                    // The current Items.Value is passed in, so nested nodes with matching
                    // InternalUIDs are updated in place rather than rebuilt. When dc.Items is
                    // null, the existing Items are kept as they are.
                    model.Items.Value = Transform(model.Items.Value, dc.Items);
                    model.Items.OriginalValue = model.Items.Value;
                }
                // Only the read-contract overload fills audit data. The create and update
                // overloads below skip this step.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// When dcs is null or empty, the list is returned as given, possibly null, and
        /// HasMoreChildNodes is left untouched. Nodes absent from dcs are never removed, so
        /// repeated calls accumulate pages of results.
        /// </summary>
        public static NodeBase<BubbleChartModelValueNode> Transform(NodeBase<BubbleChartModelValueNode> list, CustomListDataContract<BubbleChartDataContract> dcs)
        {

            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<BubbleChartModelValueNode>();
                }

                // Nastavi priznak, jestli existuje mozna dalsi data pro nacteni.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The lookup is built from the current child nodes. ToDictionary throws if two
                // existing nodes share an InternalUID, and it fails on a child whose Value is
                // null.
                Dictionary<Guid, BubbleChartModel> existing = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                BubbleChartModel model;
                foreach (BubbleChartDataContract dc in dcs.Items)
                {
                    // Example: the list holds A and B, and dcs holds B and C. B is updated in
                    // place, C is appended as a new node, and A stays.
                    if (!existing.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new BubbleChartModelValueNode(model));
                        // Recording the new model means a second contract with the same
                        // InternalUID later in dcs updates this node instead of adding a
                        // duplicate.
                        existing.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is ignored because a non-null model is filled in place
                        // and the same instance comes back.
                        Transform(existing[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Same field mapping as the read overload, but without audit data or VersionNumber. The
        /// create contract supplies neither.
        /// </summary>
        public static BubbleChartModel Transform(BubbleChartModel model, BubbleChartCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new BubbleChartModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.DiameterMax.Value = dc.DiameterMax;
                model.DiameterMax.OriginalValue = model.DiameterMax.Value;
                model.DiameterMin.Value = dc.DiameterMin;
                model.DiameterMin.OriginalValue = model.DiameterMin.Value;
                if (dc.Items != null)
                {
                    model.Items.Value = Transform(model.Items.Value, dc.Items);
                    model.Items.OriginalValue = model.Items.Value;
                }
            }

            return model;
        }

        /// <summary>
        /// Same merge as the read-contract list overload, keyed on InternalUID, with new models
        /// built by the create-contract single overload.
        /// </summary>
        public static NodeBase<BubbleChartModelValueNode> Transform(NodeBase<BubbleChartModelValueNode> list, CustomListDataContract<BubbleChartCreateDataContract> dcs)
        {

            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<BubbleChartModelValueNode>();
                }

                // Nastavi priznak, jestli existuje mozna dalsi data pro nacteni.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, BubbleChartModel> existing = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                BubbleChartModel model;
                foreach (BubbleChartCreateDataContract dc in dcs.Items)
                {
                    if (!existing.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new BubbleChartModelValueNode(model));
                        existing.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(existing[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Same mapping as the create overload, plus VersionNumber.
        /// </summary>
        public static BubbleChartModel Transform(BubbleChartModel model, BubbleChartUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new BubbleChartModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.DiameterMax.Value = dc.DiameterMax;
                model.DiameterMax.OriginalValue = model.DiameterMax.Value;
                model.DiameterMin.Value = dc.DiameterMin;
                model.DiameterMin.OriginalValue = model.DiameterMin.Value;
                if (dc.Items != null)
                {
                    model.Items.Value = Transform(model.Items.Value, dc.Items);
                    model.Items.OriginalValue = model.Items.Value;
                }
                // Unlike the outgoing direction, VersionNumber is assigned unconditionally, so the
                // model always takes the contract's value.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Same merge as the other list overloads, using the update-contract single overload for
        /// both new and existing entries.
        /// </summary>
        public static NodeBase<BubbleChartModelValueNode> Transform(NodeBase<BubbleChartModelValueNode> list, CustomListDataContract<BubbleChartUpdateDataContract> dcs)
        {

            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<BubbleChartModelValueNode>();
                }

                // Nastavi priznak, jestli existuje mozna dalsi data pro nacteni.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, BubbleChartModel> existing = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                BubbleChartModel model;
                foreach (BubbleChartUpdateDataContract dc in dcs.Items)
                {
                    if (!existing.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new BubbleChartModelValueNode(model));
                        existing.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(existing[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
    }
}

/*
 * Copies data between MVC tree-model objects and service data contracts for meta user attributes
 * and counters. Contract-to-model methods fill each value node's Value and OriginalValue with the
 * same contract value, so a freshly loaded model holds no pending edits. The list forms merge
 * incoming contracts into an existing node list keyed by InternalUID: matching models are updated
 * in place and unseen ones are appended, and the single-item Transform(null, dc) supplies the new
 * models. Model-to-contract methods build read, create or update contracts from a counter model,
 * copying a field only when its node is present and holds a value. Their list forms apply the
 * single-item conversion to each child node in order.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using System.Linq; // For ToDictionary.
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        // MetaUserAttribute.
        public static MetaUserAttributeModel Transform(MetaUserAttributeModel model, MetaUserAttributeUpdateDataContract dc)
        {
            // A null contract changes nothing and returns the model argument as given, so a null
            // model stays null.
            if (dc != null)
            {
                // Passing null asks for a new model, which is how the list merge builds entries
                // for InternalUIDs it has not seen.
                if (model == null)
                {
                    model = new MetaUserAttributeModel();
                }

                // Set data.
                model.InternalUID = dc.InternalUID;
                // Value and OriginalValue are set from the same source, so the field starts
                // unchanged; for example, an Id of 42 gives Value 42 and OriginalValue 42.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                model.ObjectClassName.Value = dc.ObjectClassName;
                model.ObjectClassName.OriginalValue = model.ObjectClassName.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Key.Value = dc.Key;
                model.Key.OriginalValue = model.Key.Value;
                // Text is copied only when the contract carries one, so a null Text keeps whatever
                // the model already held instead of clearing it.
                if (dc.Text != null)
                {
                    model.Text.Value = dc.Text;
                    model.Text.OriginalValue = model.Text.Value;
                }
                // Type and IsRequired are copied without a null check, so they always overwrite
                // the model's current values.
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                model.IsRequired.Value = dc.IsRequired;
                model.IsRequired.OriginalValue = model.IsRequired.Value;
                // As with Text, a null LimitedValues leaves the model's existing value in place.
                if (dc.LimitedValues != null)
                {
                    model.LimitedValues.Value = dc.LimitedValues;
                    model.LimitedValues.OriginalValue = model.LimitedValues.Value;
                }
                model.IsMultiSelection.Value = dc.IsMultiSelection;
                model.IsMultiSelection.OriginalValue = model.IsMultiSelection.Value;
                // Deleted is nullable, and an unset value leaves the model's Deleted node as it
                // was.
                if (dc.Deleted.HasValue)
                {
                    model.Deleted.Value = dc.Deleted;
                    model.Deleted.OriginalValue = model.Deleted.Value;
                }
                // The version number is copied here along with the other fields and is treated as
                // unchanged, like them.
                model.MetaObjectContextMetaUserAttributeId.Value = dc.MetaObjectContextMetaUserAttributeId;
                model.MetaObjectContextMetaUserAttributeId.OriginalValue = model.MetaObjectContextMetaUserAttributeId.Value;
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        // MetaUserAttribute List.
        public static NodeBase<MetaUserAttributeModelValueNode> Transform(NodeBase<MetaUserAttributeModelValueNode> list, CustomListDataContract<MetaUserAttributeUpdateDataContract> dcs)
        {

            // A null or empty batch returns the list argument untouched, possibly null, and leaves
            // its HasMoreChildNodes flag as it was.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<MetaUserAttributeModelValueNode>();
                }
                // The paging flag follows the latest batch, so merging a final page clears a flag
                // set by an earlier one.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Collection of InternalUIDs.
                Dictionary<Guid, MetaUserAttributeModel> ids = new Dictionary<Guid, MetaUserAttributeModel>(list.ToDictionary(o => o.Value.InternalUID, o => o.Value));
                MetaUserAttributeModel model;
                foreach (MetaUserAttributeUpdateDataContract dc in dcs.Items)
                {
                    // Each new model is added to the index as soon as it is created, so a repeated
                    // InternalUID later in the same batch updates that model instead of appending
                    // a second node; a batch holding A, then A again, yields one node carrying the
                    // second contract's values.
                    if (!ids.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new MetaUserAttributeModelValueNode(model));
                        ids.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is changed in place, so its node keeps its position
                        // in the list.
                        Transform(ids[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        #region Counter.

        #region Counter to CounterDataContract.

        /// <summary>
        /// Builds a read contract from a counter model and returns null for a null model; a field
        /// whose node is missing or holds no value keeps the contract's default.
        /// </summary>
        public static CounterDataContract Transform(CounterModel model)
        {
            CounterDataContract dc = null;
            if (model != null)
            {
                dc = new CounterDataContract();
                if (model != null) { dc.InternalUID = model.InternalUID; }

                // The node is cast to the generic value-node type to reach HasValue and Value, and
                // an empty node is skipped, so the contract field keeps its default.
                if ((model.Name != null) && ((model.Name as ValueNodeBase<String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>).HasValue))
                {
                    dc.Name = (model.Name as ValueNodeBase<String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>).Value;
                }

                if ((model.Value != null) && ((model.Value as ValueNodeBase<long?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>).HasValue))
                {
                    // The node holds a long?, and the nested Value unwraps it to the plain long
                    // the contract field takes.
                    dc.Value = (model.Value as ValueNodeBase<long?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>).Value.Value;
                }

                if ((model.Id != null) && ((model.Id as ValueNodeBase<long?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>).HasValue))
                {
                    dc.Id = (model.Id as ValueNodeBase<long?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>).Value.Value;
                }

                // Audit data is passed along only for this read contract; the create and update
                // conversions below never call FillAuditData.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        // Counter List to CounterDataContract List.
        public static CustomListDataContract<CounterDataContract> Transform(NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.CounterModelValueNode> models)
        {
            // A null list, or one without child nodes, yields null rather than an empty contract
            // list, so callers must check for null.
            CustomListDataContract<CounterDataContract> dcs = null;
            if (models != null)
            {
                if (models.HasChildNodes)
                {
                    dcs = new CustomListDataContract<CounterDataContract>();
                    dcs.Items = new CustomList<CounterDataContract>();

                    // Contracts are added in child-node order, one for each child, so positions in
                    // the result match positions in the tree.
                    foreach (CounterModelValueNode item in models.ChildNodes)
                    {
                        dcs.Items.Add(Transform(item.Value));
                    }
                }
            }
            return dcs;
        }

        #endregion

        #region Counter to CounterCreateDataContract.

        /// <summary>
        /// Follows the same field rules as the read conversion but carries no audit data and no
        /// version number.
        /// </summary>
        public static CounterCreateDataContract TransformToCreate(CounterModel model)
        {
            CounterCreateDataContract dc = null;
            if (model != null)
            {
                dc = new CounterCreateDataContract();
                if (model != null) { dc.InternalUID = model.InternalUID; }

                if ((model.Name != null) && ((model.Name as ValueNodeBase<String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>).HasValue))
                {
                    dc.Name = (model.Name as ValueNodeBase<String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>).Value;
                }

                if ((model.Value != null) && ((model.Value as ValueNodeBase<long?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>).HasValue))
                {
                    dc.Value = (model.Value as ValueNodeBase<long?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>).Value.Value;
                }

                if ((model.Id != null) && ((model.Id as ValueNodeBase<long?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>).HasValue))
                {
                    dc.Id = (model.Id as ValueNodeBase<long?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>).Value.Value;
                }

            }
            return dc;
        }

        // CounterModel List to CounterCreateDataContract List.
        public static CustomListDataContract<CounterCreateDataContract> TransformToCreate(NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.CounterModelValueNode> models)
        {
            // Returns null for a null or childless list, the same as the read list conversion.
            CustomListDataContract<CounterCreateDataContract> dcs = null;
            if (models != null)
            {
                if (models.HasChildNodes)
                {
                    dcs = new CustomListDataContract<CounterCreateDataContract>();
                    dcs.Items = new CustomList<CounterCreateDataContract>();

                    foreach (CounterModelValueNode item in models.ChildNodes)
                    {
                        // Each child goes through the single-item create conversion, and the
                        // result keeps the tree's order.
                        dcs.Items.Add(TransformToCreate(item.Value));
                    }
                }
            }
            return dcs;
        }

        #endregion

        #region Counter to CounterUpdateDataContract.

        /// <summary>
        /// The update contract repeats the create fields and adds VersionNumber from the model.
        /// </summary>
        public static CounterUpdateDataContract TransformToUpdate(CounterModel model)
        {
            CounterUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new CounterUpdateDataContract();
                if (model != null) { dc.InternalUID = model.InternalUID; }

                if ((model.Name != null) && ((model.Name as ValueNodeBase<String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>).HasValue))
                {
                    dc.Name = (model.Name as ValueNodeBase<String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>).Value;
                }

                if ((model.Value != null) && ((model.Value as ValueNodeBase<long?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>).HasValue))
                {
                    dc.Value = (model.Value as ValueNodeBase<long?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>).Value.Value;
                }

                if ((model.Id != null) && ((model.Id as ValueNodeBase<long?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>).HasValue))
                {
                    dc.Id = (model.Id as ValueNodeBase<long?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>).Value.Value;
                }

                // VersionNumber is an Int32? node and is copied only when it holds a value;
                // otherwise the contract keeps its default.
                if ((model.VersionNumber != null) && ((model.VersionNumber as ValueNodeBase<Int32?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>).HasValue))
                {
                    dc.VersionNumber = (model.VersionNumber as ValueNodeBase<Int32?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>).Value.Value;
                }

            }
            return dc;
        }

        // CounterModel List to CounterUpdateDataContract List.
        public static CustomListDataContract<CounterUpdateDataContract> TransformToUpdate(NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.CounterModelValueNode> models)
        {
            // A null or childless list yields null, the same as the other list conversions.
            CustomListDataContract<CounterUpdateDataContract> dcs = null;
            if (models != null)
            {
                if (models.HasChildNodes)
                {
                    dcs = new CustomListDataContract<CounterUpdateDataContract>();
                    dcs.Items = new CustomList<CounterUpdateDataContract>();

                    foreach (CounterModelValueNode item in models.ChildNodes)
                    {
                        // Each child goes through the single-item update conversion, and the
                        // result keeps the tree's order.
                        dcs.Items.Add(TransformToUpdate(item.Value));
                    }
                }
            }
            return dcs;
        }

        #endregion

        #region CounterDataContract to Counter.

        /// <summary>
        /// Unlike the Text field of the meta user attribute, Name and Value are copied
        /// unconditionally, so a null Name in the contract clears the model's name.
        /// </summary>
        public static CounterModel Transform(CounterModel model, CounterDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CounterModel();
                }

                // Set data.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;

                // The contract's Value is assigned to the node directly, and OriginalValue then
                // mirrors it, so the model starts unchanged.
                model.Value.Value = dc.Value;
                model.Value.OriginalValue = model.Value.Value;

                // Here call a function that copies additional audit properties from the DC to the model.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        // CounterDataContract List to Counter List.
        public static NodeBase<CounterModelValueNode> Transform(NodeBase<CounterModelValueNode> list, CustomListDataContract<CounterDataContract> dcs)
        {

            // An empty or null batch returns the list argument as given; otherwise the merge
            // follows the same rules as the meta user attribute list.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CounterModelValueNode>();
                }
                // The paging flag is overwritten by each non-empty batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Collection of InternalUIDs.
                Dictionary<Guid, CounterModel> uids = new Dictionary<Guid, CounterModel>(list.ToDictionary(o => o.Value.InternalUID, o => o.Value));
                // Holds either the newly built model or nothing; updates of existing entries use
                // the model already in the index.
                CounterModel model;
                foreach (CounterDataContract dc in dcs.Items)
                {
                    // A new model is added to the index right after it is appended, so a repeated
                    // InternalUID in the same batch reaches the update branch.
                    if (!uids.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new CounterModelValueNode(model));
                        uids.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The stored model is updated in place, and its node keeps its place in
                        // the list.
                        Transform(uids[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        #endregion

        #endregion
    }
}

/*
 * Copies meta user attribute data contracts from the service layer into MVC view models, either
 * one item at a time or merged into a tree node list. Each field is written to Value and then
 * mirrored to OriginalValue, so the two agree once a transform returns. The list overloads call
 * the single-item overload for each contract, matching existing children by InternalUID so that
 * repeated calls update models in place instead of adding duplicates. There are two parallel
 * pairs: one for the read contract, which also fills audit fields, and one for the create
 * contract, which does not.
 */
using System;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        #region [Meta User Attribute]

        /// <summary>
        /// Fills the given model from the contract, creating a model when none is passed. A null
        /// contract returns the model argument untouched, which may itself be null.
        /// </summary>
        public static MetaUserAttributeModel Transform(MetaUserAttributeModel model, MetaUserAttributeDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new MetaUserAttributeModel();
                }
                // InternalUID has no OriginalValue pair and is the key the list overloads use to
                // find an existing model.
                model.InternalUID = dc.InternalUID;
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
                // Text, LimitedValues and Deleted are copied only when non-null, so an existing
                // model keeps its earlier values for them. Every other field is overwritten, even
                // with null.
                if (dc.Text != null)
                {
                    model.Text.Value = dc.Text;
                    model.Text.OriginalValue = model.Text.Value;
                }
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                model.IsRequired.Value = dc.IsRequired;
                model.IsRequired.OriginalValue = model.IsRequired.Value;
                if (dc.LimitedValues != null)
                {
                    model.LimitedValues.Value = dc.LimitedValues;
                    model.LimitedValues.OriginalValue = model.LimitedValues.Value;
                }
                model.IsMultiSelection.Value = dc.IsMultiSelection;
                model.IsMultiSelection.OriginalValue = model.IsMultiSelection.Value;
                if (dc.Deleted != null)
                {
                    model.Deleted.Value = dc.Deleted;
                    model.Deleted.OriginalValue = model.Deleted.Value;
                }
                model.MetaObjectContextMetaUserAttributeId.Value = dc.MetaObjectContextMetaUserAttributeId;
                model.MetaObjectContextMetaUserAttributeId.OriginalValue = model.MetaObjectContextMetaUserAttributeId.Value;

                // Audit fields are copied only in this overload; the create-contract overload
                // skips this step.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Merges a batch of contracts into the node list and returns it. A null or empty batch
        /// returns the list as passed, possibly null, and leaves HasMoreChildNodes unchanged.
        /// </summary>
        public static NodeBase<MetaUserAttributeModelValueNode> Transform(NodeBase<MetaUserAttributeModelValueNode> list, CustomListDataContract<MetaUserAttributeDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<MetaUserAttributeModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The lookup is built from the list's current children. ToDictionary throws if two
                // existing children share an InternalUID.
                var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new MetaUserAttributeModelValueNode(model));
                        // Registering the new model means a later contract in the same batch with
                        // the same InternalUID updates this model instead of adding a second node.
                        // For example, items A, B, A yield two nodes, and the second A overwrites
                        // the first A's fields.
                        dictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The matched model is updated in place, so its node keeps its position in
                        // the list.
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Applies the same field mapping and null handling to a create contract, but does not call
        /// FillModelAudit, so audit fields on a reused model keep their previous values.
        /// </summary>
        public static MetaUserAttributeModel Transform(MetaUserAttributeModel model, MetaUserAttributeCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new MetaUserAttributeModel();
                }

                model.InternalUID = dc.InternalUID;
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
                if (dc.Text != null)
                {
                    model.Text.Value = dc.Text;
                    model.Text.OriginalValue = model.Text.Value;
                }
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                model.IsRequired.Value = dc.IsRequired;
                model.IsRequired.OriginalValue = model.IsRequired.Value;
                if (dc.LimitedValues != null)
                {
                    model.LimitedValues.Value = dc.LimitedValues;
                    model.LimitedValues.OriginalValue = model.LimitedValues.Value;
                }
                model.IsMultiSelection.Value = dc.IsMultiSelection;
                model.IsMultiSelection.OriginalValue = model.IsMultiSelection.Value;
                if (dc.Deleted != null)
                {
                    model.Deleted.Value = dc.Deleted;
                    model.Deleted.OriginalValue = model.Deleted.Value;
                }
                model.MetaObjectContextMetaUserAttributeId.Value = dc.MetaObjectContextMetaUserAttributeId;
                model.MetaObjectContextMetaUserAttributeId.OriginalValue = model.MetaObjectContextMetaUserAttributeId.Value;
            }

            return model;
        }

        /// <summary>
        /// Same merge as the read-contract list overload, keyed by InternalUID, and the same null
        /// and empty handling applies. Each new contract goes through the create-contract Transform
        /// above.
        /// </summary>
        public static NodeBase<MetaUserAttributeModelValueNode> Transform(NodeBase<MetaUserAttributeModelValueNode> list, CustomListDataContract<MetaUserAttributeCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<MetaUserAttributeModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);

                        list.AddChildNode(new MetaUserAttributeModelValueNode(model));
                        dictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Because the create-contract transform copies no audit data, updating a
                        // matched model here leaves its audit fields as they were.
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        #endregion
    }
}

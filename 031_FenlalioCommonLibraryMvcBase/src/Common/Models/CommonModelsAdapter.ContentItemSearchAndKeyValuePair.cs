/*
 * Converts between view-side models and service data contracts for content item search parameters
 * and key-value pairs. Search parameters go both ways; key-value pairs go only from model to
 * contract, in a general shape that also carries audit data, a create shape, and an update shape
 * that adds the version number. Each single-object method copies only the fields that hold a
 * value. Each list method walks a node's child nodes and calls the matching single-object overload
 * for each child. The contract-to-model list method merges results into existing child nodes by
 * InternalUID instead of rebuilding them.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Collections;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model. Otherwise InternalUID is always copied, and every other
        /// field is set only when its wrapper exists and HasValue is true, so unset filters stay at
        /// the contract's defaults.
        /// </summary>
        public static ContentItemSearchQueryParametersDataContract Transform(ContentItemSearchQueryParametersModel model)
        {
            ContentItemSearchQueryParametersDataContract dc = null;

            if (model != null)
            {
                dc = new ContentItemSearchQueryParametersDataContract();
                if (model != null) { dc.InternalUID = model.InternalUID; }

                if (model.Name != null && model.Name.HasValue) { dc.Name = model.Name.Value; }
                if (model.Description != null && model.Description.HasValue) { dc.Description = model.Description.Value; }
                if (model.Code != null && model.Code.HasValue) { dc.Code = model.Code.Value; }
                if (model.CreateDate != null && model.CreateDate.HasValue) { dc.CreateDate = model.CreateDate.Value; }
                if (model.StartIdx != null && model.StartIdx.HasValue) { dc.StartIdx = model.StartIdx.Value; }
                if (model.EndIdx != null && model.EndIdx.HasValue) { dc.EndIdx = model.EndIdx.Value; }
                // OrderParam's value is itself unwrapped one more level before it is stored in the
                // contract.
                if (model.OrderParam != null && model.OrderParam.HasValue) { dc.OrderParam = model.OrderParam.Value.Value; }
                if (model.AllWords2Search != null && model.AllWords2Search.HasValue) { dc.AllWords2Search = model.AllWords2Search.Value; }
            }

            return dc;
        }
        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children. A child whose
        /// Value is null adds a null entry, because the single-object overload returns null for it.
        /// </summary>
        public static CustomListDataContract<ContentItemSearchQueryParametersDataContract> Transform(NodeBase<ContentItemSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<ContentItemSearchQueryParametersDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<ContentItemSearchQueryParametersDataContract>();
                dcs.Items = new CustomList<ContentItemSearchQueryParametersDataContract>();
                foreach (var valueNode in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(valueNode.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Fills the given model, or a new one when it is null, from the contract. A null contract
        /// returns the model untouched, and that may be null. A contract field that is null keeps
        /// the model's current value for that field. Each field that is copied is also written to
        /// OriginalValue, so after loading, Value and OriginalValue match.
        /// </summary>
        public static ContentItemSearchQueryParametersModel Transform(ContentItemSearchQueryParametersModel model, ContentItemSearchQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) { model = new ContentItemSearchQueryParametersModel(); }
                model.InternalUID = dc.InternalUID;
                if (dc.Name != null) { model.Name.Value = dc.Name; model.Name.OriginalValue = model.Name.Value; }
                if (dc.Description != null) { model.Description.Value = dc.Description; model.Description.OriginalValue = model.Description.Value; }
                if (dc.Code != null) { model.Code.Value = dc.Code; model.Code.OriginalValue = model.Code.Value; }
                if (dc.CreateDate.HasValue) { model.CreateDate.Value = dc.CreateDate; model.CreateDate.OriginalValue = model.CreateDate.Value; }
                { Int64? d = dc.StartIdx; if (d.HasValue) { model.StartIdx.Value = dc.StartIdx; model.StartIdx.OriginalValue = model.StartIdx.Value; } }
                if (dc.EndIdx.HasValue) { model.EndIdx.Value = dc.EndIdx; model.EndIdx.OriginalValue = model.EndIdx.Value; }
                if (dc.OrderParam.HasValue) { model.OrderParam.Value = dc.OrderParam; model.OrderParam.OriginalValue = model.OrderParam.Value; }
                if (dc.AllWords2Search != null) { model.AllWords2Search.Value = dc.AllWords2Search; model.AllWords2Search.OriginalValue = model.AllWords2Search.Value; }
            }

            return model;
        }

        /// <summary>
        /// Merges a page of contracts into the node. A null or empty contract list returns the node
        /// unchanged, even when it is null, and HasMoreChildNodes is then left as it was.
        /// </summary>
        public static NodeBase<ContentItemSearchQueryParametersModelValueNode> Transform(NodeBase<ContentItemSearchQueryParametersModelValueNode> list, CustomListDataContract<ContentItemSearchQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) { list = new NodeBase<ContentItemSearchQueryParametersModelValueNode>(); }
                // Carries the service's paging flag onto the node, so the caller can tell whether
                // more results are left to fetch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the existing children by InternalUID. ToDictionary throws if two
                // existing children share an InternalUID.
                Dictionary<Guid, ContentItemSearchQueryParametersModel> existingEntitiesDictionary =
                        list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    // Unknown IDs become new child nodes and are added to the index at once. For
                    // example, with existing child A and incoming A, B, B: A is updated in place,
                    // the first B is appended, and the second B updates that same new node instead
                    // of adding a duplicate.
                    if (!existingEntitiesDictionary.ContainsKey(dc.InternalUID))
                    {
                        ContentItemSearchQueryParametersModel model = Transform(null, dc);
                        list.AddChildNode(new ContentItemSearchQueryParametersModelValueNode(model));
                        existingEntitiesDictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Known IDs update the existing model object in place, so the node keeps
                        // its position and its reference.
                        Transform(existingEntitiesDictionary[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        /// <summary>
        /// General contract shape. Unlike the create and update shapes, it also gets audit data
        /// from the model through ModelHelper.FillAuditData.
        /// </summary>
        public static KeyValuePairDataContract Transform(KeyValuePairModel model)
        {
            KeyValuePairDataContract dc = null;

            if (model != null)
            {
                dc = new KeyValuePairDataContract();
                if (model != null) { dc.InternalUID = model.InternalUID; }

                if (model.Key != null && model.Key.HasValue) { dc.Key = model.Key.Value; }
                if (model.Value != null && model.Value.HasValue) { dc.Value = model.Value.Value; }
                // Id is unwrapped twice, like OrderParam above, so the contract receives the inner
                // value.
                if (model.Id != null && model.Id.HasValue) { dc.Id = model.Id.Value.Value; }

                ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }
        /// <summary>
        /// Same null-versus-empty rule as the search-parameter list: no children gives null, not an
        /// empty list.
        /// </summary>
        public static CustomListDataContract<KeyValuePairDataContract> Transform(NodeBase<KeyValuePairModelValueNode> models)
        {
            CustomListDataContract<KeyValuePairDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<KeyValuePairDataContract>();
                dcs.Items = new CustomList<KeyValuePairDataContract>();
                foreach (var valueNode in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(valueNode.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Copies the same fields as Transform but fills no audit data and no version number.
        /// </summary>
        public static KeyValuePairCreateDataContract TransformToCreate(KeyValuePairModel model)
        {
            KeyValuePairCreateDataContract dc = null;

            if (model != null)
            {
                dc = new KeyValuePairCreateDataContract();
                if (model != null) { dc.InternalUID = model.InternalUID; }

                if (model.Key != null && model.Key.HasValue) { dc.Key = model.Key.Value; }
                if (model.Value != null && model.Value.HasValue) { dc.Value = model.Value.Value; }
                if (model.Id != null && model.Id.HasValue) { dc.Id = model.Id.Value.Value; }
            }

            return dc;
        }

        /// <summary>
        /// Builds the create-shaped list through the create overload for each child, and returns
        /// null when there are no children.
        /// </summary>
        public static CustomListDataContract<KeyValuePairCreateDataContract> TransformToCreate(NodeBase<KeyValuePairModelValueNode> models)
        {
            CustomListDataContract<KeyValuePairCreateDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<KeyValuePairCreateDataContract>();
                dcs.Items = new CustomList<KeyValuePairCreateDataContract>();
                foreach (var valueNode in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(valueNode.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// The update shape adds VersionNumber on top of the create fields, unwrapped twice like
        /// Id. It is copied only when the model holds one, otherwise the contract keeps its
        /// default.
        /// </summary>
        public static KeyValuePairUpdateDataContract TransformToUpdate(KeyValuePairModel model)
        {
            KeyValuePairUpdateDataContract dc = null;

            if (model != null)
            {
                dc = new KeyValuePairUpdateDataContract();
                if (model != null) { dc.InternalUID = model.InternalUID; }

                if (model.Key != null && model.Key.HasValue) { dc.Key = model.Key.Value; }
                if (model.Value != null && model.Value.HasValue) { dc.Value = model.Value.Value; }
                if (model.Id != null && model.Id.HasValue) { dc.Id = model.Id.Value.Value; }
                if (model.VersionNumber != null && model.VersionNumber.HasValue) { dc.VersionNumber = model.VersionNumber.Value.Value; }
            }

            return dc;
        }

        /// <summary>
        /// Update-shaped counterpart of the list methods above. It returns null when there are no
        /// children, and a null child value adds a null entry.
        /// </summary>
        public static CustomListDataContract<KeyValuePairUpdateDataContract> TransformToUpdate(NodeBase<KeyValuePairModelValueNode> models)
        {
            CustomListDataContract<KeyValuePairUpdateDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<KeyValuePairUpdateDataContract>();
                dcs.Items = new CustomList<KeyValuePairUpdateDataContract>();
                foreach (var valueNode in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(valueNode.Value));
                }
            }

            return dcs;
        }
    }
}

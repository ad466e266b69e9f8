/*
 * Converts query parameter service contracts into MVC view models held as child nodes of a tree
 * node, and converts those models back into plain, update and create contracts. The list overloads
 * merge incoming contracts into an existing node by InternalUID: unknown items become new child
 * nodes, known ones are refreshed in place, and a per-item Transform copies the fields. Loading a
 * contract sets each model field's Value and OriginalValue to the same value. Writing back copies
 * only fields whose wrapper holds a value. A last region applies the same keyed merge to result
 * column create contracts.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    public static partial class QuerybuilderModelsAdapter
    {
        #region QueryParameter

        /// <summary>
        /// Returns list untouched, possibly null, when dcs is null or empty, so HasMoreChildNodes
        /// changes only when items arrive. Example: list holds A and dcs holds A and B, so A's
        /// model is overwritten in place and B is appended, giving children A then B.
        /// </summary>
        public static NodeBase<QueryParameterModelValueNode> Transform(NodeBase<QueryParameterModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<QueryParameterDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<QueryParameterModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if two existing children share an InternalUID, and it reads
                // o.Value.InternalUID, so every existing child needs a non-null Value.
                Dictionary<Guid, QueryParameterModel> existingObjects = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);//Dictionary for faster searches
                QueryParameterModel model = null;
                foreach (var dc in dcs.Items)
                {
                    // Because each new model is added to existingObjects right after creation, a
                    // second contract with the same InternalUID later in dcs updates that model
                    // instead of adding a duplicate node.
                    if (!existingObjects.ContainsKey(dc.InternalUID))
                    {
                        model = Transform((QueryParameterModel)null, dc);
                        list.AddChildNode(new QueryParameterModelValueNode(model));
                        existingObjects.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(existingObjects[dc.InternalUID], dc);
                }
            }
            return list;
        }

        /// <summary>
        /// Creates a model when none is passed; a null dc returns the model as given. Id and
        /// DataType are always overwritten, but Name only when non-null, so a null name keeps the
        /// model's earlier name. Id, Name and DataType on the model are dereferenced without checks
        /// and must be non-null.
        /// </summary>
        public static QueryParameterModel Transform(QueryParameterModel model, QueryParameterDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new QueryParameterModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue right after Value makes the two match immediately after
                // loading.
                model.Id.OriginalValue = model.Id.Value;

                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }
                model.DataType.Value = dc.DataType;
                model.DataType.OriginalValue = model.DataType.Value;

                // Among the overloads here, only this contract-to-model path copies audit fields;
                // the update and create overloads skip them.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Same merge as the first list overload, but each item goes through the update overload,
        /// which also carries VersionNumber and skips audit fields.
        /// </summary>
        public static NodeBase<QueryParameterModelValueNode> Transform(NodeBase<QueryParameterModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<QueryParameterUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<QueryParameterModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, QueryParameterModel> existingObjects = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);//Dictionary for faster searches
                QueryParameterModel model = null;
                foreach (var dc in dcs.Items)
                {
                    if (!existingObjects.ContainsKey(dc.InternalUID))
                    {
                        model = Transform((QueryParameterModel)null, dc);
                        list.AddChildNode(new QueryParameterModelValueNode(model));
                        existingObjects.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(existingObjects[dc.InternalUID], dc);
                }
            }
            return list;
        }

        public static QueryParameterModel Transform(QueryParameterModel model, QueryParameterUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new QueryParameterModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }
                model.DataType.Value = dc.DataType;
                model.DataType.OriginalValue = model.DataType.Value;
                // VersionNumber is read only from update contracts; the plain and create overloads
                // leave the model's version as it was.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;

            }
            return model;
        }

        /// <summary>
        /// A null model gives a null contract. Each field is copied only when its wrapper is
        /// non-null and HasValue is true; otherwise the contract keeps its default. DataType and Id
        /// go through .Value.Value to unwrap a nullable value held inside the wrapper.
        /// </summary>
        public static QueryParameterDataContract Transform(QueryParameterModel model)
        {
            QueryParameterDataContract dc = null;
            if (model != null)
            {
                dc = new QueryParameterDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.Name != null && model.Name.HasValue)
                    dc.Name = model.Name.Value;
                if (model.DataType != null && model.DataType.HasValue)
                    dc.DataType = model.DataType.Value.Value;
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;

                // Audit data flows from model to contract here; TransformToUpdate and
                // TransformToCreate do not call this helper.
                ModelHelper.FillAuditData(dc, model);

            }
            return dc;
        }

        /// <summary>
        /// A null node or one without children yields null rather than an empty list. Items follow
        /// child order, and a child whose Value is null adds a null entry, since Transform returns
        /// null for a null model.
        /// </summary>
        public static CustomListDataContract<QueryParameterDataContract> Transform(NodeBase<QueryParameterModelValueNode> models)
        {
            CustomListDataContract<QueryParameterDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<QueryParameterDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<QueryParameterDataContract>();
                foreach (var vnode in models.ChildNodes)
                    dcs.Items.Add(Transform(vnode.Value));
            }
            return dcs;
        }

        /// <summary>
        /// Copies the same fields as the plain model-to-contract Transform plus VersionNumber, with
        /// no audit data.
        /// </summary>
        public static QueryParameterUpdateDataContract TransformToUpdate(QueryParameterModel model)
        {
            QueryParameterUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new QueryParameterUpdateDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.Name != null && model.Name.HasValue)
                    dc.Name = model.Name.Value;
                if (model.DataType != null && model.DataType.HasValue)
                    dc.DataType = model.DataType.Value.Value;
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;

                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    dc.VersionNumber = model.VersionNumber.Value.Value;

            }
            return dc;
        }

        /// <summary>
        /// Copies InternalUID, Name, DataType and Id only; no VersionNumber and no audit data go
        /// into a create contract.
        /// </summary>
        public static QueryParameterCreateDataContract TransformToCreate(QueryParameterModel model)
        {
            QueryParameterCreateDataContract dc = null;
            if (model != null)
            {
                dc = new QueryParameterCreateDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.Name != null && model.Name.HasValue)
                    dc.Name = model.Name.Value;
                if (model.DataType != null && model.DataType.HasValue)
                    dc.DataType = model.DataType.Value.Value;
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;

            }
            return dc;
        }

        /// <summary>
        /// Same flattening as the plain list overload, using TransformToUpdate per child; null or
        /// childless input returns null.
        /// </summary>
        public static CustomListDataContract<QueryParameterUpdateDataContract> TransformToUpdate(NodeBase<QueryParameterModelValueNode> models)
        {
            CustomListDataContract<QueryParameterUpdateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<QueryParameterUpdateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<QueryParameterUpdateDataContract>();
                foreach (var vnode in models.ChildNodes)
                    dcs.Items.Add(TransformToUpdate(vnode.Value));
            }
            return dcs;
        }

        /// <summary>
        /// Same flattening using TransformToCreate per child; null or childless input returns null.
        /// </summary>
        public static CustomListDataContract<QueryParameterCreateDataContract> TransformToCreate(NodeBase<QueryParameterModelValueNode> models)
        {
            CustomListDataContract<QueryParameterCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<QueryParameterCreateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<QueryParameterCreateDataContract>();
                foreach (var vnode in models.ChildNodes)
                    dcs.Items.Add(TransformToCreate(vnode.Value));
            }
            return dcs;
        }

        /// <summary>
        /// Mirrors the update-contract overload without VersionNumber; the model's version and
        /// audit fields are left unchanged.
        /// </summary>
        public static QueryParameterModel Transform(QueryParameterModel model, QueryParameterCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new QueryParameterModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }
                model.DataType.Value = dc.DataType;
                model.DataType.OriginalValue = model.DataType.Value;
            }
            return model;
        }

        #endregion QueryParameter

        #region QueryResultColumn

        /// <summary>
        /// Merges result column create contracts by InternalUID in the same way as the query
        /// parameter lists: existing children must have unique, non-null InternalUIDs, unknown
        /// items are appended, and repeats within dcs update the model already added.
        /// </summary>
        public static NodeBase<QueryResultColumnModelValueNode> Transform(NodeBase<QueryResultColumnModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<QueryResultColumnCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<QueryResultColumnModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, QueryResultColumnModel> existingObjects = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);//Dictionary for faster searches
                QueryResultColumnModel model = null;
                foreach (var dc in dcs.Items)
                {
                    if (!existingObjects.ContainsKey(dc.InternalUID))
                    {
                        model = Transform((QueryResultColumnModel)null, dc);
                        list.AddChildNode(new QueryResultColumnModelValueNode(model));
                        existingObjects.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(existingObjects[dc.InternalUID], dc);
                }
            }
            return list;
        }

        #endregion
    }
}

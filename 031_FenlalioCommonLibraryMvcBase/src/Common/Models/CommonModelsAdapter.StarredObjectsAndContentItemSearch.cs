/*
 * Converts between MVC view models and service data contracts for starred-object search
 * parameters, last-starred-object result rows and content-item search result rows. Each
 * Transform(model, dc) overload copies contract fields into a model, creating the model when it is
 * null, and stores every copied value as both Value and OriginalValue. The list overloads merge a
 * page of contracts into a NodeBase tree keyed by InternalUID, refreshing matching nodes in place
 * and appending the rest. For the two result-set types, Transform(model) and Transform(NodeBase)
 * go the other way and build contracts from models.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Drawing.Imaging;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Security.Models;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        #region Public methods

        #region StarredObjectSearchQueryParametersModel

        /// <summary>
        /// A null dc returns the model argument as it came in, which may be null. The ClassName,
        /// CompanyCode and UserCode wrappers are dereferenced without checks, so the model must
        /// already hold them.
        /// </summary>
        public static StarredObjectSearchQueryParametersModel Transform(StarredObjectSearchQueryParametersModel model, StarredObjectSearchQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new StarredObjectSearchQueryParametersModel();
                }
                // InternalUID is the key the list overload uses to find this model again when a
                // later page arrives.
                model.InternalUID = dc.InternalUID;
                model.ClassName.Value = dc.ClassName;
                // OriginalValue is given the same value as Value, so the freshly loaded value is
                // also recorded as the field's baseline.
                model.ClassName.OriginalValue = model.ClassName.Value;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                // UserCode is the only field copied conditionally. When dc.UserCode is null and an
                // existing model is refreshed, the model keeps its previous user code and that
                // code's OriginalValue.
                if (dc.UserCode != null)
                {
                    model.UserCode.Value = dc.UserCode;
                    model.UserCode.OriginalValue = model.UserCode.Value;
                }
                
            }
            return model;
        }

        /// <summary>
        /// Merges one page of contracts into the node list. A null or empty page returns the list
        /// untouched, still null if it was null, and leaves HasMoreChildNodes as it was.
        /// </summary>
        public static NodeBase<StarredObjectSearchQueryParametersModelValueNode> Transform(NodeBase<StarredObjectSearchQueryParametersModelValueNode> list, CustomListDataContract<StarredObjectSearchQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if(list == null)
                {
                    list = new NodeBase<StarredObjectSearchQueryParametersModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The lookup is built from nodes already in the list. Enumerable.ToDictionary
                // throws if two existing nodes share an InternalUID.
                Dictionary<Guid, StarredObjectSearchQueryParametersModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (StarredObjectSearchQueryParametersDataContract dc in dcs.Items)
                {
                    // For example, if the list holds A and the page holds A and B, A's model is
                    // updated in place and B is appended after it. Existing nodes keep their
                    // order, and new nodes follow in page order.
                    if (dict.ContainsKey(dc.InternalUID))
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                    else
                    {
                        StarredObjectSearchQueryParametersModel model = Transform(null, dc);
                        list.AddChildNode(new StarredObjectSearchQueryParametersModelValueNode(model));
                        // The new model is also registered here, so a UID repeated later in the
                        // same page updates this node instead of adding a second one.
                        dict.Add(dc.InternalUID, model);
                    }                    
                }
            }
            return list;
        }

        #endregion StarredObjectSearchQueryParametersModel

        #region LastStarredObjectsQueryResultSetModel

        /// <summary>
        /// A null model yields a null contract. Fields whose wrapper is missing or has no value are
        /// skipped and keep the contract's default.
        /// </summary>
        public static LastStarredObjectsQueryResultSetDataContract Transform(LastStarredObjectsQueryResultSetModel model)
        {
            LastStarredObjectsQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new LastStarredObjectsQueryResultSetDataContract();
                if (model != null) { dc.InternalUID = model.InternalUID; }
                if (model.ClassName != null && model.ClassName.HasValue) { dc.ClassName = model.ClassName.Value; }
                if (model.Id != null && model.Id.HasValue) { dc.Id = model.Id.Value; }
                if (model.Name != null && model.Name.HasValue) { dc.Name = model.Name.Value; }
            }
            return dc;
        }

        /// <summary>
        /// Returns null rather than an empty list when there are no child nodes. Each child's model
        /// is converted in node order, and HasMoreEntities is not set.
        /// </summary>
        public static CustomListDataContract<LastStarredObjectsQueryResultSetDataContract> Transform(NodeBase<LastStarredObjectsQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<LastStarredObjectsQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<LastStarredObjectsQueryResultSetDataContract>();
                dcs.Items = new CustomList<LastStarredObjectsQueryResultSetDataContract>();
                foreach (LastStarredObjectsQueryResultSetModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Unlike the query-parameter overload, every field is copied unconditionally, including
        /// nulls, and each copied value becomes its own baseline.
        /// </summary>
        public static LastStarredObjectsQueryResultSetModel Transform(LastStarredObjectsQueryResultSetModel model, LastStarredObjectsQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new LastStarredObjectsQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.ClassName.Value = dc.ClassName;
                model.ClassName.OriginalValue = model.ClassName.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
            }
            return model;
        }

        /// <summary>
        /// Same merge as for query parameters. An empty page changes nothing, matching InternalUIDs
        /// are refreshed in place, and unseen ones are appended in page order.
        /// </summary>
        public static NodeBase<LastStarredObjectsQueryResultSetModelValueNode> Transform(NodeBase<LastStarredObjectsQueryResultSetModelValueNode> list, CustomListDataContract<LastStarredObjectsQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if(list == null)
                {
                    list = new NodeBase<LastStarredObjectsQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, LastStarredObjectsQueryResultSetModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (LastStarredObjectsQueryResultSetDataContract dc in dcs.Items)
                {
                    if (dict.ContainsKey(dc.InternalUID))
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                    else
                    {
                        LastStarredObjectsQueryResultSetModel model = Transform(null, dc);
                        list.AddChildNode(new LastStarredObjectsQueryResultSetModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }                    
                }
            }
            return list;
        }

        #endregion LastStarredObjectsQueryResultSetModel

        #region ContentItemSearchQueryResultSetModel
       
        /// <summary>
        /// A null model gives a null contract. Only wrappers that exist and report HasValue are
        /// copied.
        /// </summary>
        public static ContentItemSearchQueryResultSetDataContract Transform(ContentItemSearchQueryResultSetModel model)
        {
            ContentItemSearchQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new ContentItemSearchQueryResultSetDataContract();
                if (model != null) { dc.InternalUID = model.InternalUID; }
                // The Id wrapper's Value is itself nullable, so a second .Value unwraps it.
                // Because HasValue is checked first, the unwrap happens only once the wrapper
                // reports a value.
                if (model.Id != null && model.Id.HasValue) { dc.Id = model.Id.Value.Value; }
                if (model.Name != null && model.Name.HasValue) { dc.Name = model.Name.Value; }
                if (model.Description != null && model.Description.HasValue) { dc.Description = model.Description.Value; }
                if (model.Code != null && model.Code.HasValue) { dc.Code = model.Code.Value; }
                // CreationDate is unwrapped the same way as Id.
                if (model.CreationDate != null && model.CreationDate.HasValue) { dc.CreationDate = model.CreationDate.Value.Value; }
            }
            return dc;
        }

        /// <summary>
        /// Returns null for a null list or one with no child nodes. Otherwise it returns one
        /// contract per child, in order.
        /// </summary>
        public static CustomListDataContract<ContentItemSearchQueryResultSetDataContract> Transform(NodeBase<ContentItemSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<ContentItemSearchQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<ContentItemSearchQueryResultSetDataContract>();
                dcs.Items = new CustomList<ContentItemSearchQueryResultSetDataContract>();
                foreach (ContentItemSearchQueryResultSetModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// All five fields are overwritten from dc, even when dc carries nulls, so a refresh can
        /// clear values previously held by the model.
        /// </summary>
        public static ContentItemSearchQueryResultSetModel Transform(ContentItemSearchQueryResultSetModel model, ContentItemSearchQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ContentItemSearchQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.CreationDate.Value = dc.CreationDate;
                model.CreationDate.OriginalValue = model.CreationDate.Value;
            }
            return model;
        }

        /// <summary>
        /// Same UID-keyed merge as the other list overloads. HasMoreChildNodes mirrors the page's
        /// HasMoreEntities only when the page is non-empty.
        /// </summary>
        public static NodeBase<ContentItemSearchQueryResultSetModelValueNode> Transform(NodeBase<ContentItemSearchQueryResultSetModelValueNode> list, CustomListDataContract<ContentItemSearchQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if(list == null)
                {
                    list = new NodeBase<ContentItemSearchQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, ContentItemSearchQueryResultSetModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (ContentItemSearchQueryResultSetDataContract dc in dcs.Items)
                {
                    if (dict.ContainsKey(dc.InternalUID))
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                    else
                    {
                        ContentItemSearchQueryResultSetModel model = Transform(null, dc);
                        list.AddChildNode(new ContentItemSearchQueryResultSetModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }                    
                }
            }
            return list;
        }

        #endregion

        #endregion
    }
}

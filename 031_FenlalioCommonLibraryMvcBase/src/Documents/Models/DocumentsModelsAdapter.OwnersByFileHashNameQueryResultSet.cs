/*
 * Converts owner-lookup result rows between MVC tree models and service data contracts, in both
 * directions. Going out, a model becomes a contract and a node tree becomes a contract list.
 * Coming in, contracts are written onto models and merged into an existing node tree by
 * InternalUID, so loading again updates rows instead of duplicating them. The same merge is
 * applied to document async search results. Null or empty input yields null or the target left
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    public static partial class DocumentsModelsAdapter
    {
        #region GetOwnersByFileHashNameQueryResultSetModel
        public static GetOwnersByFileHashNameQueryResultSetDataContract Transform(GetOwnersByFileHashNameQueryResultSetModel model)
        {
            // Stays null when model is null, so callers get null back rather than an empty
            // contract.
            GetOwnersByFileHashNameQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new GetOwnersByFileHashNameQueryResultSetDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;
                // OwnerCode and OwnerType are copied only when they hold a value; otherwise the
                // contract keeps its default for that field.
                if (model.OwnerCode != null && model.OwnerCode.HasValue) dc.OwnerCode = model.OwnerCode.Value;
                if (model.OwnerType != null && model.OwnerType.HasValue) dc.OwnerType = model.OwnerType.Value;
                
            }
            return (dc);
        }
        public static CustomListDataContract<GetOwnersByFileHashNameQueryResultSetDataContract> Transform(NodeBase<GetOwnersByFileHashNameQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetOwnersByFileHashNameQueryResultSetDataContract> dcs = null;
            // A null tree or one without children yields null, not an empty list; otherwise Items
            // follows the child order.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetOwnersByFileHashNameQueryResultSetDataContract>();
                dcs.Items = new Collections.CustomList<GetOwnersByFileHashNameQueryResultSetDataContract>();
                foreach (var row in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(row.Value));
                }
            }
            return (dcs);
        }
        public static GetOwnersByFileHashNameQueryResultSetModel Transform(GetOwnersByFileHashNameQueryResultSetModel model, GetOwnersByFileHashNameQueryResultSetDataContract dc)
        {
            // With a null contract the given model is returned untouched, which may itself be
            // null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetOwnersByFileHashNameQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                model.OwnerCode.Value = dc.OwnerCode;
                // Setting OriginalValue to the just-loaded Value leaves the two equal right after
                // each load.
                model.OwnerCode.OriginalValue = model.OwnerCode.Value;
                model.OwnerType.Value = dc.OwnerType;
                model.OwnerType.OriginalValue = model.OwnerType.Value;
            }
            return (model);
        }
        public static NodeBase<GetOwnersByFileHashNameQueryResultSetModelValueNode> Transform(NodeBase<GetOwnersByFileHashNameQueryResultSetModelValueNode> list, CustomListDataContract<GetOwnersByFileHashNameQueryResultSetDataContract> dcs)
        {
            // A null or empty contract list leaves the tree as given (null stays null) and does
            // not touch HasMoreChildNodes.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetOwnersByFileHashNameQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the nodes already in the tree by InternalUID; ToDictionary throws if two
                // of them share an InternalUID.
                Dictionary<Guid, GetOwnersByFileHashNameQueryResultSetModel> objDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!objDictionary.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform((GetOwnersByFileHashNameQueryResultSetModel)null, dc);
                        list.AddChildNode(new GetOwnersByFileHashNameQueryResultSetModelValueNode(model));
                        // Registering the new model here means a later contract with the same
                        // InternalUID in this batch updates it instead of adding a second node.
                        // Example: existing A,B with incoming B,C,C gives A,B,C, where B is
                        // updated once and C is added then updated.
                        objDictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Known rows are overwritten in place, so their position in the tree does
                        // not change.
                        Transform(objDictionary[dc.InternalUID], dc);
                    }
                }
            }
            return (list);
        }
        #endregion
        
        #region DocumentAsyncSearchQueryResultSetModel
        /// <summary>
        /// Same merge as for owners: creates the tree if needed, copies HasMoreEntities, appends
        /// rows with new InternalUIDs and updates known ones in place.
        /// </summary>
        public static NodeBase<DocumentAsyncSearchQueryResultSetModelValueNode> Transform(NodeBase<DocumentAsyncSearchQueryResultSetModelValueNode> list, CustomListDataContract<DocumentAsyncSearchQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<DocumentAsyncSearchQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, DocumentAsyncSearchQueryResultSetModel> objDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!objDictionary.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform((DocumentAsyncSearchQueryResultSetModel)null, dc);
                        list.AddChildNode(new DocumentAsyncSearchQueryResultSetModelValueNode(model));
                        objDictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(objDictionary[dc.InternalUID], dc);
                    }
                }
            }
            return (list);
        } 
        #endregion
    }


}

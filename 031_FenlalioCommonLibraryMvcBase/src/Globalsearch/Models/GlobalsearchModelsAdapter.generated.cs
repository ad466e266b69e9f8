/*
 * Converts between search-result and system-object models held in NodeBase trees and the service
 * data contracts exchanged with the SOA layer. Incoming batches of search-result contracts are
 * merged into an existing node list keyed by InternalUID. Unseen keys get new nodes, and existing
 * models are updated in place, with each copied value also stored as its OriginalValue. Outgoing
 * conversions turn each SystemObjectModel into one of several contract shapes, each copying a
 * different subset of fields, and the list overloads apply the single-item conversion to every
 * child node. The outgoing conversions return null for null or childless input, while the merges
 * hand back the list they were given.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Globalsearch;
using Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models
{
    public static partial class GlobalsearchModelsAdapter
    {

        /// <summary>
        /// Append/update the model entity list with the new data
        /// </summary>
        /// <param name="list"></param>
        /// <param name="dcs"></param>
        /// <returns></returns>
        public static NodeBase<GlobalSearchResultsModelValueNode> Transform(NodeBase<GlobalSearchResultsModelValueNode> list,CustomListDataContract<GlobalSearchResultsCreateDataContract> dcs)
        {
            // A null or empty batch changes nothing, including HasMoreChildNodes, and returns list
            // as passed in, which may still be null.
            if (dcs != null && dcs.Count > 0)
            {
                GlobalSearchResultsModel entity;
                if (list == null)
                {
                    list = new NodeBase<GlobalSearchResultsModelValueNode>();
                }
                // The paging flag reflects only the most recent batch, so an earlier true is
                // overwritten by this batch's value.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The lookup holds the same model objects the nodes carry, so updating a
                // dictionary value updates the node itself. Building it throws if two existing
                // child nodes already share an InternalUID.
                Dictionary<Guid, GlobalSearchResultsModel> map = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (GlobalSearchResultsCreateDataContract dc in dcs.Items)
                {
                    if (!map.ContainsKey(dc.InternalUID))
                    {
                        // An unseen key gets a fresh model built from dc and a new child node
                        // appended after the existing ones.
                        entity = Transform(null, dc);
                        list.AddChildNode(new GlobalSearchResultsModelValueNode(entity));
                        // Recording the new entity means a later item with the same InternalUID in
                        // this batch updates it instead of adding a duplicate node. For example,
                        // items A, B, A yield two nodes, and A ends up holding the values of the
                        // last item.
                        map.Add(dc.InternalUID, entity);
                    }
                    else
                    {
                        // The model is changed in place, so the returned reference is not needed
                        // here.
                        Transform(map[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Update model with the new data from dc
        /// </summary>
        /// <param name="model"></param>
        /// <param name="dc"></param>
        /// <returns></returns>
        public static GlobalSearchResultsModel Transform(GlobalSearchResultsModel model,GlobalSearchResultsUpdateDataContract dc)
        {
            // A null dc returns model unchanged, which may itself be null.
            if (dc != null)
            {
				if (model == null)
				{
				    model = new GlobalSearchResultsModel();
				}
                // InternalUID is the key the list merges match on, so it must be copied for a
                // later batch to find this model.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Each OriginalValue is set to the value just loaded, so right after a merge Value
                // and OriginalValue agree for every copied field.
                model.Id.OriginalValue = model.Id.Value;
                model.TotalResults.Value = dc.TotalResults;
                model.TotalResults.OriginalValue = model.TotalResults.Value;
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Append/update the model entity list with the new data
        /// </summary>
        /// <param name="list"></param>
        /// <param name="dcs"></param>
        /// <returns></returns>
        public static NodeBase<GlobalSearchResultsModelValueNode> Transform(NodeBase<GlobalSearchResultsModelValueNode> list,CustomListDataContract<GlobalSearchResultsUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                GlobalSearchResultsModel entity;
                if (list == null)
                {
                    list = new NodeBase<GlobalSearchResultsModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Same merge rules as the create-contract overload: keyed by InternalUID, new keys
                // appended, duplicates within a batch folded into one node, and existing models
                // updated in place through the single-model overload above.
                Dictionary<Guid, GlobalSearchResultsModel> map = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (GlobalSearchResultsUpdateDataContract dc in dcs.Items)
                {
                    if (!map.ContainsKey(dc.InternalUID))
                    {
                        entity = Transform(null, dc);
                        list.AddChildNode(new GlobalSearchResultsModelValueNode(entity));
                        map.Add(dc.InternalUID, entity);
                    }
                    else
                    {
                        Transform(map[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Builds the full contract. Each field is copied only when the model holds a wrapper that
        /// has a value, so unset fields keep whatever default the new contract has.
        /// </summary>
        public static SystemObjectDataContract Transform(SystemObjectModel model)
        {
            SystemObjectDataContract dc = null;

            if (model != null)
            {
                dc = new SystemObjectDataContract();
                if (model != null) { dc.InternalUID = model.InternalUID; }
                if (model.Name != null && model.Name.HasValue) { dc.Name = model.Name.Value; }
                if (model.ShowInManagement != null && model.ShowInManagement.HasValue) { dc.ShowInManagement = model.ShowInManagement.Value; }
                if (model.ShowInGlobal != null && model.ShowInGlobal.HasValue) { dc.ShowInGlobal = model.ShowInGlobal.Value; }
                if (model.SentenceCode != null && model.SentenceCode.HasValue) { dc.SentenceCode = model.SentenceCode.Value; }
                if (model.Id != null && model.Id.HasValue) { dc.Id = model.Id.Value.Value; }
                
                // Audit fields are filled after the entity's own fields. Among the outgoing
                // conversions, only this full variant receives them.
                ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes. Otherwise
        /// the contracts follow ChildNodes order, and a node whose Value is null contributes a null
        /// entry.
        /// </summary>
        public static CustomListDataContract<SystemObjectDataContract> Transform(NodeBase<SystemObjectModelValueNode> models)
        {
            CustomListDataContract<SystemObjectDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<SystemObjectDataContract>();
                dcs.Items = new CustomList<SystemObjectDataContract>();
                foreach (SystemObjectModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;

        }

        /// <summary>
        /// The management console shape carries only InternalUID and Name.
        /// </summary>
        public static SystemObjectManagementConsoleDataContract TransformToManagementConsole(SystemObjectModel model)
        {
            SystemObjectManagementConsoleDataContract dc = null;

            if (model != null)
            {
                dc = new SystemObjectManagementConsoleDataContract();
                if (model != null) { dc.InternalUID = model.InternalUID; }
                if (model.Name != null && model.Name.HasValue) { dc.Name = model.Name.Value; }
                
            }

            return dc;
        }

        /// <summary>
        /// Follows the same null-for-empty rule and ordering as the list Transform above, applying
        /// the console conversion per node.
        /// </summary>
        public static CustomListDataContract<SystemObjectManagementConsoleDataContract> TransformToManagementConsole(NodeBase<SystemObjectModelValueNode> models)
        {
            CustomListDataContract<SystemObjectManagementConsoleDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<SystemObjectManagementConsoleDataContract>();
                dcs.Items = new CustomList<SystemObjectManagementConsoleDataContract>();
                foreach (SystemObjectModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToManagementConsole(node.Value));
                }
            }
            return dcs;

        }

        /// <summary>
        /// The update shape carries the create fields plus VersionNumber and leaves out audit data.
        /// A model whose VersionNumber has no value sends the contract's default instead.
        /// </summary>
        public static SystemObjectUpdateDataContract TransformToUpdate(SystemObjectModel model)
        {
            SystemObjectUpdateDataContract dc = null;

            if (model != null)
            {
                dc = new SystemObjectUpdateDataContract();
                if (model != null) { dc.InternalUID = model.InternalUID; }
                if (model.Name != null && model.Name.HasValue) { dc.Name = model.Name.Value; }
                if (model.ShowInManagement != null && model.ShowInManagement.HasValue) { dc.ShowInManagement = model.ShowInManagement.Value; }
                if (model.ShowInGlobal != null && model.ShowInGlobal.HasValue) { dc.ShowInGlobal = model.ShowInGlobal.Value; }
                if (model.SentenceCode != null && model.SentenceCode.HasValue) { dc.SentenceCode = model.SentenceCode.Value; }
                if (model.Id != null && model.Id.HasValue) { dc.Id = model.Id.Value.Value; }
                if (model.VersionNumber != null && model.VersionNumber.HasValue) { dc.VersionNumber = model.VersionNumber.Value.Value; }
                
            }

            return dc;
        }

        /// <summary>
        /// Null or childless input gives null; otherwise there is one update contract per child
        /// node, in order.
        /// </summary>
        public static CustomListDataContract<SystemObjectUpdateDataContract> TransformToUpdate(NodeBase<SystemObjectModelValueNode> models)
        {
            CustomListDataContract<SystemObjectUpdateDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<SystemObjectUpdateDataContract>();
                dcs.Items = new CustomList<SystemObjectUpdateDataContract>();
                foreach (SystemObjectModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(node.Value));
                }
            }
            return dcs;

        }

        /// <summary>
        /// The global search shape carries only InternalUID, Id and Name.
        /// </summary>
        public static SystemObjectGlobalSearchDataContract TransformToGlobalSearch(SystemObjectModel model)
        {
            SystemObjectGlobalSearchDataContract dc = null;

            if (model != null)
            {
                dc = new SystemObjectGlobalSearchDataContract();
                if (model != null) { dc.InternalUID = model.InternalUID; }
                if (model.Id != null && model.Id.HasValue) { dc.Id = model.Id.Value.Value; }
                if (model.Name != null && model.Name.HasValue) { dc.Name = model.Name.Value; }
                
            }

            return dc;
        }

        /// <summary>
        /// Null or childless input gives null; otherwise there is one global search contract per
        /// child node, in order.
        /// </summary>
        public static CustomListDataContract<SystemObjectGlobalSearchDataContract> TransformToGlobalSearch(NodeBase<SystemObjectModelValueNode> models)
        {
            CustomListDataContract<SystemObjectGlobalSearchDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<SystemObjectGlobalSearchDataContract>();
                dcs.Items = new CustomList<SystemObjectGlobalSearchDataContract>();
                foreach (SystemObjectModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToGlobalSearch(node.Value));
                }
            }
            return dcs;

        }

        /// <summary>
        /// The create shape copies the same fields as the full contract but has no VersionNumber
        /// and no audit data.
        /// </summary>
        public static SystemObjectCreateDataContract TransformToCreate(SystemObjectModel model)
        {
            SystemObjectCreateDataContract dc = null;

            if (model != null)
            {
                dc = new SystemObjectCreateDataContract();
                if (model != null) { dc.InternalUID = model.InternalUID; }
                if (model.Name != null && model.Name.HasValue) { dc.Name = model.Name.Value; }
                if (model.ShowInManagement != null && model.ShowInManagement.HasValue) { dc.ShowInManagement = model.ShowInManagement.Value; }
                if (model.ShowInGlobal != null && model.ShowInGlobal.HasValue) { dc.ShowInGlobal = model.ShowInGlobal.Value; }
                if (model.SentenceCode != null && model.SentenceCode.HasValue) { dc.SentenceCode = model.SentenceCode.Value; }
                if (model.Id != null && model.Id.HasValue) { dc.Id = model.Id.Value.Value; }
                
            }

            return dc;
        }

        /// <summary>
        /// Null or childless input gives null; otherwise there is one create contract per child
        /// node, in order, with a null entry for any node without a model.
        /// </summary>
        public static CustomListDataContract<SystemObjectCreateDataContract> TransformToCreate(NodeBase<SystemObjectModelValueNode> models)
        {
            CustomListDataContract<SystemObjectCreateDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<SystemObjectCreateDataContract>();
                dcs.Items = new CustomList<SystemObjectCreateDataContract>();
                foreach (SystemObjectModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(node.Value));
                }
            }
            return dcs;

        }
    }
}

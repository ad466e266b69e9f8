/*
 * Maps global-search parameter data contracts, in both the read form and the create form, onto
 * view models and onto trees of model nodes. The single-item Transform overloads copy each
 * contract field into the model's Value and OriginalValue, and they skip null fields so that
 * values already on a reused model survive. The list overloads merge a contract list into an
 * existing node tree keyed by InternalUID. They call the matching single-item overload either to
 * build a new child or to refresh an existing one in place. Only the read-contract overload also
 * fills audit data through ModelAdapterHelper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Globalsearch;
using Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models
{					
	/// <summary>
    /// Adapter from DataContracts to Model and vice-versa
    /// </summary>	
    public static partial class GlobalsearchModelsAdapter
    {				
/// <summary>
        /// Creates ManagementGlobalSearchParametersModel from data contract
        /// </summary>
        /// <param name="model"></param>
        /// <param name="dc"></param>
        /// <returns></returns>
        public static ManagementGlobalSearchParametersModel Transform(ManagementGlobalSearchParametersModel model, ManagementGlobalSearchParametersDataContract dc)
        {
            // A null contract returns the model argument unchanged, which may itself be null, so
            // no empty model is created.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ManagementGlobalSearchParametersModel();
                }
                // InternalUID and Id are copied without a null check. Every following field is set
                // twice in a row, so Value and OriginalValue start out equal after loading.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                // Null strings are skipped rather than copied. On a reused model a field that is
                // absent from the contract keeps its earlier Value and OriginalValue.
                if (dc.AllWords2Search != null)
                {
                    model.AllWords2Search.Value = dc.AllWords2Search;
                    model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
                }
                if (dc.ExactPhrase2Search != null)
                {
                    model.ExactPhrase2Search.Value = dc.ExactPhrase2Search;
                    model.ExactPhrase2Search.OriginalValue = model.ExactPhrase2Search.Value;
                }
                if (dc.OneOrMoreWords2Search != null)
                {
                    model.OneOrMoreWords2Search.Value = dc.OneOrMoreWords2Search;
                    model.OneOrMoreWords2Search.OriginalValue = model.OneOrMoreWords2Search.Value;
                }
                if (dc.WordsToExclude2Search != null)
                {
                    model.WordsToExclude2Search.Value = dc.WordsToExclude2Search;
                    model.WordsToExclude2Search.OriginalValue = model.WordsToExclude2Search.Value;
                }
                // The scope tree is replaced only when the contract has at least one item, so a
                // null or empty ScopeList leaves the previous tree in place. OriginalValue is
                // given the same NodeBase instance before any children are added, so both
                // properties see the same children. For example, items "a" and "b" produce one
                // tree with two StringValueNode children.
                if (dc.ScopeList != null && dc.ScopeList.Count > 0)
                {
                    model.ScopeList.Value = new NodeBase<StringValueNode>();
                    model.ScopeList.OriginalValue = model.ScopeList.Value;
                    foreach (var element in dc.ScopeList.Items)
                    {
                        model.ScopeList.Value.AddChildNode(new StringValueNode(element));
                    }
                }
                if (dc.CompanyCode != null)
                {
                    model.CompanyCode.Value = dc.CompanyCode;
                    model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                }
                if (dc.UserCode != null)
                {
                    model.UserCode.Value = dc.UserCode;
                    model.UserCode.OriginalValue = model.UserCode.Value;
                }
                
                // Audit data is filled after all the field copies. The create-contract overload
                // has no such step.
                ModelAdapterHelper.FillModelAudit(model, dc);
              }
            return model;
        }

        /// <summary>
        /// Creates a tree of ManagementGlobalSearchParametersModel from data contracts
        /// </summary>
        /// <param name="list"></param>
        /// <param name="dcs"></param>
        /// <returns></returns>
        public static NodeBase<ManagementGlobalSearchParametersModelValueNode> Transform(NodeBase<ManagementGlobalSearchParametersModelValueNode> list, CustomListDataContract<ManagementGlobalSearchParametersDataContract> dcs)
        {
            // A null or empty contract list returns the list argument as it is, possibly null, and
            // leaves HasMoreChildNodes untouched.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ManagementGlobalSearchParametersModelValueNode>();
                }
                // The paging flag is taken from the incoming batch, so each call overwrites what
                // an earlier batch set.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing children are indexed by InternalUID. ToDictionary throws if two
                // children already in the tree share the same InternalUID.
                Dictionary<Guid, ManagementGlobalSearchParametersModel> currentLoadedItems = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    // Children are matched by InternalUID and never removed. For example, a tree
                    // holding A and B merged with contracts B and C updates B in place, appends C
                    // and keeps A.
                    if (!currentLoadedItems.ContainsKey(dc.InternalUID))
                    {
                        var currentDocument = Transform(null, dc);
                        list.AddChildNode(new ManagementGlobalSearchParametersModelValueNode(currentDocument));
                        // The new model is registered straight away. A repeated InternalUID later
                        // in the same batch therefore updates this model instead of adding a
                        // second child.
                        currentLoadedItems.Add(dc.InternalUID, currentDocument);
                    }
                    else
                    {
                        // The return value is discarded because the existing model is changed in
                        // place and is already a child in the tree.
                        Transform(currentLoadedItems[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

				/// <summary>
        /// Creates ManagementGlobalSearchParametersModel from create data contract
        /// </summary>
        /// <param name="model"></param>
        /// <param name="dc"></param>
        /// <returns></returns>
        public static ManagementGlobalSearchParametersModel Transform(ManagementGlobalSearchParametersModel model, ManagementGlobalSearchParametersCreateDataContract dc)
        {
            // This overload follows the same null rules as the read-contract overload, but the
            // model gets no audit data.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ManagementGlobalSearchParametersModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.AllWords2Search != null)
                {
                    model.AllWords2Search.Value = dc.AllWords2Search;
                    model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
                }
                if (dc.ExactPhrase2Search != null)
                {
                    model.ExactPhrase2Search.Value = dc.ExactPhrase2Search;
                    model.ExactPhrase2Search.OriginalValue = model.ExactPhrase2Search.Value;
                }
                if (dc.OneOrMoreWords2Search != null)
                {
                    model.OneOrMoreWords2Search.Value = dc.OneOrMoreWords2Search;
                    model.OneOrMoreWords2Search.OriginalValue = model.OneOrMoreWords2Search.Value;
                }
                if (dc.WordsToExclude2Search != null)
                {
                    model.WordsToExclude2Search.Value = dc.WordsToExclude2Search;
                    model.WordsToExclude2Search.OriginalValue = model.WordsToExclude2Search.Value;
                }
                // As above, an empty scope list keeps the earlier tree, and OriginalValue shares
                // the new tree instance with Value.
                if (dc.ScopeList != null && dc.ScopeList.Count > 0)
                {
                    model.ScopeList.Value = new NodeBase<StringValueNode>();
                    model.ScopeList.OriginalValue = model.ScopeList.Value;
                    foreach (var element in dc.ScopeList.Items)
                    {
                        model.ScopeList.Value.AddChildNode(new StringValueNode(element));
                    }
                }
                if (dc.CompanyCode != null)
                {
                    model.CompanyCode.Value = dc.CompanyCode;
                    model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                }
                if (dc.UserCode != null)
                {
                    model.UserCode.Value = dc.UserCode;
                    model.UserCode.OriginalValue = model.UserCode.Value;
                }

              }
            return model;
        }

        /// <summary>
        /// Creates a tree of ManagementGlobalSearchParametersModel from create data contracts
        /// </summary>
        /// <param name="list"></param>
        /// <param name="dcs"></param>
        /// <returns></returns>
        public static NodeBase<ManagementGlobalSearchParametersModelValueNode> Transform(NodeBase<ManagementGlobalSearchParametersModelValueNode> list, CustomListDataContract<ManagementGlobalSearchParametersCreateDataContract> dcs)
        {
            // This overload merges create contracts by the same InternalUID rules as the
            // read-contract list overload. Models built here carry no audit data.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ManagementGlobalSearchParametersModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if the existing tree already holds a duplicate InternalUID.
                Dictionary<Guid, ManagementGlobalSearchParametersModel> currentLoadedItems = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!currentLoadedItems.ContainsKey(dc.InternalUID))
                    {
                        var currentDocument = Transform(null, dc);
                        list.AddChildNode(new ManagementGlobalSearchParametersModelValueNode(currentDocument));
                        currentLoadedItems.Add(dc.InternalUID, currentDocument);
                    }
                    else
                    {
                        // An existing child is refreshed in place, and any field that is null in
                        // the contract keeps its earlier value.
                        Transform(currentLoadedItems[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
				    }

		
}

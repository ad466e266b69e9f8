/*
 * Converts application-profile search results, description search results and company platform
 * resource search parameters between client-side models and service data contracts, in both
 * directions. Each type has up to four Transform overloads: one copies a model into a new
 * contract, one wraps a tree of model nodes into a contract list, one fills a model from a
 * contract, and one merges a contract list into a model tree. The merge overloads call the
 * model-filling overload for each item. They use InternalUID to decide whether to add a new node
 * or update an existing model in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    public static partial class AppProfilesModelsAdapter
    {
        
        
        
		
	    /// <summary>
	    /// Merges a contract list into a result-set model tree and returns that tree. If dcs is
	    /// null or empty, list is returned untouched, so it may still be null.
	    /// </summary>
	    public static NodeBase<ApplicationProfileSearchQueryResultSetModelValueNode> 
            Transform(NodeBase<ApplicationProfileSearchQueryResultSetModelValueNode> list,
                                CustomListDataContract<ApplicationProfileSearchQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ApplicationProfileSearchQueryResultSetModelValueNode>();
                }

                // The continuation flag follows the latest batch, replacing whatever an earlier
                // merge set.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the models already in the tree by InternalUID, so a contract seen before
                // updates its model instead of adding a second node.
                Dictionary<Guid, ApplicationProfileSearchQueryResultSetModel> dictInternalUID = list.ToDictionary<ApplicationProfileSearchQueryResultSetModelValueNode, Guid, ApplicationProfileSearchQueryResultSetModel>(o => o.Value.InternalUID, o => o.Value);

                foreach (ApplicationProfileSearchQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!dictInternalUID.ContainsKey(dc.InternalUID))
                    {
                        ApplicationProfileSearchQueryResultSetModel model = AppProfilesModelsAdapter.Transform((ApplicationProfileSearchQueryResultSetModel)null, dc);
                        list.AddChildNode(new ApplicationProfileSearchQueryResultSetModelValueNode(model));

                        // Registering the new model here means a repeated InternalUID later in the
                        // same batch updates this model. For example, two contracts with the same
                        // UID give one node, and the second contract's values win.
                        dictInternalUID.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is ignored: the existing model is filled in place, and
                        // the node already holds that same instance.
                        AppProfilesModelsAdapter.Transform(dictInternalUID[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        
        /// <summary>
        /// Builds a new contract from a description-search model, or returns null for a null model.
        /// Only fields whose wrapper is present and has a value are copied; the rest keep the
        /// contract's defaults.
        /// </summary>
        public static ApplicationProfileSearchByDescriptionQueryResultSetDataContract
            Transform(ApplicationProfileSearchByDescriptionQueryResultSetModel model)
        {
            ApplicationProfileSearchByDescriptionQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new ApplicationProfileSearchByDescriptionQueryResultSetDataContract();
                
                
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                    
                }
                
                if (model.Id != null && model.Id.HasValue)
                {
				    // The wrapper's value is unwrapped a second time to reach the plain value
				    // stored on the contract.
				    dc.Id = model.Id.Value.Value;
			    }
			    if (model.Description != null && model.Description.HasValue)
                {
				    dc.Description = model.Description.Value;
			    }
            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes, so callers
        /// must check for null.
        /// </summary>
        public static CustomListDataContract<ApplicationProfileSearchByDescriptionQueryResultSetDataContract>
            Transform(NodeBase<ApplicationProfileSearchByDescriptionQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<ApplicationProfileSearchByDescriptionQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<ApplicationProfileSearchByDescriptionQueryResultSetDataContract>();
                dcs.Items = new CustomList<ApplicationProfileSearchByDescriptionQueryResultSetDataContract>();

                foreach (ApplicationProfileSearchByDescriptionQueryResultSetModelValueNode vn in models.ChildNodes)
                {
                    // Each child's Value goes through the single-model overload, so a node holding
                    // a null model adds a null entry to Items.
                    dcs.Items.Add(AppProfilesModelsAdapter.Transform(vn.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Fills model from dc, creating a model when none is given, and returns it. If dc is null,
        /// model is returned unchanged and may be null.
        /// </summary>
        public static ApplicationProfileSearchByDescriptionQueryResultSetModel
            Transform(ApplicationProfileSearchByDescriptionQueryResultSetModel model, ApplicationProfileSearchByDescriptionQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ApplicationProfileSearchByDescriptionQueryResultSetModel();
                }

                
                
                model.InternalUID = dc.InternalUID;
                
                // Id and Description are copied with no null check, so a null field on the
                // contract overwrites any earlier value.
                model.Id.Value = dc.Id;
			    // OriginalValue is set to the value just loaded, so the model starts with its
			    // original and current values equal.
			    model.Id.OriginalValue = model.Id.Value;
			    model.Description.Value = dc.Description;
			    model.Description.OriginalValue = model.Description.Value;
            }
            return model;
        }
		
        /// <summary>
        /// Works like the result-set merge above: it creates the tree only for a non-empty batch,
        /// takes the continuation flag from it, and updates models whose InternalUID is already
        /// present.
        /// </summary>
        public static NodeBase<ApplicationProfileSearchByDescriptionQueryResultSetModelValueNode> 
            Transform(NodeBase<ApplicationProfileSearchByDescriptionQueryResultSetModelValueNode> list,
                                CustomListDataContract<ApplicationProfileSearchByDescriptionQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ApplicationProfileSearchByDescriptionQueryResultSetModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The dictionary is rebuilt from the tree on every call, so models added by an
                // earlier merge call are matched as well.
                Dictionary<Guid, ApplicationProfileSearchByDescriptionQueryResultSetModel> dictInternalUID = list.ToDictionary<ApplicationProfileSearchByDescriptionQueryResultSetModelValueNode, Guid, ApplicationProfileSearchByDescriptionQueryResultSetModel>(o => o.Value.InternalUID, o => o.Value);

                foreach (ApplicationProfileSearchByDescriptionQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!dictInternalUID.ContainsKey(dc.InternalUID))
                    {
                        ApplicationProfileSearchByDescriptionQueryResultSetModel model = AppProfilesModelsAdapter.Transform((ApplicationProfileSearchByDescriptionQueryResultSetModel)null, dc);
                        list.AddChildNode(new ApplicationProfileSearchByDescriptionQueryResultSetModelValueNode(model));

                        dictInternalUID.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The matched model is updated in place through the two-argument overload.
                        AppProfilesModelsAdapter.Transform(dictInternalUID[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        
        /// <summary>
        /// Turns the search-parameter model into the contract sent to the service, or returns null
        /// for a null model. Each criterion is copied only when its wrapper exists and has a value,
        /// so unset filters stay at the contract's defaults.
        /// </summary>
        public static CompanyPlatformResourceSearchQueryParametersDataContract
            Transform(CompanyPlatformResourceSearchQueryParametersModel model)
        {
            CompanyPlatformResourceSearchQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new CompanyPlatformResourceSearchQueryParametersDataContract();
                
                
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                    
                }
                
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
				    dc.CompanyCode = model.CompanyCode.Value;
			    }
			    if (model.ResourceName != null && model.ResourceName.HasValue)
                {
				    dc.ResourceName = model.ResourceName.Value;
			    }
			    if (model.Marketplace != null && model.Marketplace.HasValue)
                {
				    dc.Marketplace = model.Marketplace.Value;
			    }
			    if (model.IsActive != null && model.IsActive.HasValue)
                {
				    dc.IsActive = model.IsActive.Value;
			    }
			    // StartIdx and EndIdx are copied like the other criteria. When unset, the contract
			    // keeps its default range bounds.
			    if (model.StartIdx != null && model.StartIdx.HasValue)
                {
				    dc.StartIdx = model.StartIdx.Value;
			    }
			    if (model.EndIdx != null && model.EndIdx.HasValue)
                {
				    dc.EndIdx = model.EndIdx.Value;
			    }
			    if (model.OrderParam != null && model.OrderParam.HasValue)
                {
				    // OrderParam's wrapped value is unwrapped twice, like Id in the description
				    // contract.
				    dc.OrderParam = model.OrderParam.Value.Value;
			    }
			    if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
                {
				    dc.AllWords2Search = model.AllWords2Search.Value;
			    }
            }
            return dc;
        }

        /// <summary>
        /// Returns null for a null or childless tree, otherwise one contract per child node, in
        /// tree order.
        /// </summary>
        public static CustomListDataContract<CompanyPlatformResourceSearchQueryParametersDataContract>
            Transform(NodeBase<CompanyPlatformResourceSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<CompanyPlatformResourceSearchQueryParametersDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<CompanyPlatformResourceSearchQueryParametersDataContract>();
                dcs.Items = new CustomList<CompanyPlatformResourceSearchQueryParametersDataContract>();

                foreach (CompanyPlatformResourceSearchQueryParametersModelValueNode vn in models.ChildNodes)
                {
                    dcs.Items.Add(AppProfilesModelsAdapter.Transform(vn.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Unlike the description overload, every field here is guarded by a null check on the
        /// contract. A null field therefore leaves the existing model's value and original value as
        /// they were.
        /// </summary>
        public static CompanyPlatformResourceSearchQueryParametersModel
            Transform(CompanyPlatformResourceSearchQueryParametersModel model, CompanyPlatformResourceSearchQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CompanyPlatformResourceSearchQueryParametersModel();
                }

                
                
                model.InternalUID = dc.InternalUID;
                
                // When this overload is used to update an existing model, only the criteria the
                // contract actually carries replace the earlier ones.
                if (dc.CompanyCode != null)
                {
					model.CompanyCode.Value = dc.CompanyCode;
				    model.CompanyCode.OriginalValue = model.CompanyCode.Value;
				}
				if (dc.ResourceName != null)
                {
					model.ResourceName.Value = dc.ResourceName;
				    model.ResourceName.OriginalValue = model.ResourceName.Value;
				}
				if (dc.Marketplace != null)
                {
					model.Marketplace.Value = dc.Marketplace;
				    model.Marketplace.OriginalValue = model.Marketplace.Value;
				}
				if (dc.IsActive != null)
                {
					model.IsActive.Value = dc.IsActive;
				    model.IsActive.OriginalValue = model.IsActive.Value;
				}
				
                // Paging bounds follow the same rule. A contract without StartIdx or EndIdx keeps
                // the model's previous page range.
                if (dc.StartIdx != null)
                {
					model.StartIdx.Value = dc.StartIdx;
				    model.StartIdx.OriginalValue = model.StartIdx.Value;
				}
				if (dc.EndIdx != null)
                {
					model.EndIdx.Value = dc.EndIdx;
				    model.EndIdx.OriginalValue = model.EndIdx.Value;
				}
				if (dc.OrderParam != null)
                {
					model.OrderParam.Value = dc.OrderParam;
				    model.OrderParam.OriginalValue = model.OrderParam.Value;
				}
				// The last criterion follows the same pattern: the value and original value are
				// set together, so a freshly loaded criterion is unchanged.
				if (dc.AllWords2Search != null)
                {
					model.AllWords2Search.Value = dc.AllWords2Search;
				    model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
				}

            }
            return model;
        }
		
        /// <summary>
        /// Merges parameter contracts into a parameter-model tree by InternalUID. The tree is
        /// created only when the batch is non-empty, so a null or empty dcs returns list as given.
        /// </summary>
        public static NodeBase<CompanyPlatformResourceSearchQueryParametersModelValueNode> 
            Transform(NodeBase<CompanyPlatformResourceSearchQueryParametersModelValueNode> list,
                                CustomListDataContract<CompanyPlatformResourceSearchQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CompanyPlatformResourceSearchQueryParametersModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The existing tree is keyed by each model's InternalUID, so an incoming contract
                // with a matching UID updates that model rather than adding a node.
                Dictionary<Guid, CompanyPlatformResourceSearchQueryParametersModel> dictInternalUID = list.ToDictionary<CompanyPlatformResourceSearchQueryParametersModelValueNode, Guid, CompanyPlatformResourceSearchQueryParametersModel>(o => o.Value.InternalUID, o => o.Value);

                foreach (CompanyPlatformResourceSearchQueryParametersDataContract dc in dcs.Items)
                {
                    if (!dictInternalUID.ContainsKey(dc.InternalUID))
                    {
                        // Passing a typed null makes the fill overload create a fresh model, which
                        // is then wrapped in a new child node.
                        CompanyPlatformResourceSearchQueryParametersModel model = AppProfilesModelsAdapter.Transform((CompanyPlatformResourceSearchQueryParametersModel)null, dc);
                        list.AddChildNode(new CompanyPlatformResourceSearchQueryParametersModelValueNode(model));

                        dictInternalUID.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Only the criteria that are non-null on dc replace values on the matched
                        // model.
                        AppProfilesModelsAdapter.Transform(dictInternalUID[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
}

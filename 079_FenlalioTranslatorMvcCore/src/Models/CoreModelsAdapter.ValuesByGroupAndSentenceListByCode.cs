/*
 * Converts between MVC view models and service data contracts, grouped by query type. Each model
 * field is a wrapper object carrying Value, OriginalValue and HasValue. Model-to-contract
 * overloads copy only wrappers that hold a value, and the tree overloads walk a NodeBase's child
 * nodes into a CustomListDataContract. Contract-to-model overloads fill or create a model and set
 * each wrapper's OriginalValue to the loaded value. The list form merges a batch of contracts into
 * an existing tree by InternalUID, updating matches in place and appending the rest, so successive
 * pages can accumulate in one tree.
 */
namespace Fenlalio.Translator.Mvc.Core.Models
{
	using System;
	using Fenlalio.CommonLibrary.SOA;
	using System.Linq;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.Collections;
	using System.Collections.Generic;
	
	
	public static partial class CoreModelsAdapter
{ 
    #region CountTranslationsQueryParametersModel
	/// <summary>
	/// Merges a batch of count-parameter contracts into a tree and returns that tree, creating it
	/// when none is passed.
	/// </summary>
	public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.Translator.Mvc.Core.Models.CountTranslationsQueryParametersModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.Translator.Mvc.Core.Models.CountTranslationsQueryParametersModelValueNode> list, CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.CountTranslationsQueryParametersDataContract> dcs)
	{
		// A null or empty batch returns list exactly as passed, possibly null, and leaves
		// HasMoreChildNodes unchanged.
		if(dcs != null && dcs.Count > 0)
		{
			if(list == null)
			{
				list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CountTranslationsQueryParametersModelValueNode>();
			} 
			// The tree's more-to-load flag follows the latest batch, overwriting whatever an
			// earlier batch set.
			list.HasMoreChildNodes = dcs.HasMoreEntities;
			// Indexes the nodes already in the tree by InternalUID; ToDictionary throws
			// ArgumentException if two existing nodes share an InternalUID.
			Dictionary<Guid, Fenlalio.Translator.Mvc.Core.Models.CountTranslationsQueryParametersModel> ids = list.ToDictionary(o =>o.Value.InternalUID , o => o.Value);
			foreach(Fenlalio.Translator.Services.Contracts.Core.CountTranslationsQueryParametersDataContract dc in dcs.Items)
			{
				// Example: tree holds A, batch is B, A, B. B is built and appended, A's existing
				// model is updated, and the second B updates the model just appended, leaving two
				// nodes.
				if(!ids.ContainsKey(dc.InternalUID))
				{
       				Fenlalio.Translator.Mvc.Core.Models.CountTranslationsQueryParametersModel model = Transform(null, dc);
       				list.AddChildNode(new CountTranslationsQueryParametersModelValueNode(model));
					// Registering the new id makes a repeat later in the same batch merge instead
					// of appending a second node.
					ids.Add(dc.InternalUID, model);
				}
				else
				{
					// The existing model is mutated in place, so the node keeps its position and
					// the return value is not needed.
					Transform(ids[dc.InternalUID], dc);
				}
			}
       	}
       	return list;
	}
    #endregion
    
    #region GetValuesByGroupQueryResultSetModel
	/// <summary>
	/// Builds a new contract from a model; a null model gives null.
	/// </summary>
	public static Fenlalio.Translator.Services.Contracts.Core.GetValuesByGroupQueryResultSetDataContract Transform(Fenlalio.Translator.Mvc.Core.Models.GetValuesByGroupQueryResultSetModel model)
	{
	    Fenlalio.Translator.Services.Contracts.Core.GetValuesByGroupQueryResultSetDataContract dc = null;
	    if(model != null)
		{
    		dc = new Fenlalio.Translator.Services.Contracts.Core.GetValuesByGroupQueryResultSetDataContract();
       		if(model!=null){
				dc.InternalUID = model.InternalUID;
			}
       		// A wrapper that is null or has no value is skipped, leaving the contract's property
       		// at its default rather than clearing it.
       		if(model.Code != null && model.Code.HasValue){
       			dc.Code = model.Code.Value;
       		}
       		if(model.SentenceType != null && model.SentenceType.HasValue){
       			// SentenceType is read through a second Value, unlike Code and Value.
       			dc.SentenceType = model.SentenceType.Value.Value;
       		}
       		if(model.Value != null && model.Value.HasValue){
       			dc.Value = model.Value.Value;
       		}
       }
       return dc;
	}
	
	/// <summary>
	/// Returns null rather than an empty list when the tree is null or has no children, so callers
	/// must handle null.
	/// </summary>
	public static CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.GetValuesByGroupQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.Translator.Mvc.Core.Models.GetValuesByGroupQueryResultSetModelValueNode> models)
	{
		CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.GetValuesByGroupQueryResultSetDataContract> lstDc = null;
		if(models!=null && models.HasChildNodes){
			lstDc = new CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.GetValuesByGroupQueryResultSetDataContract>();
			lstDc.Items  = new CustomList<Fenlalio.Translator.Services.Contracts.Core.GetValuesByGroupQueryResultSetDataContract>();
			foreach(Fenlalio.Translator.Mvc.Core.Models.GetValuesByGroupQueryResultSetModelValueNode model in models.ChildNodes)
			{
				// Contracts keep child-node order; a child whose Value is null adds a null entry,
				// because the single-model overload returns null for it.
				lstDc.Items.Add(Transform(model.Value));
			}
		}
		return lstDc;
	}
	
	/// <summary>
	/// Loads a contract into a model, creating the model when null; a null contract returns the
	/// model untouched, possibly null.
	/// </summary>
	public static Fenlalio.Translator.Mvc.Core.Models.GetValuesByGroupQueryResultSetModel Transform(Fenlalio.Translator.Mvc.Core.Models.GetValuesByGroupQueryResultSetModel model, Fenlalio.Translator.Services.Contracts.Core.GetValuesByGroupQueryResultSetDataContract dc)
	{
		if(dc!=null)
		{
			if(model==null){ 
				model = new Fenlalio.Translator.Mvc.Core.Models.GetValuesByGroupQueryResultSetModel();
			}
			// InternalUID is always copied; the list merge keys on it.
			model.InternalUID = dc.InternalUID;
			// The Code, SentenceType and Value wrappers are dereferenced with no null check, so
			// the model must already hold them.
			model.Code.Value = dc.Code;
			// OriginalValue is set to the value just loaded, so right after loading each wrapper's
			// Value and OriginalValue match.
			model.Code.OriginalValue = model.Code.Value;
			model.SentenceType.Value = dc.SentenceType;
			model.SentenceType.OriginalValue = model.SentenceType.Value;
			model.Value.Value = dc.Value;
			model.Value.OriginalValue = model.Value.Value;
		}
       	return model;
	}
	
	/// <summary>
	/// Same merge as the count-parameter overload: matching InternalUIDs update in place, new ones
	/// are appended, and an empty batch returns list unchanged.
	/// </summary>
	public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.Translator.Mvc.Core.Models.GetValuesByGroupQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.Translator.Mvc.Core.Models.GetValuesByGroupQueryResultSetModelValueNode> list, CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.GetValuesByGroupQueryResultSetDataContract> dcs)
	{
		if(dcs != null && dcs.Count > 0)
		{
			if(list == null)
			{
				list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetValuesByGroupQueryResultSetModelValueNode>();
			} 
			list.HasMoreChildNodes = dcs.HasMoreEntities;
			// Throws if the existing tree already holds two nodes with the same InternalUID.
			Dictionary<Guid, Fenlalio.Translator.Mvc.Core.Models.GetValuesByGroupQueryResultSetModel> ids = list.ToDictionary(o =>o.Value.InternalUID , o => o.Value);
			foreach(Fenlalio.Translator.Services.Contracts.Core.GetValuesByGroupQueryResultSetDataContract dc in dcs.Items)
			{
				if(!ids.ContainsKey(dc.InternalUID))
				{
       				Fenlalio.Translator.Mvc.Core.Models.GetValuesByGroupQueryResultSetModel model = Transform(null, dc);
       				list.AddChildNode(new GetValuesByGroupQueryResultSetModelValueNode(model));
					ids.Add(dc.InternalUID, model);
				}
				else
				{
					// Reuses the contract-to-model overload on the existing instance, which also
					// resets that model's OriginalValue fields.
					Transform(ids[dc.InternalUID], dc);
				}
			}
       	}
       	return list;
	}
    #endregion
    
    #region GetSentenceListByCodeQueryResultSetModel
	/// <summary>
	/// Builds a sentence-list contract from a model with the same skip-unset rule; a null model
	/// gives null.
	/// </summary>
	public static Fenlalio.Translator.Services.Contracts.Core.GetSentenceListByCodeQueryResultSetDataContract Transform(Fenlalio.Translator.Mvc.Core.Models.GetSentenceListByCodeQueryResultSetModel model)
	{
	    Fenlalio.Translator.Services.Contracts.Core.GetSentenceListByCodeQueryResultSetDataContract dc = null;
	    if(model != null)
		{
    		dc = new Fenlalio.Translator.Services.Contracts.Core.GetSentenceListByCodeQueryResultSetDataContract();
       		if(model!=null){
				dc.InternalUID = model.InternalUID;
			}
       		if(model.Code != null && model.Code.HasValue){
       			dc.Code = model.Code.Value;
       		}
       		if(model.Id != null && model.Id.HasValue){
       			// Id is read through a second Value, while Code is copied directly.
       			dc.Id = model.Id.Value.Value;
       		}
       }
       return dc;
	}
	
	/// <summary>
	/// Null for a null or childless tree; otherwise one contract per child, in order.
	/// </summary>
	public static CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.GetSentenceListByCodeQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.Translator.Mvc.Core.Models.GetSentenceListByCodeQueryResultSetModelValueNode> models)
	{
		CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.GetSentenceListByCodeQueryResultSetDataContract> lstDc = null;
		if(models!=null && models.HasChildNodes){
			lstDc = new CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.GetSentenceListByCodeQueryResultSetDataContract>();
			lstDc.Items  = new CustomList<Fenlalio.Translator.Services.Contracts.Core.GetSentenceListByCodeQueryResultSetDataContract>();
			foreach(Fenlalio.Translator.Mvc.Core.Models.GetSentenceListByCodeQueryResultSetModelValueNode model in models.ChildNodes)
			{
				lstDc.Items.Add(Transform(model.Value));
			}
		}
		return lstDc;
	}
	
	/// <summary>
	/// Fills Id then Code, each with OriginalValue reset to the loaded value; both wrappers must
	/// already exist on the model.
	/// </summary>
	public static Fenlalio.Translator.Mvc.Core.Models.GetSentenceListByCodeQueryResultSetModel Transform(Fenlalio.Translator.Mvc.Core.Models.GetSentenceListByCodeQueryResultSetModel model, Fenlalio.Translator.Services.Contracts.Core.GetSentenceListByCodeQueryResultSetDataContract dc)
	{
		if(dc!=null)
		{
			if(model==null){ 
				model = new Fenlalio.Translator.Mvc.Core.Models.GetSentenceListByCodeQueryResultSetModel();
			}
			model.InternalUID = dc.InternalUID;
			model.Id.Value = dc.Id;
			model.Id.OriginalValue = model.Id.Value;
			model.Code.Value = dc.Code;
			model.Code.OriginalValue = model.Code.Value;
		}
       	return model;
	}
	
	/// <summary>
	/// Merges a sentence-list batch by InternalUID into the tree, creating it if needed;
	/// HasMoreChildNodes follows the batch.
	/// </summary>
	public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.Translator.Mvc.Core.Models.GetSentenceListByCodeQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.Translator.Mvc.Core.Models.GetSentenceListByCodeQueryResultSetModelValueNode> list, CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.GetSentenceListByCodeQueryResultSetDataContract> dcs)
	{
		if(dcs != null && dcs.Count > 0)
		{
			if(list == null)
			{
				list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetSentenceListByCodeQueryResultSetModelValueNode>();
			} 
			list.HasMoreChildNodes = dcs.HasMoreEntities;
			Dictionary<Guid, Fenlalio.Translator.Mvc.Core.Models.GetSentenceListByCodeQueryResultSetModel> ids = list.ToDictionary(o =>o.Value.InternalUID , o => o.Value);
			foreach(Fenlalio.Translator.Services.Contracts.Core.GetSentenceListByCodeQueryResultSetDataContract dc in dcs.Items)
			{
				// A repeated InternalUID within the batch updates the node added earlier instead
				// of adding another.
				if(!ids.ContainsKey(dc.InternalUID))
				{
       				Fenlalio.Translator.Mvc.Core.Models.GetSentenceListByCodeQueryResultSetModel model = Transform(null, dc);
       				list.AddChildNode(new GetSentenceListByCodeQueryResultSetModelValueNode(model));
					ids.Add(dc.InternalUID, model);
				}
				else
				{
					Transform(ids[dc.InternalUID], dc);
				}
			}
       	}
       	return list;
	}
    #endregion
    
    #region HorizontalLanguageSearchQueryParametersModel
	/// <summary>
	/// Builds a search-parameter contract from a model; only wrappers with a value are copied, and
	/// a null model gives null.
	/// </summary>
	public static Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchQueryParametersDataContract Transform(Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageSearchQueryParametersModel model)
	{
	    Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchQueryParametersDataContract dc = null;
	    if(model != null)
		{
    		dc = new Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchQueryParametersDataContract();
       		if(model!=null){
				dc.InternalUID = model.InternalUID;
			}
       		if(model.Name != null && model.Name.HasValue){
       			dc.Name = model.Name.Value;
       		}
       		if(model.Code != null && model.Code.HasValue){
       			dc.Code = model.Code.Value;
       		}
       		if(model.State != null && model.State.HasValue){
       			// State and OrderParam are read through a second Value; the other fields are
       			// copied from the wrapper's Value directly.
       			dc.State = model.State.Value.Value;
       		}
       		if(model.StartIdx != null && model.StartIdx.HasValue){
       			// StartIdx and EndIdx are copied only when set, so unset bounds keep the
       			// contract's defaults.
       			dc.StartIdx = model.StartIdx.Value;
       		}
       		if(model.EndIdx != null && model.EndIdx.HasValue){
       			dc.EndIdx = model.EndIdx.Value;
       		}
       		if(model.OrderParam != null && model.OrderParam.HasValue){
       			dc.OrderParam = model.OrderParam.Value.Value;
       		}
       		if(model.AllWords2Search != null && model.AllWords2Search.HasValue){
       			dc.AllWords2Search = model.AllWords2Search.Value;
       		}
       }
       return dc;
	}
	
	/// <summary>
	/// Converts a tree of search-parameter nodes to a contract list, returning null when the tree
	/// is null or has no children.
	/// </summary>
	public static CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchQueryParametersDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageSearchQueryParametersModelValueNode> models)
	{
		CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchQueryParametersDataContract> lstDc = null;
		if(models!=null && models.HasChildNodes){
			lstDc = new CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchQueryParametersDataContract>();
			lstDc.Items  = new CustomList<Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchQueryParametersDataContract>();
			foreach(Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageSearchQueryParametersModelValueNode model in models.ChildNodes)
			{
				lstDc.Items.Add(Transform(model.Value));
			}
		}
		return lstDc;
	}
    #endregion
}
}

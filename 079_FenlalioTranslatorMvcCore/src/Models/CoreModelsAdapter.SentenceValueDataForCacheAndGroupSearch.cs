/*
 * Converts query result rows between MVC tree-node models and service data contracts, in both
 * directions, for sentence values for cache, sentence group search and horizontal language search.
 * Model-to-contract overloads copy only the field nodes that hold a value, and the list form calls
 * the single-row form once per child node. Contract-to-model overloads write every field and set
 * each node's OriginalValue to the loaded value. The merge overloads match rows by InternalUID, so
 * calling them again with a later page updates rows already in the tree and appends new ones.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts.Core.Generated;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;




#region 'Imports for Services'
#endregion
namespace Fenlalio.Translator.Mvc.Core.Models
{
	public static partial class CoreModelsAdapter
	{
		#region 'GetSentenceValueDataForCacheQueryResultSetModel'
		/// <summary>
		/// Returns null for a null model; otherwise the contract always receives the InternalUID,
		/// and each other field is set only when its node exists and reports HasValue.
		/// </summary>
		public static GetSentenceValueDataForCacheQueryResultSetDataContract Transform(GetSentenceValueDataForCacheQueryResultSetModel model)
		{
			GetSentenceValueDataForCacheQueryResultSetDataContract dc = null;
			if (model != null)
			{
				dc = new GetSentenceValueDataForCacheQueryResultSetDataContract();
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				// A missing node or a node without a value leaves the contract field at its
				// default, so an empty model field is never sent as an explicit value.
				if (model.Id != null && ((ValueNodeBase<long?, INode>)model.Id).HasValue)
				{
					((GetSentenceValueDataForCacheQueryResultSetDataContractGenerated)dc).Id = ((ValueNodeBase<long?, INode>)model.Id).Value.Value;
				}
				if (model.LanguageId != null && ((ValueNodeBase<long?, INode>)model.LanguageId).HasValue)
				{
					((GetSentenceValueDataForCacheQueryResultSetDataContractGenerated)dc).LanguageId = ((ValueNodeBase<long?, INode>)model.LanguageId).Value.Value;
				}
				if (model.SentenceId != null && ((ValueNodeBase<long?, INode>)model.SentenceId).HasValue)
				{
					((GetSentenceValueDataForCacheQueryResultSetDataContractGenerated)dc).SentenceId = ((ValueNodeBase<long?, INode>)model.SentenceId).Value.Value;
				}
				// Value is a string node, so it is copied as is with no nullable unwrap, unlike
				// the long? fields above where the second .Value takes the long out of the
				// nullable.
				if (model.Value != null && ((ValueNodeBase<string, INode>)model.Value).HasValue)
				{
					((GetSentenceValueDataForCacheQueryResultSetDataContractGenerated)dc).Value = ((ValueNodeBase<string, INode>)model.Value).Value;
				}
			}
			return dc;
		}
		/// <summary>
		/// Returns null rather than an empty list when the tree is null or has no child nodes, so
		/// callers must handle null for zero rows.
		/// </summary>
		public static CustomListDataContract<GetSentenceValueDataForCacheQueryResultSetDataContract> Transform(NodeBase<GetSentenceValueDataForCacheQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<GetSentenceValueDataForCacheQueryResultSetDataContract> dc = null;
			if (models != null && models.HasChildNodes)
			{
				dc = new CustomListDataContract<GetSentenceValueDataForCacheQueryResultSetDataContract>();
				dc.Items = new CustomList<GetSentenceValueDataForCacheQueryResultSetDataContract>();
				foreach (GetSentenceValueDataForCacheQueryResultSetModelValueNode model in models.ChildNodes)
				{
					// Each child node's wrapped model goes through the single-row overload, so a
					// node whose Value is null adds a null item to Items.
					dc.Items.Add(Transform(((ValueNodeBase<GetSentenceValueDataForCacheQueryResultSetModel, INode>)model).Value));
				}
			}
			return dc;
		}

		/// <summary>
		/// A null contract returns the model argument unchanged, which can be null; otherwise the
		/// model is created if needed, filled and returned.
		/// </summary>
		public static GetSentenceValueDataForCacheQueryResultSetModel Transform(GetSentenceValueDataForCacheQueryResultSetModel model, GetSentenceValueDataForCacheQueryResultSetDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new GetSentenceValueDataForCacheQueryResultSetModel();
				}
				// Every field is overwritten here, even when the contract value is null, so a
				// reused model loses values it held before; this relies on the model's field nodes
				// already existing.
				model.InternalUID = dc.InternalUID;
				((ValueNodeBase<long?, INode>)model.Id).Value = ((GetSentenceValueDataForCacheQueryResultSetDataContractGenerated)dc).Id;
				((ValueNodeBase<long?, INode>)model.Id).OriginalValue = ((ValueNodeBase<long?, INode>)model.Id).Value;
				((ValueNodeBase<long?, INode>)model.LanguageId).Value = ((GetSentenceValueDataForCacheQueryResultSetDataContractGenerated)dc).LanguageId;
				((ValueNodeBase<long?, INode>)model.LanguageId).OriginalValue = ((ValueNodeBase<long?, INode>)model.LanguageId).Value;
				((ValueNodeBase<long?, INode>)model.SentenceId).Value = ((GetSentenceValueDataForCacheQueryResultSetDataContractGenerated)dc).SentenceId;
				((ValueNodeBase<long?, INode>)model.SentenceId).OriginalValue = ((ValueNodeBase<long?, INode>)model.SentenceId).Value;
				((ValueNodeBase<string, INode>)model.Value).Value = ((GetSentenceValueDataForCacheQueryResultSetDataContractGenerated)dc).Value;
				((ValueNodeBase<string, INode>)model.Value).OriginalValue = ((ValueNodeBase<string, INode>)model.Value).Value;
			}
			// After this call each node's OriginalValue equals its Value, so the row starts out
			// matching what the service returned.
			return model;
		}

		/// <summary>
		/// Merges a page of contracts into an existing tree: rows whose InternalUID is already
		/// present are updated in place and new ones are appended in incoming order.
		/// </summary>
		public static NodeBase<GetSentenceValueDataForCacheQueryResultSetModelValueNode> Transform(NodeBase<GetSentenceValueDataForCacheQueryResultSetModelValueNode> list, CustomListDataContract<GetSentenceValueDataForCacheQueryResultSetDataContract> dcs)
		{
			// A null or empty page returns the list as given, possibly null, and leaves
			// HasMoreChildNodes untouched.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<GetSentenceValueDataForCacheQueryResultSetModelValueNode>();
				}
				// Whether the service has more rows is copied on every non-empty page, so the flag
				// reflects the latest page only.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Index of rows already in the tree by InternalUID; ToDictionary throws if two
				// existing nodes share an InternalUID.
				Dictionary<Guid, GetSentenceValueDataForCacheQueryResultSetModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (GetSentenceValueDataForCacheQueryResultSetDataContract dc in dcs.Items)
				{
					// Adding the new model to dict below lets a repeated InternalUID in the same
					// page update that row instead of adding a second node; for an existing A and
					// a page [B, A, B], A is updated, B is appended once and then overwritten by
					// the second B, giving A, B.
					if (!dict.ContainsKey(dc.InternalUID))
					{
						GetSentenceValueDataForCacheQueryResultSetModel model = Transform(null, dc);
						list.AddChildNode(new GetSentenceValueDataForCacheQueryResultSetModelValueNode(model));
						dict.Add(model.InternalUID, model);
					}
					else
					{
						// The return value is discarded because the existing model is filled in
						// place and keeps its position in the tree.
						Transform(dict[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		#endregion
		#region 'SentenceGroupSearchQueryResultSetModel'
		/// <summary>
		/// Same rules as the cache row above: null in gives null out, InternalUID is always copied,
		/// and Id, Code and GroupType are set only when their node has a value.
		/// </summary>
		public static SentenceGroupSearchQueryResultSetDataContract Transform(SentenceGroupSearchQueryResultSetModel model)
		{
			SentenceGroupSearchQueryResultSetDataContract dc = null;
			if (model != null)
			{
				dc = new SentenceGroupSearchQueryResultSetDataContract();
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if (model.Id != null && ((ValueNodeBase<long?, INode>)model.Id).HasValue)
				{
					((SentenceGroupSearchQueryResultSetDataContractGenerated)dc).Id = ((ValueNodeBase<long?, INode>)model.Id).Value.Value;
				}
				if (model.Code != null && ((ValueNodeBase<string, INode>)model.Code).HasValue)
				{
					((SentenceGroupSearchQueryResultSetDataContractGenerated)dc).Code = ((ValueNodeBase<string, INode>)model.Code).Value;
				}
				// GroupType is a nullable enum node, so the second .Value unwraps it to the plain
				// enum the contract takes.
				if (model.GroupType != null && ((ValueNodeBase<SentenceGroupTypeDataContract?, INode>)model.GroupType).HasValue)
				{
					((SentenceGroupSearchQueryResultSetDataContractGenerated)dc).GroupType = ((ValueNodeBase<SentenceGroupTypeDataContract?, INode>)model.GroupType).Value.Value;
				}
			}
			return dc;
		}
		/// <summary>
		/// Returns null, not an empty list, for a null or childless tree; each child goes through
		/// the single-row overload above.
		/// </summary>
		public static CustomListDataContract<SentenceGroupSearchQueryResultSetDataContract> Transform(NodeBase<SentenceGroupSearchQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<SentenceGroupSearchQueryResultSetDataContract> dc = null;
			if (models != null && models.HasChildNodes)
			{
				dc = new CustomListDataContract<SentenceGroupSearchQueryResultSetDataContract>();
				dc.Items = new CustomList<SentenceGroupSearchQueryResultSetDataContract>();
				foreach (SentenceGroupSearchQueryResultSetModelValueNode model in models.ChildNodes)
				{
					dc.Items.Add(Transform(((ValueNodeBase<SentenceGroupSearchQueryResultSetModel, INode>)model).Value));
				}
			}
			return dc;
		}

		/// <summary>
		/// Writes Id, Code and GroupType unconditionally from the contract and sets each
		/// OriginalValue to match; a null contract returns the model unchanged.
		/// </summary>
		public static SentenceGroupSearchQueryResultSetModel Transform(SentenceGroupSearchQueryResultSetModel model, SentenceGroupSearchQueryResultSetDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new SentenceGroupSearchQueryResultSetModel();
				}
				model.InternalUID = dc.InternalUID;
				((ValueNodeBase<long?, INode>)model.Id).Value = ((SentenceGroupSearchQueryResultSetDataContractGenerated)dc).Id;
				((ValueNodeBase<long?, INode>)model.Id).OriginalValue = ((ValueNodeBase<long?, INode>)model.Id).Value;
				((ValueNodeBase<string, INode>)model.Code).Value = ((SentenceGroupSearchQueryResultSetDataContractGenerated)dc).Code;
				((ValueNodeBase<string, INode>)model.Code).OriginalValue = ((ValueNodeBase<string, INode>)model.Code).Value;
				((ValueNodeBase<SentenceGroupTypeDataContract?, INode>)model.GroupType).Value = ((SentenceGroupSearchQueryResultSetDataContractGenerated)dc).GroupType;
				((ValueNodeBase<SentenceGroupTypeDataContract?, INode>)model.GroupType).OriginalValue = ((ValueNodeBase<SentenceGroupTypeDataContract?, INode>)model.GroupType).Value;
			}
			return model;
		}

		/// <summary>
		/// Same merge by InternalUID as for the cache rows: an empty page leaves the list
		/// untouched, existing rows are updated in place, new rows are appended, and duplicates
		/// within a page collapse to one node.
		/// </summary>
		public static NodeBase<SentenceGroupSearchQueryResultSetModelValueNode> Transform(NodeBase<SentenceGroupSearchQueryResultSetModelValueNode> list, CustomListDataContract<SentenceGroupSearchQueryResultSetDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<SentenceGroupSearchQueryResultSetModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Existing nodes are indexed by InternalUID, and a duplicate key among them makes
				// ToDictionary throw before any row is merged.
				Dictionary<Guid, SentenceGroupSearchQueryResultSetModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (SentenceGroupSearchQueryResultSetDataContract dc in dcs.Items)
				{
					if (!dict.ContainsKey(dc.InternalUID))
					{
						SentenceGroupSearchQueryResultSetModel model = Transform(null, dc);
						list.AddChildNode(new SentenceGroupSearchQueryResultSetModelValueNode(model));
						dict.Add(model.InternalUID, model);
					}
					else
					{
						Transform(dict[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		#endregion
		#region 'HorizontalLanguageSearchQueryResultSetModel'
		/// <summary>
		/// Null in gives null out; InternalUID is always copied, and the five value fields only
		/// when their node exists and has a value.
		/// </summary>
		public static HorizontalLanguageSearchQueryResultSetDataContract Transform(HorizontalLanguageSearchQueryResultSetModel model)
		{
			HorizontalLanguageSearchQueryResultSetDataContract dc = null;
			if (model != null)
			{
				dc = new HorizontalLanguageSearchQueryResultSetDataContract();
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if (model.Id != null && ((ValueNodeBase<long?, INode>)model.Id).HasValue)
				{
					((HorizontalLanguageSearchQueryResultSetDataContractGenerated)dc).Id = ((ValueNodeBase<long?, INode>)model.Id).Value.Value;
				}
				if (model.Name != null && ((ValueNodeBase<string, INode>)model.Name).HasValue)
				{
					((HorizontalLanguageSearchQueryResultSetDataContractGenerated)dc).Name = ((ValueNodeBase<string, INode>)model.Name).Value;
				}
				if (model.Code != null && ((ValueNodeBase<string, INode>)model.Code).HasValue)
				{
					((HorizontalLanguageSearchQueryResultSetDataContractGenerated)dc).Code = ((ValueNodeBase<string, INode>)model.Code).Value;
				}
				if (model.Description != null && ((ValueNodeBase<string, INode>)model.Description).HasValue)
				{
					((HorizontalLanguageSearchQueryResultSetDataContractGenerated)dc).Description = ((ValueNodeBase<string, INode>)model.Description).Value;
				}
				// State is a nullable enum node and is unwrapped with a second .Value before
				// assignment, like GroupType above.
				if (model.State != null && ((ValueNodeBase<BaseStateDataContract?, INode>)model.State).HasValue)
				{
					((HorizontalLanguageSearchQueryResultSetDataContractGenerated)dc).State = ((ValueNodeBase<BaseStateDataContract?, INode>)model.State).Value.Value;
				}
			}
			return dc;
		}
		/// <summary>
		/// Returns null for a null or childless tree; otherwise there is one contract item per
		/// child node, in tree order.
		/// </summary>
		public static CustomListDataContract<HorizontalLanguageSearchQueryResultSetDataContract> Transform(NodeBase<HorizontalLanguageSearchQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<HorizontalLanguageSearchQueryResultSetDataContract> dc = null;
			if (models != null && models.HasChildNodes)
			{
				dc = new CustomListDataContract<HorizontalLanguageSearchQueryResultSetDataContract>();
				dc.Items = new CustomList<HorizontalLanguageSearchQueryResultSetDataContract>();
				foreach (HorizontalLanguageSearchQueryResultSetModelValueNode model in models.ChildNodes)
				{
					dc.Items.Add(Transform(((ValueNodeBase<HorizontalLanguageSearchQueryResultSetModel, INode>)model).Value));
				}
			}
			return dc;
		}

		/// <summary>
		/// Fills or creates the model from the contract, overwriting Id, Name, Code, Description
		/// and State even with null, and setting each OriginalValue to match.
		/// </summary>
		public static HorizontalLanguageSearchQueryResultSetModel Transform(HorizontalLanguageSearchQueryResultSetModel model, HorizontalLanguageSearchQueryResultSetDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new HorizontalLanguageSearchQueryResultSetModel();
				}
				model.InternalUID = dc.InternalUID;
				((ValueNodeBase<long?, INode>)model.Id).Value = ((HorizontalLanguageSearchQueryResultSetDataContractGenerated)dc).Id;
				((ValueNodeBase<long?, INode>)model.Id).OriginalValue = ((ValueNodeBase<long?, INode>)model.Id).Value;
				((ValueNodeBase<string, INode>)model.Name).Value = ((HorizontalLanguageSearchQueryResultSetDataContractGenerated)dc).Name;
				((ValueNodeBase<string, INode>)model.Name).OriginalValue = ((ValueNodeBase<string, INode>)model.Name).Value;
				((ValueNodeBase<string, INode>)model.Code).Value = ((HorizontalLanguageSearchQueryResultSetDataContractGenerated)dc).Code;
				((ValueNodeBase<string, INode>)model.Code).OriginalValue = ((ValueNodeBase<string, INode>)model.Code).Value;
				((ValueNodeBase<string, INode>)model.Description).Value = ((HorizontalLanguageSearchQueryResultSetDataContractGenerated)dc).Description;
				((ValueNodeBase<string, INode>)model.Description).OriginalValue = ((ValueNodeBase<string, INode>)model.Description).Value;
				((ValueNodeBase<BaseStateDataContract?, INode>)model.State).Value = ((HorizontalLanguageSearchQueryResultSetDataContractGenerated)dc).State;
				((ValueNodeBase<BaseStateDataContract?, INode>)model.State).OriginalValue = ((ValueNodeBase<BaseStateDataContract?, INode>)model.State).Value;
			}
			// A null contract returns the model unchanged, so the result is null when both
			// arguments are null.
			return model;
		}
		#endregion
	}
}

/*
 * Converts between service data contracts and MVC-side models for sentence-value query parameters,
 * vertical-language result rows and language indexed-search parameters. Going from model to
 * contract copies only the wrapped fields that hold a value, and going from contract to model sets
 * each field's Value and OriginalValue to the same value. The list overloads turn a node tree into
 * a CustomListDataContract, or merge an incoming contract list into a node tree keyed by
 * InternalUID. The merge creates each new model through the single-item overload of the same type.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.Translator.Mvc.Core.Models
{
	public static partial class CoreModelsAdapter
	{
		#region SentenceGetSentenceValuesAllLanguagesQueryParametersDataContract

		/// <summary>
		/// Returns the passed model, possibly null, untouched when dc is null; otherwise fills it
		/// or a new one. SentenceId is always overwritten, but a null HorizontalLanguageCode or
		/// ActiveLanguages in dc leaves the model's earlier value in place.
		/// </summary>
		public static SentenceGetSentenceValuesAllLanguagesQueryParametersModel Transform(SentenceGetSentenceValuesAllLanguagesQueryParametersModel model,SentenceGetSentenceValuesAllLanguagesQueryParametersDataContract dc)
		{
			if(dc != null)
			{
				if(model == null)
					model = new SentenceGetSentenceValuesAllLanguagesQueryParametersModel();


				model.InternalUID = dc.InternalUID;

				model.SentenceId.Value = dc.SentenceId;
				// Setting OriginalValue right after Value makes the freshly loaded value the
				// baseline it is compared against.
				model.SentenceId.OriginalValue = model.SentenceId.Value;

				if(dc.HorizontalLanguageCode != null)
				{
					model.HorizontalLanguageCode.Value = dc.HorizontalLanguageCode;
					model.HorizontalLanguageCode.OriginalValue = model.HorizontalLanguageCode.Value;
				}

				if(dc.ActiveLanguages != null)
				{
					model.ActiveLanguages.Value = dc.ActiveLanguages;
					model.ActiveLanguages.OriginalValue = model.ActiveLanguages.Value;
				}

			}
			return model;
		}

		/// <summary>
		/// Merges dcs into list rather than replacing it: a null or empty dcs returns list as
		/// given, even when it is null.
		/// </summary>
		public static NodeBase<SentenceGetSentenceValuesAllLanguagesQueryParametersModelValueNode> Transform(NodeBase<SentenceGetSentenceValuesAllLanguagesQueryParametersModelValueNode> list,CustomListDataContract<SentenceGetSentenceValuesAllLanguagesQueryParametersDataContract> dcs)
		{
			if(dcs != null && dcs.Count > 0)
			{
				if(list == null)
					list = new NodeBase<SentenceGetSentenceValuesAllLanguagesQueryParametersModelValueNode>();

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// ToDictionary throws if two existing children share an InternalUID, so the tree
				// must hold unique UIDs before a merge.
				var dictionary = list.ToDictionary(o => o.Value.InternalUID,o => o.Value);
				SentenceGetSentenceValuesAllLanguagesQueryParametersModel model;
				foreach(var dc in dcs.Items)
				{
					if(!dictionary.ContainsKey(dc.InternalUID))
					{
						model = CoreModelsAdapter.Transform(null,dc);
					
						list.AddChildNode(new SentenceGetSentenceValuesAllLanguagesQueryParametersModelValueNode(model));

						// Recording the new model here means a later dc with the same UID in this
						// batch updates it instead of adding a second node. For example, a list
						// holding A and B merged with A, C, C updates A, appends C once, then
						// updates that C.
						dictionary.Add(dc.InternalUID,model);
					}
					else
					{
						CoreModelsAdapter.Transform(dictionary[dc.InternalUID],dc);
					}
				}
			}
			return list;
		}

		#endregion

		#region GetVerticalLanguagesQueryResultSetDataContract

		/// <summary>
		/// Returns null for a null model; a field whose wrapper is null or has no value stays at
		/// the contract's default.
		/// </summary>
		public static GetVerticalLanguagesQueryResultSetDataContract Transform(GetVerticalLanguagesQueryResultSetModel model)
		{
			GetVerticalLanguagesQueryResultSetDataContract dc = null;
			if(model != null)
			{
				dc = new GetVerticalLanguagesQueryResultSetDataContract();
				if(model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if(model.Code != null && model.Code.HasValue)
				{
					dc.Code = model.Code.Value;
				}
				if(model.Id != null && model.Id.HasValue)
				{
					// Id is cast to long, so the model's Id value must fit that type.
					dc.Id = (long)model.Id.Value;
				}
				if(model.Name != null && model.Name.HasValue)
				{
					dc.Name = model.Name.Value;
				}
				if(model.BaseState != null && model.BaseState.HasValue)
				{
					// BaseState is converted by enum cast, which keeps the underlying number, so
					// both enums must share their numeric values.
					dc.BaseState = (BaseStateDataContract)model.BaseState.Value;
				}
			}
			return dc;
		}

		/// <summary>
		/// Returns null, not an empty list, when models is null or has no child nodes. Items keep
		/// the child-node order.
		/// </summary>
		public static CustomListDataContract<GetVerticalLanguagesQueryResultSetDataContract> Transform(NodeBase<GetVerticalLanguagesQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<GetVerticalLanguagesQueryResultSetDataContract> dcs = null;
			if(models != null)
			{
				if(models.HasChildNodes)
				{
					dcs = new CustomListDataContract<GetVerticalLanguagesQueryResultSetDataContract>();
					dcs.Items = new CommonLibrary.Collections.CustomList<GetVerticalLanguagesQueryResultSetDataContract>();
					foreach(var model in models.ChildNodes)
					{
						// Each child's Value goes through the single-model overload, which yields
						// null for a null Value, so the list can hold null entries.
						dcs.Items.Add(CoreModelsAdapter.Transform(model.Value));
					}
				}
			}
			return dcs;
		}


		/// <summary>
		/// Unlike the other contract-to-model overloads, every field here is assigned without a
		/// null check, so a null Code or Name in dc clears the model's earlier value.
		/// </summary>
		public static GetVerticalLanguagesQueryResultSetModel Transform(GetVerticalLanguagesQueryResultSetModel model,GetVerticalLanguagesQueryResultSetDataContract dc)
		{
			if(dc != null)
			{
				if(model == null)
					model = new GetVerticalLanguagesQueryResultSetModel();


				model.InternalUID = dc.InternalUID;

				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;

				model.Code.Value = dc.Code;
				model.Code.OriginalValue = model.Code.Value;

				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;

				model.BaseState.Value = dc.BaseState;
				model.BaseState.OriginalValue = model.BaseState.Value;

			}
			return model;
		}

		/// <summary>
		/// Same merge as the sentence-parameters overload: children matched by InternalUID are
		/// updated in place, unmatched contracts are appended, and HasMoreChildNodes follows
		/// dcs.HasMoreEntities.
		/// </summary>
		public static NodeBase<GetVerticalLanguagesQueryResultSetModelValueNode> Transform(NodeBase<GetVerticalLanguagesQueryResultSetModelValueNode> list,CustomListDataContract<GetVerticalLanguagesQueryResultSetDataContract> dcs)
		{
			if(dcs != null && dcs.Count > 0)
			{
				if(list == null)
					list = new NodeBase<GetVerticalLanguagesQueryResultSetModelValueNode>();

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				var dictionary = list.ToDictionary(o => o.Value.InternalUID,o => o.Value);
				GetVerticalLanguagesQueryResultSetModel model;
				foreach(var dc in dcs.Items)
				{
					if(!dictionary.ContainsKey(dc.InternalUID))
					{
						model = CoreModelsAdapter.Transform(null,dc);
					
						list.AddChildNode(new GetVerticalLanguagesQueryResultSetModelValueNode(model));

						dictionary.Add(dc.InternalUID,model);
					}
					else
					{
						CoreModelsAdapter.Transform(dictionary[dc.InternalUID],dc);
					}
				}
			}
			return list;
		}

		#endregion

		#region LanguageIndexedSearchQueryParametersDataContract

		/// <summary>
		/// Copies the search filters, paging bounds and ordering only where the model's wrapper
		/// holds a value, so unset filters stay at the contract's defaults.
		/// </summary>
		public static LanguageIndexedSearchQueryParametersDataContract Transform(LanguageIndexedSearchQueryParametersModel model)
		{
			LanguageIndexedSearchQueryParametersDataContract dc = null;
			if(model != null)
			{
				dc = new LanguageIndexedSearchQueryParametersDataContract();
				if(model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if(model.Name != null && model.Name.HasValue)
				{
					dc.Name = model.Name.Value;
				}
				if(model.Code != null && model.Code.HasValue)
				{
					dc.Code = model.Code.Value;
				}
				if(model.State != null && model.State.HasValue)
				{
					dc.State = (BaseStateDataContract)model.State.Value;
				}
				if(model.StartIdx != null && model.StartIdx.HasValue)
				{
					dc.StartIdx = model.StartIdx.Value;
				}
				if(model.EndIdx != null && model.EndIdx.HasValue)
				{
					dc.EndIdx = model.EndIdx.Value;
				}
				if(model.OrderParam != null && model.OrderParam.HasValue)
				{
					// The ordering enum is converted by numeric cast, so both enums must keep
					// matching values.
					dc.OrderParam = (LanguageIndexedSearchOrderParamDataContract)model.OrderParam.Value;
				}
				if(model.AllWords2Search != null && model.AllWords2Search.HasValue)
				{
					dc.AllWords2Search = model.AllWords2Search.Value;
				}
			}
			return dc;
		}

		/// <summary>
		/// Null or childless input gives a null result rather than an empty list.
		/// </summary>
		public static CustomListDataContract<LanguageIndexedSearchQueryParametersDataContract> Transform(NodeBase<LanguageIndexedSearchQueryParametersModelValueNode> models)
		{
			CustomListDataContract<LanguageIndexedSearchQueryParametersDataContract> dcs = null;
			if(models != null)
			{
				if(models.HasChildNodes)
				{
					dcs = new CustomListDataContract<LanguageIndexedSearchQueryParametersDataContract>();
					dcs.Items = new CommonLibrary.Collections.CustomList<LanguageIndexedSearchQueryParametersDataContract>();
					foreach(var model in models.ChildNodes)
					{
						dcs.Items.Add(CoreModelsAdapter.Transform(model.Value));
					}
				}
			}
			return dcs;
		}


		/// <summary>
		/// Each field is copied only when dc's value is non-null, so reloading a model from a
		/// sparse contract keeps the earlier StartIdx, EndIdx and other values.
		/// </summary>
		public static LanguageIndexedSearchQueryParametersModel Transform(LanguageIndexedSearchQueryParametersModel model,LanguageIndexedSearchQueryParametersDataContract dc)
		{
			if(dc != null)
			{
				if(model == null)
					model = new LanguageIndexedSearchQueryParametersModel();


				model.InternalUID = dc.InternalUID;

				if(dc.Name != null)
				{
					model.Name.Value = dc.Name;
					model.Name.OriginalValue = model.Name.Value;
				}

				if(dc.Code != null)
				{
					model.Code.Value = dc.Code;
					model.Code.OriginalValue = model.Code.Value;
				}

				if(dc.State != null)
				{
					model.State.Value = dc.State;
					model.State.OriginalValue = model.State.Value;
				}

				if(dc.StartIdx != null)
				{
					model.StartIdx.Value = dc.StartIdx;
					model.StartIdx.OriginalValue = model.StartIdx.Value;
				}

				if(dc.EndIdx != null)
				{
					model.EndIdx.Value = dc.EndIdx;
					model.EndIdx.OriginalValue = model.EndIdx.Value;
				}

				if(dc.OrderParam != null)
				{
					model.OrderParam.Value = dc.OrderParam;
					model.OrderParam.OriginalValue = model.OrderParam.Value;
				}

				if(dc.AllWords2Search != null)
				{
					model.AllWords2Search.Value = dc.AllWords2Search;
					model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
				}

			}
			return model;
		}

		#endregion

	}
}

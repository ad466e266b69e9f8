using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fenlalio.Translator.Mvc.Core.Models
{
	/// <summary>
	/// Provides adaptation methods for the Fenlalio.Translator.Mvc.Core.Models namespace.
	/// </summary>
	public static partial class CoreModelsAdapter
	{
		#region SentenceGroupSearchQueryParametersModel
		/// <summary>
		/// Transforms a <see cref="SentenceGroupSearchQueryParametersDataContract">SentenceGroupSearchQueryParametersDataContract</see> instance into a <see cref="SentenceGroupSearchQueryParametersModel">SentenceGroupSearchQueryParametersModel</see> instance.
		/// </summary>
		/// <param name="dc"><see cref="SentenceGroupSearchQueryParametersDataContract">SentenceGroupSearchQueryParametersDataContract</see> instance to be used for <see cref="SentenceGroupSearchQueryParametersModel">SentenceGroupSearchQueryParametersModel</see> instance property values.</param>
		/// <param name="model"><see cref="SentenceGroupSearchQueryParametersModel">SentenceGroupSearchQueryParametersModel</see> instance to be updated.</param>
		/// <returns>A populated <see cref="SentenceGroupSearchQueryParametersModel">SentenceGroupSearchQueryParametersModel</see> instance.</returns>
		/// <remarks>If <paramref name="model" /> is <b>null</b> then <see cref="SentenceGroupSearchQueryParametersModel">SentenceGroupSearchQueryParametersModel</see> instance is created.</remarks>
		public static SentenceGroupSearchQueryParametersModel Transform(SentenceGroupSearchQueryParametersModel model, SentenceGroupSearchQueryParametersDataContract dc)
		{
			// Fields that stay null here are left to the model's constructor. The model properties
			// are dereferenced without a null check, so each one must already exist after
			// construction.
			if (dc != null)
			{
				// A model is only created when there is a contract to fill it from. With a null
				// contract, the model passed in is returned unchanged, and that may be null.
				if (model == null)
				{
					model = new SentenceGroupSearchQueryParametersModel();
				}

				// InternalUID is always copied, even when every other field is null, because the
				// list merge matches models by this identifier.
				model.InternalUID = dc.InternalUID;

				// A null field in the contract leaves the model's field as it was. When an
				// existing model is merged, any value typed on the screen for that field is kept,
				// along with its original value.
				if (dc.AllWords2Search != null)
				{
					model.AllWords2Search.Value = dc.AllWords2Search;
					// OriginalValue is set to the value just loaded, so a field read from the
					// service starts out unchanged. Only later edits on the screen make Value and
					// OriginalValue differ.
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

				if (dc.Code != null)
				{
					model.Code.Value = dc.Code;
					model.Code.OriginalValue = model.Code.Value;
				}

				if (dc.GroupType != null)
				{
					model.GroupType.Value = dc.GroupType;
					model.GroupType.OriginalValue = model.GroupType.Value;
				}

				// Paging bounds are copied like any other field. A null bound keeps the model's
				// current bound, so merged models may keep a paging window from an earlier query.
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
			}

			return model;
		}

		/// <summary>
		/// Transforms a <see cref="SentenceGroupSearchQueryParametersDataContract">custom list</see> of <see cref="SentenceGroupSearchQueryParametersDataContract">SentenceGroupSearchQueryParametersDataContract</see> instances into a custom list of <see cref="SentenceGroupSearchQueryParametersModel">SentenceGroupSearchQueryParametersModel</see> instances.
		/// </summary>
		/// <param name="dcs"><see cref="SentenceGroupSearchQueryParametersDataContract">Custom list</see> of <see cref="SentenceGroupSearchQueryParametersDataContract">SentenceGroupSearchQueryParametersDataContract</see> instances to be used for <see cref="SentenceGroupSearchQueryParametersModel">SentenceGroupSearchQueryParametersModel</see> instances property values.</param>
		/// <param name="list">Custom list of <see cref="SentenceGroupSearchQueryParametersModelValueNode">SentenceGroupSearchQueryParametersModelValueNode</see> instances to be updated.</param>
		/// <returns>A populated custom list of <see cref="SentenceGroupSearchQueryParametersModelValueNode">SentenceGroupSearchQueryParametersModelValueNode</see> instances.</returns>
		/// <remarks>If <paramref name="list" /> is <b>null</b> then a custom list of <see cref="SentenceGroupSearchQueryParametersModelValueNode">SentenceGroupSearchQueryParametersModelValueNode</see> instances is created. <see cref="SentenceGroupSearchQueryParametersModel">SentenceGroupSearchQueryParametersModel</see> instances will only be added to <paramref name="list" /> if it is not null or if there is no corresponding <see cref="SentenceGroupSearchQueryParametersModel">SentenceGroupSearchQueryParametersModel</see> instance already in the custom list.</remarks>
		public static NodeBase<SentenceGroupSearchQueryParametersModelValueNode> Transform(NodeBase<SentenceGroupSearchQueryParametersModelValueNode> list, CustomListDataContract<SentenceGroupSearchQueryParametersDataContract> dcs)
		{
			// A null or empty batch leaves the tree alone, so the result may still be null when
			// the caller passed null. HasMoreChildNodes is also left as it was.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<SentenceGroupSearchQueryParametersModelValueNode>();
				}

				// The paging flag is taken from the latest batch and replaces whatever the tree
				// held before, even when every item merges into an existing node.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Existing nodes are indexed by InternalUID so that returned items update the
				// models already in the tree instead of adding second copies. ToDictionary throws
				// if two existing nodes share an InternalUID, so the tree must hold each
				// identifier at most once before this call.
				Dictionary<Guid, SentenceGroupSearchQueryParametersModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				SentenceGroupSearchQueryParametersModel temValue;
				foreach (SentenceGroupSearchQueryParametersDataContract dc in dcs.Items)
				{
					if (!dictionary.ContainsKey(dc.InternalUID))
					{
						temValue = Transform(null, dc);
						list.AddChildNode(new SentenceGroupSearchQueryParametersModelValueNode(temValue));
						// The new model is recorded right away, so a later item in the same batch
						// with the same InternalUID updates this node instead of adding another
						// one.
						dictionary.Add(dc.InternalUID, temValue);

					}
					else
					{
						// The existing model is updated in place and keeps its position in the
						// tree. The return value is not needed because the same instance is
						// changed.
						Transform(dictionary[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}
		#endregion

		#region GetAllSentencesByFallbackSentenceIdQueryParametersModel
		/// <summary>
		/// Transforms a <see cref="GetAllSentencesByFallbackSentenceIdQueryParametersModel">GetAllSentencesByFallbackSentenceIdQueryParametersModel</see> instance into a <see cref="GetAllSentencesByFallbackSentenceIdQueryParametersDataContract">GetAllSentencesByFallbackSentenceIdQueryParametersDataContract</see> instance.
		/// </summary>
		/// <param name="model"><see cref="GetAllSentencesByFallbackSentenceIdQueryParametersModel">GetAllSentencesByFallbackSentenceIdQueryParametersModel</see> instance to be used for <see cref="GetAllSentencesByFallbackSentenceIdQueryParametersDataContract">GetAllSentencesByFallbackSentenceIdQueryParametersDataContract</see> instance property values.</param>
		/// <returns>A populated <see cref="GetAllSentencesByFallbackSentenceIdQueryParametersDataContract">GetAllSentencesByFallbackSentenceIdQueryParametersDataContract</see> instance.</returns>
		public static GetAllSentencesByFallbackSentenceIdQueryParametersDataContract Transform(GetAllSentencesByFallbackSentenceIdQueryParametersModel model)
		{
			GetAllSentencesByFallbackSentenceIdQueryParametersDataContract dc = null;

			if (model != null)
			{
				dc = new GetAllSentencesByFallbackSentenceIdQueryParametersDataContract();
				if (model != null)
				{
					// The identifier goes to the service with the parameters, so results copied
					// back can be matched to this model by InternalUID.
					dc.InternalUID = model.InternalUID;
				}
				// A field is sent only when its wrapper exists and holds a value. Otherwise the
				// contract keeps its default, so the service cannot tell an empty screen field
				// from one that was never set.
				if (model.SentenceId != null && model.SentenceId.HasValue)
				{
					dc.SentenceId = model.SentenceId.Value;
				}
				if (model.GetAuditFields != null && model.GetAuditFields.HasValue)
				{
					dc.GetAuditFields = model.GetAuditFields.Value;
				}
			}


			return dc;
		}

		/// <summary>
		/// Transforms a <see cref="GetAllSentencesByFallbackSentenceIdQueryParametersModelValueNode">custom list</see> of <see cref="GetAllSentencesByFallbackSentenceIdQueryParametersModel">GetAllSentencesByFallbackSentenceIdQueryParametersModel</see> instances into a custom list of <see cref="GetAllSentencesByFallbackSentenceIdQueryParametersDataContract">GetAllSentencesByFallbackSentenceIdQueryParametersDataContract</see> instances.
		/// </summary>
		/// <param name="models"><see cref="GetAllSentencesByFallbackSentenceIdQueryParametersModelValueNode">Custom list</see> of <see cref="GetAllSentencesByFallbackSentenceIdQueryParametersModel">GetAllSentencesByFallbackSentenceIdQueryParametersModel</see> instances to be used for <see cref="GetAllSentencesByFallbackSentenceIdQueryParametersDataContract">GetAllSentencesByFallbackSentenceIdQueryParametersDataContract</see> instances property values.</param>
		/// <returns>A populated custom list of <see cref="GetAllSentencesByFallbackSentenceIdQueryParametersDataContract">GetAllSentencesByFallbackSentenceIdQueryParametersDataContract</see> instances.</returns>
		public static CustomListDataContract<GetAllSentencesByFallbackSentenceIdQueryParametersDataContract> Transform(NodeBase<GetAllSentencesByFallbackSentenceIdQueryParametersModelValueNode> models)
		{
			CustomListDataContract<GetAllSentencesByFallbackSentenceIdQueryParametersDataContract> dcs = null;

			// A null tree or one without child nodes gives null rather than an empty list, so
			// callers must handle a null result.
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<GetAllSentencesByFallbackSentenceIdQueryParametersDataContract>();
				// Items is created here before the loop because the contract list does not come
				// with a usable collection.
				dcs.Items = new CommonLibrary.Collections.CustomList<GetAllSentencesByFallbackSentenceIdQueryParametersDataContract>();
				foreach (GetAllSentencesByFallbackSentenceIdQueryParametersModelValueNode model in models.ChildNodes)
				{
					// Each node is converted separately and added in tree order. The list is not
					// given a HasMoreEntities value here.
					dcs.Items.Add(Transform(model.Value));
				}
			}

			return dcs;
		}

		/// <summary>
		/// Transforms a <see cref="GetAllSentencesByFallbackSentenceIdQueryParametersDataContract">GetAllSentencesByFallbackSentenceIdQueryParametersDataContract</see> instance into a <see cref="GetAllSentencesByFallbackSentenceIdQueryParametersModel">GetAllSentencesByFallbackSentenceIdQueryParametersModel</see> instance.
		/// </summary>
		/// <param name="dc"><see cref="GetAllSentencesByFallbackSentenceIdQueryParametersDataContract">GetAllSentencesByFallbackSentenceIdQueryParametersDataContract</see> instance to be used for <see cref="GetAllSentencesByFallbackSentenceIdQueryParametersModel">GetAllSentencesByFallbackSentenceIdQueryParametersModel</see> instance property values.</param>
		/// <param name="model"><see cref="GetAllSentencesByFallbackSentenceIdQueryParametersModel">GetAllSentencesByFallbackSentenceIdQueryParametersModel</see> instance to be updated.</param>
		/// <returns>A populated <see cref="GetAllSentencesByFallbackSentenceIdQueryParametersModel">GetAllSentencesByFallbackSentenceIdQueryParametersModel</see> instance.</returns>
		/// <remarks>If <paramref name="model" /> is <b>null</b> then <see cref="GetAllSentencesByFallbackSentenceIdQueryParametersModel">GetAllSentencesByFallbackSentenceIdQueryParametersModel</see> instance is created.</remarks>
		public static GetAllSentencesByFallbackSentenceIdQueryParametersModel Transform(GetAllSentencesByFallbackSentenceIdQueryParametersModel model, GetAllSentencesByFallbackSentenceIdQueryParametersDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new GetAllSentencesByFallbackSentenceIdQueryParametersModel();
				}
				// InternalUID is copied first, for the same matching reason as in the other model
				// conversions.
				model.InternalUID = dc.InternalUID;
                if (dc.SentenceId != null)
                {
                    // Value and OriginalValue are set together, so a value loaded from the service
                    // counts as unedited. A null contract field keeps the current model value.
                    model.SentenceId.Value = dc.SentenceId;
                    model.SentenceId.OriginalValue = model.SentenceId.Value;
                }
                if (dc.GetAuditFields != null)
                {
                    model.GetAuditFields.Value = dc.GetAuditFields;
                    model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
                }
            }

			return model;
		}

		/// <summary>
		/// Transforms a <see cref="GetAllSentencesByFallbackSentenceIdQueryParametersDataContract">custom list</see> of <see cref="GetAllSentencesByFallbackSentenceIdQueryParametersDataContract">GetAllSentencesByFallbackSentenceIdQueryParametersDataContract</see> instances into a custom list of <see cref="GetAllSentencesByFallbackSentenceIdQueryParametersModel">GetAllSentencesByFallbackSentenceIdQueryParametersModel</see> instances.
		/// </summary>
		/// <param name="dcs"><see cref="GetAllSentencesByFallbackSentenceIdQueryParametersDataContract">Custom list</see> of <see cref="GetAllSentencesByFallbackSentenceIdQueryParametersDataContract">GetAllSentencesByFallbackSentenceIdQueryParametersDataContract</see> instances to be used for <see cref="GetAllSentencesByFallbackSentenceIdQueryParametersModel">GetAllSentencesByFallbackSentenceIdQueryParametersModel</see> instances property values.</param>
		/// <param name="list">Custom list of <see cref="GetAllSentencesByFallbackSentenceIdQueryParametersModelValueNode">GetAllSentencesByFallbackSentenceIdQueryParametersModelValueNode</see> instances to be updated.</param>
		/// <returns>A populated custom list of <see cref="GetAllSentencesByFallbackSentenceIdQueryParametersModelValueNode">GetAllSentencesByFallbackSentenceIdQueryParametersModelValueNode</see> instances.</returns>
		/// <remarks>If <paramref name="list" /> is <b>null</b> then a custom list of <see cref="GetAllSentencesByFallbackSentenceIdQueryParametersModelValueNode">GetAllSentencesByFallbackSentenceIdQueryParametersModelValueNode</see> instances is created. <see cref="GetAllSentencesByFallbackSentenceIdQueryParametersModel">GetAllSentencesByFallbackSentenceIdQueryParametersModel</see> instances will only be added to <paramref name="list" /> if it is not null or if there is no corresponding <see cref="GetAllSentencesByFallbackSentenceIdQueryParametersModel">GetAllSentencesByFallbackSentenceIdQueryParametersModel</see> instance already in the custom list.</remarks>
		public static NodeBase<GetAllSentencesByFallbackSentenceIdQueryParametersModelValueNode> Transform(NodeBase<GetAllSentencesByFallbackSentenceIdQueryParametersModelValueNode> list, CustomListDataContract<GetAllSentencesByFallbackSentenceIdQueryParametersDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<GetAllSentencesByFallbackSentenceIdQueryParametersModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// The identifier index is built from the tree as it stands before the batch is
				// merged, and it grows as new nodes are added.
				Dictionary<Guid, GetAllSentencesByFallbackSentenceIdQueryParametersModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				GetAllSentencesByFallbackSentenceIdQueryParametersModel temValue;
				foreach (GetAllSentencesByFallbackSentenceIdQueryParametersDataContract dc in dcs.Items)
				{
					// A contract whose InternalUID is not in the tree becomes a new node added at
					// the end, so nodes already there keep their order.
					if (!dictionary.ContainsKey(dc.InternalUID))
					{
						temValue = Transform(null, dc);
						list.AddChildNode(new GetAllSentencesByFallbackSentenceIdQueryParametersModelValueNode(temValue));
						dictionary.Add(dc.InternalUID, temValue);

					}
					else
					{
						Transform(dictionary[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}
		#endregion

		#region HorizontalLanguageIndexedSearchQueryParametersModel
		/// <summary>
		/// Transforms a <see cref="HorizontalLanguageIndexedSearchQueryParametersModel">HorizontalLanguageIndexedSearchQueryParametersModel</see> instance into a <see cref="HorizontalLanguageIndexedSearchQueryParametersDataContract">HorizontalLanguageIndexedSearchQueryParametersDataContract</see> instance.
		/// </summary>
		/// <param name="model"><see cref="HorizontalLanguageIndexedSearchQueryParametersModel">HorizontalLanguageIndexedSearchQueryParametersModel</see> instance to be used for <see cref="HorizontalLanguageIndexedSearchQueryParametersDataContract">HorizontalLanguageIndexedSearchQueryParametersDataContract</see> instance property values.</param>
		/// <returns>A populated <see cref="HorizontalLanguageIndexedSearchQueryParametersDataContract">HorizontalLanguageIndexedSearchQueryParametersDataContract</see> instance.</returns>
		public static HorizontalLanguageIndexedSearchQueryParametersDataContract Transform(HorizontalLanguageIndexedSearchQueryParametersModel model)
		{
			// The contract stays null unless there is a model. A null model therefore gives a null
			// contract and not an empty one.
			HorizontalLanguageIndexedSearchQueryParametersDataContract dc = null;

			if (model != null)
			{
				dc = new HorizontalLanguageIndexedSearchQueryParametersDataContract();
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if (model.Name != null && model.Name.HasValue)
				{
					dc.Name = model.Name.Value;
				}
				if (model.Code != null && model.Code.HasValue)
				{
					dc.Code = model.Code.Value;
				}
				if (model.State != null && model.State.HasValue)
				{
					// State is stored with two levels of Value: one for the field wrapper and one
					// for the nullable value inside it. HasValue is checked on the wrapper, so the
					// inner value is assumed to be present whenever the wrapper reports a value.
					dc.State = model.State.Value.Value;
				}
				// A flag is sent only when the screen set it. Left unset, the contract default is
				// used and the model gives no value.
				if (model.WithoutSentencesOnly != null && model.WithoutSentencesOnly.HasValue)
				{
					dc.WithoutSentencesOnly = model.WithoutSentencesOnly.Value;
				}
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
					// OrderParam is unwrapped twice, in the same way as State, and rests on the
					// same assumption.
					dc.OrderParam = model.OrderParam.Value.Value;
				}
				// Only the all-words search text is sent for this query. The other search-text
				// fields are not part of this contract mapping.
				if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
				{
					dc.AllWords2Search = model.AllWords2Search.Value;
				}
			}


			return dc;
		}

		/// <summary>
		/// Transforms a <see cref="HorizontalLanguageIndexedSearchQueryParametersModelValueNode">custom list</see> of <see cref="HorizontalLanguageIndexedSearchQueryParametersModel">HorizontalLanguageIndexedSearchQueryParametersModel</see> instances into a custom list of <see cref="HorizontalLanguageIndexedSearchQueryParametersDataContract">HorizontalLanguageIndexedSearchQueryParametersDataContract</see> instances.
		/// </summary>
		/// <param name="models"><see cref="HorizontalLanguageIndexedSearchQueryParametersModelValueNode">Custom list</see> of <see cref="HorizontalLanguageIndexedSearchQueryParametersModel">HorizontalLanguageIndexedSearchQueryParametersModel</see> instances to be used for <see cref="HorizontalLanguageIndexedSearchQueryParametersDataContract">HorizontalLanguageIndexedSearchQueryParametersDataContract</see> instances property values.</param>
		/// <returns>A populated custom list of <see cref="HorizontalLanguageIndexedSearchQueryParametersDataContract">HorizontalLanguageIndexedSearchQueryParametersDataContract</see> instances.</returns>
		public static CustomListDataContract<HorizontalLanguageIndexedSearchQueryParametersDataContract> Transform(NodeBase<HorizontalLanguageIndexedSearchQueryParametersModelValueNode> models)
		{
			CustomListDataContract<HorizontalLanguageIndexedSearchQueryParametersDataContract> dcs = null;

			// A null tree or one without child nodes returns null, in the same way as the other
			// list conversion.
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<HorizontalLanguageIndexedSearchQueryParametersDataContract>();
				dcs.Items = new CommonLibrary.Collections.CustomList<HorizontalLanguageIndexedSearchQueryParametersDataContract>();
				foreach (HorizontalLanguageIndexedSearchQueryParametersModelValueNode model in models.ChildNodes)
				{
					// Each model is converted on its own and kept in tree order. A node whose
					// model is null adds a null entry, because the single conversion returns null
					// for a null model.
					dcs.Items.Add(Transform(model.Value));
				}
			}

			return dcs;
		}
		#endregion
	}
}

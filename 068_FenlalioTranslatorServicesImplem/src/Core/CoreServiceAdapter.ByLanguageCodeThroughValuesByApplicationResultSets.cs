using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Entities.Core;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Implementation.Core
{
	/// <summary>
	/// service adapter for Core service
	/// </summary>
	public partial class CoreServiceAdapter : ServiceAdapterBase
	{
		#region GetSentenceListByFallbackSentenceIdQueryResultSet

		/// <summary>
		/// Transforms the custom result set list to dc list.
		/// </summary>
		/// <param name="customResultSets">The custom result sets.</param>
		/// <returns></returns>
		public static CustomListDataContract<GetSentenceListByFallbackSentenceIdQueryResultSetDataContract> Transform(CustomList<GetSentenceListByFallbackSentenceIdQueryResultSet> customResultSets)
		{
			// Returns null rather than an empty wrapper when the input is null or has no items, so
			// callers must check for null before reading Items or HasMoreEntities.
			CustomListDataContract<GetSentenceListByFallbackSentenceIdQueryResultSetDataContract> result = null;
			if (customResultSets != null && customResultSets.Count > 0)
			{
				result = new CustomListDataContract<GetSentenceListByFallbackSentenceIdQueryResultSetDataContract>();
				result.Items = new CustomList<GetSentenceListByFallbackSentenceIdQueryResultSetDataContract>();
				// The paging flag is copied from the source list so a client can still tell that
				// the query stopped before all matching entities were returned; dropping it would
				// make a truncated page look complete.
				result.HasMoreEntities = customResultSets.HasMoreEntities;
				foreach (var customResultSet in customResultSets)
				{
					// Each element goes through the single-item overload, which maps a null
					// element to a null entry, so the output keeps the same count and order as the
					// input.
					result.Items.Add(Transform(customResultSet));
				}
			}
			return result;
		}
		#endregion

		#region GetSentencesByLanguageCodeQueryResultSet
		/// <summary>
		/// Transforms the dc to custom result set.
		/// </summary>
		/// <param name="dc">The dc.</param>
		/// <returns></returns>
		public static GetSentencesByLanguageCodeQueryResultSet Transform(GetSentencesByLanguageCodeQueryResultSetDataContract dc)
		{
			// A null contract yields a null entity, so a null on the wire never becomes an object
			// with all fields unset.
			GetSentencesByLanguageCodeQueryResultSet result = null;
			if (dc != null)
			{
				result = new GetSentencesByLanguageCodeQueryResultSet();
				result.ScreenCode = dc.ScreenCode;
				result.SentenceCode = dc.SentenceCode;
				result.LanguageCode = dc.LanguageCode;
				result.LovLabel = dc.LovLabel;
				result.LovHelpText = dc.LovHelpText;
				result.LovItemLabel = dc.LovItemLabel;
				result.LovItemHelpText = dc.LovItemHelpText;
				result.ElementLabel = dc.ElementLabel;
				result.HelpText = dc.HelpText;
				result.PerspectivePlaceholderLabel = dc.PerspectivePlaceholderLabel;
				result.PerspectivePlaceholderHelpText = dc.PerspectivePlaceholderHelpText;
				result.ToolTip = dc.ToolTip;
				result.ProcedureProfileElement = dc.ProcedureProfileElement;
				// ValidationMessages is assigned directly, so both objects end up referring to the
				// same value; a change made through one is visible through the other.
				result.ValidationMessages = dc.ValidationMessages;
			}
			return result;
		}

		/// <summary>
		/// Transforms the dc list to custom result set list.
		/// </summary>
		/// <param name="dcs">The dcs.</param>
		/// <returns></returns>
		public static CustomList<GetSentencesByLanguageCodeQueryResultSet> Transform(CustomListDataContract<GetSentencesByLanguageCodeQueryResultSetDataContract> dcs)
		{
			// The shared base helper performs the contract-to-entity list conversion and receives
			// this class's single-item Transform as the per-element mapper.
			return TransformDataContractListToCustomList<GetSentencesByLanguageCodeQueryResultSet, GetSentencesByLanguageCodeQueryResultSetDataContract>(dcs, Transform);
		}

		/// <summary>
		/// Transforms the custom result set to dc.
		/// </summary>
		/// <param name="customResultSet">The custom result set.</param>
		/// <returns></returns>
		public static GetSentencesByLanguageCodeQueryResultSetDataContract Transform(GetSentencesByLanguageCodeQueryResultSet customResultSet)
		{
			// A null entity yields a null contract, the same null rule the contract-to-entity
			// direction follows.
			GetSentencesByLanguageCodeQueryResultSetDataContract result = null;
			if (customResultSet != null)
			{
				result = new GetSentencesByLanguageCodeQueryResultSetDataContract();
				result.ScreenCode = customResultSet.ScreenCode;
				result.SentenceCode = customResultSet.SentenceCode;
				result.LanguageCode = customResultSet.LanguageCode;
				result.LovLabel = customResultSet.LovLabel;
				result.LovHelpText = customResultSet.LovHelpText;
				result.LovItemLabel = customResultSet.LovItemLabel;
				result.LovItemHelpText = customResultSet.LovItemHelpText;
				result.ElementLabel = customResultSet.ElementLabel;
				result.HelpText = customResultSet.HelpText;
				result.PerspectivePlaceholderLabel = customResultSet.PerspectivePlaceholderLabel;
				result.PerspectivePlaceholderHelpText = customResultSet.PerspectivePlaceholderHelpText;
				result.ToolTip = customResultSet.ToolTip;
				result.ProcedureProfileElement = customResultSet.ProcedureProfileElement;
				// The field list here must stay in step with the contract-to-entity overload
				// above; a property added to only one of them would be lost on a round trip.
				result.ValidationMessages = customResultSet.ValidationMessages;
			}
			return result;
		}

		/// <summary>
		/// Transforms the custom result set list to dc list.
		/// </summary>
		/// <param name="customResultSets">The custom result sets.</param>
		/// <returns></returns>
		public static CustomListDataContract<GetSentencesByLanguageCodeQueryResultSetDataContract> Transform(CustomList<GetSentencesByLanguageCodeQueryResultSet> customResultSets)
		{
			// Same rule as the other list overloads: a null or empty list becomes null, and a
			// non-empty list keeps its HasMoreEntities flag.
			CustomListDataContract<GetSentencesByLanguageCodeQueryResultSetDataContract> result = null;
			if (customResultSets != null && customResultSets.Count > 0)
			{
				result = new CustomListDataContract<GetSentencesByLanguageCodeQueryResultSetDataContract>();
				result.Items = new CustomList<GetSentencesByLanguageCodeQueryResultSetDataContract>();
				result.HasMoreEntities = customResultSets.HasMoreEntities;
				foreach (var customResultSet in customResultSets)
				{
					result.Items.Add(Transform(customResultSet));
				}
			}
			return result;
		}
		#endregion

		#region GetSentenceDataForCacheQueryResultSet
		/// <summary>
		/// Transforms the dc to custom result set.
		/// </summary>
		/// <param name="dc">The dc.</param>
		/// <returns></returns>
		public static GetSentenceDataForCacheQueryResultSet Transform(GetSentenceDataForCacheQueryResultSetDataContract dc)
		{
			// A null contract yields a null entity.
			GetSentenceDataForCacheQueryResultSet result = null;
			if (dc != null)
			{
				result = new GetSentenceDataForCacheQueryResultSet();
				result.Code = dc.Code;
				result.Id = dc.Id;
				// SentenceType is converted through its own Transform overload rather than
				// assigned, because the contract and entity sides use different types for it; a
				// null SentenceType is passed to that overload as is.
				result.SentenceType = Transform(dc.SentenceType);
				// FallBackSentence is assigned directly, so both objects end up referring to the
				// same value and no conversion is applied to it.
				result.FallBackSentence = dc.FallBackSentence;
			}
			return result;
		}

		/// <summary>
		/// Transforms the dc list to custom result set list.
		/// </summary>
		/// <param name="dcs">The dcs.</param>
		/// <returns></returns>
		public static CustomList<GetSentenceDataForCacheQueryResultSet> Transform(CustomListDataContract<GetSentenceDataForCacheQueryResultSetDataContract> dcs)
		{
			// List conversion goes through the base helper, with the single-item overload above as
			// the mapper.
			return TransformDataContractListToCustomList<GetSentenceDataForCacheQueryResultSet, GetSentenceDataForCacheQueryResultSetDataContract>(dcs, Transform);
		}

		/// <summary>
		/// Transforms the custom result set to dc.
		/// </summary>
		/// <param name="customResultSet">The custom result set.</param>
		/// <returns></returns>
		public static GetSentenceDataForCacheQueryResultSetDataContract Transform(GetSentenceDataForCacheQueryResultSet customResultSet)
		{
			GetSentenceDataForCacheQueryResultSetDataContract result = null;
			if (customResultSet != null)
			{
				result = new GetSentenceDataForCacheQueryResultSetDataContract();
				result.Code = customResultSet.Code;
				result.Id = customResultSet.Id;
				// SentenceType is converted through its own overload so the contract gets its own
				// type for this field rather than the entity's.
				result.SentenceType = Transform(customResultSet.SentenceType);
				// Keep this field list matched with the contract-to-entity overload so both
				// directions carry the same data.
				result.FallBackSentence = customResultSet.FallBackSentence;
			}
			return result;
		}

		/// <summary>
		/// Transforms the custom result set list to dc list.
		/// </summary>
		/// <param name="customResultSets">The custom result sets.</param>
		/// <returns></returns>
		public static CustomListDataContract<GetSentenceDataForCacheQueryResultSetDataContract> Transform(CustomList<GetSentenceDataForCacheQueryResultSet> customResultSets)
		{
			// A null or empty list becomes null, and a non-empty list keeps its paging flag.
			CustomListDataContract<GetSentenceDataForCacheQueryResultSetDataContract> result = null;
			if (customResultSets != null && customResultSets.Count > 0)
			{
				result = new CustomListDataContract<GetSentenceDataForCacheQueryResultSetDataContract>();
				result.Items = new CustomList<GetSentenceDataForCacheQueryResultSetDataContract>();
				result.HasMoreEntities = customResultSets.HasMoreEntities;
				foreach (var customResultSet in customResultSets)
				{
					result.Items.Add(Transform(customResultSet));
				}
			}
			return result;
		}
		#endregion

		#region GetSentenceListByCodeQueryResultSet
		/// <summary>
		/// Transforms the dc to custom result set.
		/// </summary>
		/// <param name="dc">The dc.</param>
		/// <returns></returns>
		public static GetSentenceListByCodeQueryResultSet Transform(GetSentenceListByCodeQueryResultSetDataContract dc)
		{
			// Only Code and Id are mapped for this result set; a null contract yields a null
			// entity.
			GetSentenceListByCodeQueryResultSet result = null;
			if (dc != null)
			{
				result = new GetSentenceListByCodeQueryResultSet();
				result.Code = dc.Code;
				result.Id = dc.Id;
			}
			return result;
		}

		/// <summary>
		/// Transforms the dc list to custom result set list.
		/// </summary>
		/// <param name="dcs">The dcs.</param>
		/// <returns></returns>
		public static CustomList<GetSentenceListByCodeQueryResultSet> Transform(CustomListDataContract<GetSentenceListByCodeQueryResultSetDataContract> dcs)
		{
			// The base helper does the list conversion, using the single-item overload above for
			// each element.
			return TransformDataContractListToCustomList<GetSentenceListByCodeQueryResultSet, GetSentenceListByCodeQueryResultSetDataContract>(dcs, Transform);
		}

		/// <summary>
		/// Transforms the custom result set to dc.
		/// </summary>
		/// <param name="customResultSet">The custom result set.</param>
		/// <returns></returns>
		public static GetSentenceListByCodeQueryResultSetDataContract Transform(GetSentenceListByCodeQueryResultSet customResultSet)
		{
			GetSentenceListByCodeQueryResultSetDataContract result = null;
			if (customResultSet != null)
			{
				result = new GetSentenceListByCodeQueryResultSetDataContract();
				result.Code = customResultSet.Code;
				// Must map the same fields as the contract-to-entity overload so a round trip
				// keeps Code and Id.
				result.Id = customResultSet.Id;
			}
			return result;
		}

		/// <summary>
		/// Transforms the custom result set list to dc list.
		/// </summary>
		/// <param name="customResultSets">The custom result sets.</param>
		/// <returns></returns>
		public static CustomListDataContract<GetSentenceListByCodeQueryResultSetDataContract> Transform(CustomList<GetSentenceListByCodeQueryResultSet> customResultSets)
		{
			// A null or empty list becomes null, and a non-empty list keeps HasMoreEntities.
			CustomListDataContract<GetSentenceListByCodeQueryResultSetDataContract> result = null;
			if (customResultSets != null && customResultSets.Count > 0)
			{
				result = new CustomListDataContract<GetSentenceListByCodeQueryResultSetDataContract>();
				result.Items = new CustomList<GetSentenceListByCodeQueryResultSetDataContract>();
				result.HasMoreEntities = customResultSets.HasMoreEntities;
				foreach (var customResultSet in customResultSets)
				{
					result.Items.Add(Transform(customResultSet));
				}
			}
			return result;
		}
		#endregion


		#region SentenceIndexedSearchQueryResultSet
		/// <summary>
		/// Transforms the dc to custom result set.
		/// </summary>
		/// <param name="dc">The dc.</param>
		/// <returns></returns>
		public static SentenceIndexedSearchQueryResultSet Transform(SentenceIndexedSearchQueryResultSetDataContract dc)
		{
			SentenceIndexedSearchQueryResultSet result = null;
			if (dc != null)
			{
				result = new SentenceIndexedSearchQueryResultSet();
				result.Id = dc.Id;
				result.Code = dc.Code;
				// SentenceType goes through its own Transform overload, like the other result sets
				// that carry it.
				result.SentenceType = Transform(dc.SentenceType);
			}
			return result;
		}

		/// <summary>
		/// Transforms the dc list to custom result set list.
		/// </summary>
		/// <param name="dcs">The dcs.</param>
		/// <returns></returns>
		public static CustomList<SentenceIndexedSearchQueryResultSet> Transform(CustomListDataContract<SentenceIndexedSearchQueryResultSetDataContract> dcs)
		{
			// The base helper converts the list, with the single-item overload above as the
			// mapper.
			return TransformDataContractListToCustomList<SentenceIndexedSearchQueryResultSet, SentenceIndexedSearchQueryResultSetDataContract>(dcs, Transform);
		}

		/// <summary>
		/// Transforms the custom result set to dc.
		/// </summary>
		/// <param name="customResultSet">The custom result set.</param>
		/// <returns></returns>
		public static SentenceIndexedSearchQueryResultSetDataContract Transform(SentenceIndexedSearchQueryResultSet customResultSet)
		{
			SentenceIndexedSearchQueryResultSetDataContract result = null;
			if (customResultSet != null)
			{
				result = new SentenceIndexedSearchQueryResultSetDataContract();
				result.Id = customResultSet.Id;
				result.Code = customResultSet.Code;
				// Kept symmetric with the contract-to-entity overload: Id, Code and the converted
				// SentenceType.
				result.SentenceType = Transform(customResultSet.SentenceType);
			}
			return result;
		}

		/// <summary>
		/// Transforms the custom result set list to dc list.
		/// </summary>
		/// <param name="customResultSets">The custom result sets.</param>
		/// <returns></returns>
		public static CustomListDataContract<SentenceIndexedSearchQueryResultSetDataContract> Transform(CustomList<SentenceIndexedSearchQueryResultSet> customResultSets)
		{
			// A null or empty list becomes null, and a non-empty list keeps its paging flag.
			CustomListDataContract<SentenceIndexedSearchQueryResultSetDataContract> result = null;
			if (customResultSets != null && customResultSets.Count > 0)
			{
				result = new CustomListDataContract<SentenceIndexedSearchQueryResultSetDataContract>();
				result.Items = new CustomList<SentenceIndexedSearchQueryResultSetDataContract>();
				result.HasMoreEntities = customResultSets.HasMoreEntities;
				foreach (var customResultSet in customResultSets)
				{
					result.Items.Add(Transform(customResultSet));
				}
			}
			return result;
		}
		#endregion

		#region GetValuesByApplicationQueryResultSet
		/// <summary>
		/// Transforms the dc to custom result set.
		/// </summary>
		/// <param name="dc">The dc.</param>
		/// <returns></returns>
		public static GetValuesByApplicationQueryResultSet Transform(GetValuesByApplicationQueryResultSetDataContract dc)
		{
			GetValuesByApplicationQueryResultSet result = null;
			if (dc != null)
			{
				result = new GetValuesByApplicationQueryResultSet();
				result.Code = dc.Code;
				// SentenceType is converted through its own overload, while Value and LanguageCode
				// are assigned as they stand.
				result.SentenceType = Transform(dc.SentenceType);
				result.Value = dc.Value;
				result.LanguageCode = dc.LanguageCode;
			}
			return result;
		}

		/// <summary>
		/// Transforms the dc list to custom result set list.
		/// </summary>
		/// <param name="dcs">The dcs.</param>
		/// <returns></returns>
		public static CustomList<GetValuesByApplicationQueryResultSet> Transform(CustomListDataContract<GetValuesByApplicationQueryResultSetDataContract> dcs)
		{
			// The base helper converts the list, using the single-item overload above for each
			// element.
			return TransformDataContractListToCustomList<GetValuesByApplicationQueryResultSet, GetValuesByApplicationQueryResultSetDataContract>(dcs, Transform);
		}

		/// <summary>
		/// Transforms the custom result set to dc.
		/// </summary>
		/// <param name="customResultSet">The custom result set.</param>
		/// <returns></returns>
		public static GetValuesByApplicationQueryResultSetDataContract Transform(GetValuesByApplicationQueryResultSet customResultSet)
		{
			GetValuesByApplicationQueryResultSetDataContract result = null;
			if (customResultSet != null)
			{
				result = new GetValuesByApplicationQueryResultSetDataContract();
				result.Code = customResultSet.Code;
				// Kept in step with the contract-to-entity overload so all four fields survive a
				// round trip.
				result.SentenceType = Transform(customResultSet.SentenceType);
				result.Value = customResultSet.Value;
				result.LanguageCode = customResultSet.LanguageCode;
			}
			return result;
		}

		/// <summary>
		/// Transforms the custom result set list to dc list.
		/// </summary>
		/// <param name="customResultSets">The custom result sets.</param>
		/// <returns></returns>
		public static CustomListDataContract<GetValuesByApplicationQueryResultSetDataContract> Transform(CustomList<GetValuesByApplicationQueryResultSet> customResultSets)
		{
			// A null or empty list becomes null, and a non-empty list keeps HasMoreEntities so a
			// client can ask for the next page.
			CustomListDataContract<GetValuesByApplicationQueryResultSetDataContract> result = null;
			if (customResultSets != null && customResultSets.Count > 0)
			{
				result = new CustomListDataContract<GetValuesByApplicationQueryResultSetDataContract>();
				result.Items = new CustomList<GetValuesByApplicationQueryResultSetDataContract>();
				result.HasMoreEntities = customResultSets.HasMoreEntities;
				foreach (var customResultSet in customResultSets)
				{
					result.Items.Add(Transform(customResultSet));
				}
			}
			return result;
		}
		#endregion
	}
}

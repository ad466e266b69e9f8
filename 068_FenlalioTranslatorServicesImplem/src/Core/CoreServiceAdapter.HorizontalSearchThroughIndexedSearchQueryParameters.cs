/*
 * Converts five kinds of search and lookup query parameters between their service data-contract
 * form and their entity form, in both directions, as static overloads all named Transform on the
 * partial CoreServiceAdapter class. Each single-item overload returns null for null input.
 * Otherwise it builds a new target object and copies each source property only when that property
 * is not null. Plain values are assigned as they are, while nested values such as State,
 * OrderParam, SentenceType and GroupType go through further Transform calls, with State handled by
 * CommonServiceAdapter. The list overloads hand each element to the matching single-item overload
 * through TransformDataContractListToCustomList.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Implementation;
using Fenlalio.CommonLibrary.Services.Implementation.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Entities;
using Fenlalio.Translator.Entities.Core;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Services.Implementation.Core
{
    public partial class CoreServiceAdapter : ServiceAdapterBase
    {

		#region HorizontalLanguage

		#region Transform to Entities

        /// <summary>
        /// Builds a HorizontalLanguageSearchQueryParameters entity from its data contract, copying
        /// Name, Code, State, StartIdx, EndIdx, OrderParam and AllWords2Search. The reverse
        /// overload further down copies the same seven properties, so a round trip through both
        /// keeps these values.
        /// </summary>
        public static HorizontalLanguageSearchQueryParameters Transform(HorizontalLanguageSearchQueryParametersDataContract dc)
        {
			// Starts as null so that a null contract yields a null entity rather than an empty
			// one.
			HorizontalLanguageSearchQueryParameters result = null;
            if (dc != null)
            {
                result = new HorizontalLanguageSearchQueryParameters();
                // Each guard skips nulls, so a property that is null on the contract keeps
                // whatever value the new entity starts with instead of being overwritten with
                // null.
                if (dc.Name != null)
                {
                    result.Name = dc.Name;
                }
                if (dc.Code != null)
                {
                    result.Code = dc.Code;
                }
                // State is converted by CommonServiceAdapter.Transform rather than assigned
                // directly, and only when present, so that call never receives a null from here.
                if (dc.State != null)
                {
                    result.State = CommonServiceAdapter.Transform(dc.State);
                }
                // The checks are against null, not zero, so a StartIdx of 0 is copied. For
                // example, a contract with Code "X", StartIdx 0, EndIdx 19 and everything else
                // null gives an entity with those three values set and every other property left
                // at its starting value.
                if (dc.StartIdx != null)
                {
                    result.StartIdx = dc.StartIdx;
                }
                if (dc.EndIdx != null)
                {
                    result.EndIdx = dc.EndIdx;
                }
                // The nested order parameter goes through the Transform overload matching its
                // type, which the compiler chooses from the argument's static type.
                if (dc.OrderParam != null)
                {
                    result.OrderParam = Transform(dc.OrderParam);
                }
                if (dc.AllWords2Search != null)
                {
                    result.AllWords2Search = dc.AllWords2Search;
                }
            }
            // Null only when dc was null; otherwise this is a new instance, even if every property
            // was skipped.
            return result;
        }

        /// <summary>
        /// Converts a whole contract list into a CustomList of entities.
        /// </summary>
        public static CustomList<HorizontalLanguageSearchQueryParameters> Transform(CustomListDataContract<HorizontalLanguageSearchQueryParametersDataContract> dcs)
        {
            // The method group Transform resolves to the single-item overload whose parameter
            // matches the element type, so each element follows the null-skipping rules above.
            return TransformDataContractListToCustomList(dcs, Transform);
        }

		#endregion

		#region Transform to DataContracts

        /// <summary>
        /// Builds the data contract from a HorizontalLanguageSearchQueryParameters entity,
        /// mirroring the overload above; a null entity gives a null contract.
        /// </summary>
        public static HorizontalLanguageSearchQueryParametersDataContract Transform(HorizontalLanguageSearchQueryParameters queryParams)
        {
			HorizontalLanguageSearchQueryParametersDataContract result = null;
            if (queryParams != null)
            {
                result = new HorizontalLanguageSearchQueryParametersDataContract();
                if (queryParams.Name != null)
                {
                    result.Name = queryParams.Name;
                }
                if (queryParams.Code != null)
                {
                    result.Code = queryParams.Code;
                }
                // State is converted back through CommonServiceAdapter, the counterpart of the
                // call used when reading the contract.
                if (queryParams.State != null)
                {
                    result.State = CommonServiceAdapter.Transform(queryParams.State);
                }
                if (queryParams.StartIdx != null)
                {
                    result.StartIdx = queryParams.StartIdx;
                }
                if (queryParams.EndIdx != null)
                {
                    result.EndIdx = queryParams.EndIdx;
                }
                // Same nested conversion as on the way in, run in the other direction by the
                // overload for the entity's order type.
                if (queryParams.OrderParam != null)
                {
                    result.OrderParam = Transform(queryParams.OrderParam);
                }
                if (queryParams.AllWords2Search != null)
                {
                    result.AllWords2Search = queryParams.AllWords2Search;
                }
            }
            return result;
        }
		#endregion
		#endregion

#region SentenceSearchQueryParameters

		#region Transform to Entities

        /// <summary>
        /// Builds a SentenceSearchQueryParameters entity from its contract. Unlike the horizontal
        /// language variant, it carries all four word criteria, a SentenceType and a ValueToSearch,
        /// and it has no Name or State.
        /// </summary>
        public static SentenceSearchQueryParameters Transform(SentenceSearchQueryParametersDataContract dc)
        {
			SentenceSearchQueryParameters result = null;
            if (dc != null)
            {
                result = new SentenceSearchQueryParameters();
                // The four word criteria (all words, exact phrase, any of the words, words to
                // exclude) are copied independently; any mix of them may be null, and only the
                // present ones are set.
                if (dc.AllWords2Search != null)
                {
                    result.AllWords2Search = dc.AllWords2Search;
                }
                if (dc.ExactPhrase2Search != null)
                {
                    result.ExactPhrase2Search = dc.ExactPhrase2Search;
                }
                if (dc.OneOrMoreWords2Search != null)
                {
                    result.OneOrMoreWords2Search = dc.OneOrMoreWords2Search;
                }
                if (dc.WordsToExclude2Search != null)
                {
                    result.WordsToExclude2Search = dc.WordsToExclude2Search;
                }
                if (dc.Code != null)
                {
                    result.Code = dc.Code;
                }
                // SentenceType is a nested value, so it goes through its own Transform overload
                // rather than being assigned directly.
                if (dc.SentenceType != null)
                {
                    result.SentenceType = Transform(dc.SentenceType);
                }
                if (dc.ValueToSearch != null)
                {
                    result.ValueToSearch = dc.ValueToSearch;
                }
                if (dc.StartIdx != null)
                {
                    result.StartIdx = dc.StartIdx;
                }
                if (dc.EndIdx != null)
                {
                    result.EndIdx = dc.EndIdx;
                }
                if (dc.OrderParam != null)
                {
                    result.OrderParam = Transform(dc.OrderParam);
                }
            }
            return result;
        }

        /// <summary>
        /// List form for sentence search parameters; each element is converted by the single-item
        /// overload above.
        /// </summary>
        public static CustomList<SentenceSearchQueryParameters> Transform(CustomListDataContract<SentenceSearchQueryParametersDataContract> dcs)
        {
            return TransformDataContractListToCustomList(dcs, Transform);
        }

		#endregion

		#region Transform to DataContracts

        /// <summary>
        /// Mirrors the sentence entity conversion, producing a contract with the same ten
        /// properties; a null entity gives a null contract.
        /// </summary>
        public static SentenceSearchQueryParametersDataContract Transform(SentenceSearchQueryParameters queryParams)
        {
			SentenceSearchQueryParametersDataContract result = null;
            if (queryParams != null)
            {
                result = new SentenceSearchQueryParametersDataContract();
                if (queryParams.AllWords2Search != null)
                {
                    result.AllWords2Search = queryParams.AllWords2Search;
                }
                if (queryParams.ExactPhrase2Search != null)
                {
                    result.ExactPhrase2Search = queryParams.ExactPhrase2Search;
                }
                if (queryParams.OneOrMoreWords2Search != null)
                {
                    result.OneOrMoreWords2Search = queryParams.OneOrMoreWords2Search;
                }
                if (queryParams.WordsToExclude2Search != null)
                {
                    result.WordsToExclude2Search = queryParams.WordsToExclude2Search;
                }
                if (queryParams.Code != null)
                {
                    result.Code = queryParams.Code;
                }
                if (queryParams.SentenceType != null)
                {
                    // SentenceType is converted back through the matching Transform overload and
                    // skipped when null, so the contract keeps its own starting value.
                    result.SentenceType = Transform(queryParams.SentenceType);
                }
                if (queryParams.ValueToSearch != null)
                {
                    result.ValueToSearch = queryParams.ValueToSearch;
                }
                if (queryParams.StartIdx != null)
                {
                    result.StartIdx = queryParams.StartIdx;
                }
                if (queryParams.EndIdx != null)
                {
                    result.EndIdx = queryParams.EndIdx;
                }
                if (queryParams.OrderParam != null)
                {
                    result.OrderParam = Transform(queryParams.OrderParam);
                }
            }
            return result;
        }
		#endregion
		#endregion

#region SentenceGroupGetByCodeQueryParameters

		#region Transform to Entities

        /// <summary>
        /// Builds a SentenceGroupGetByCodeQueryParameters entity. It is a lookup by code rather
        /// than a search, so it carries no paging, ordering or word criteria, only Code, GroupType
        /// and GetAuditFields.
        /// </summary>
        public static SentenceGroupGetByCodeQueryParameters Transform(SentenceGroupGetByCodeQueryParametersDataContract dc)
        {
			SentenceGroupGetByCodeQueryParameters result = null;
            if (dc != null)
            {
                result = new SentenceGroupGetByCodeQueryParameters();
                if (dc.Code != null)
                {
                    result.Code = dc.Code;
                }
                // GroupType is nested and is converted through its own Transform overload.
                if (dc.GroupType != null)
                {
                    result.GroupType = Transform(dc.GroupType);
                }
                // When GetAuditFields is null, the entity keeps its starting value for it rather
                // than receiving null.
                if (dc.GetAuditFields != null)
                {
                    result.GetAuditFields = dc.GetAuditFields;
                }
            }
            return result;
        }

        /// <summary>
        /// List form for the group lookup parameters, converting element by element through the
        /// single-item overload.
        /// </summary>
        public static CustomList<SentenceGroupGetByCodeQueryParameters> Transform(CustomListDataContract<SentenceGroupGetByCodeQueryParametersDataContract> dcs)
        {
            return TransformDataContractListToCustomList(dcs, Transform);
        }

		#endregion

		#region Transform to DataContracts

        /// <summary>
        /// Mirrors the group lookup conversion, copying the same three properties into a new
        /// contract.
        /// </summary>
        public static SentenceGroupGetByCodeQueryParametersDataContract Transform(SentenceGroupGetByCodeQueryParameters queryParams)
        {
			SentenceGroupGetByCodeQueryParametersDataContract result = null;
            if (queryParams != null)
            {
                result = new SentenceGroupGetByCodeQueryParametersDataContract();
                if (queryParams.Code != null)
                {
                    result.Code = queryParams.Code;
                }
                if (queryParams.GroupType != null)
                {
                    // GroupType is converted back through the overload for the entity's group
                    // type.
                    result.GroupType = Transform(queryParams.GroupType);
                }
                if (queryParams.GetAuditFields != null)
                {
                    result.GetAuditFields = queryParams.GetAuditFields;
                }
            }
            return result;
        }
		#endregion
		#endregion

#region LanguageSearchQueryParameters

		#region Transform to Entities

        /// <summary>
        /// Builds a LanguageSearchQueryParameters entity. It combines the four word criteria of the
        /// sentence search with the Name, Code and State of the horizontal language search, plus
        /// paging and ordering.
        /// </summary>
        public static LanguageSearchQueryParameters Transform(LanguageSearchQueryParametersDataContract dc)
        {
			LanguageSearchQueryParameters result = null;
            if (dc != null)
            {
                result = new LanguageSearchQueryParameters();
                if (dc.AllWords2Search != null)
                {
                    result.AllWords2Search = dc.AllWords2Search;
                }
                if (dc.ExactPhrase2Search != null)
                {
                    result.ExactPhrase2Search = dc.ExactPhrase2Search;
                }
                if (dc.OneOrMoreWords2Search != null)
                {
                    result.OneOrMoreWords2Search = dc.OneOrMoreWords2Search;
                }
                if (dc.WordsToExclude2Search != null)
                {
                    result.WordsToExclude2Search = dc.WordsToExclude2Search;
                }
                if (dc.Name != null)
                {
                    result.Name = dc.Name;
                }
                if (dc.Code != null)
                {
                    result.Code = dc.Code;
                }
                // As in the horizontal language variant, State goes through CommonServiceAdapter
                // and is skipped when null.
                if (dc.State != null)
                {
                    result.State = CommonServiceAdapter.Transform(dc.State);
                }
                if (dc.StartIdx != null)
                {
                    result.StartIdx = dc.StartIdx;
                }
                if (dc.EndIdx != null)
                {
                    result.EndIdx = dc.EndIdx;
                }
                if (dc.OrderParam != null)
                {
                    result.OrderParam = Transform(dc.OrderParam);
                }
            }
            return result;
        }

        /// <summary>
        /// List form for language search parameters, one element at a time through the overload
        /// above.
        /// </summary>
        public static CustomList<LanguageSearchQueryParameters> Transform(CustomListDataContract<LanguageSearchQueryParametersDataContract> dcs)
        {
            return TransformDataContractListToCustomList(dcs, Transform);
        }

		#endregion

		#region Transform to DataContracts

        /// <summary>
        /// Mirrors the language search conversion, copying the same ten properties into a new
        /// contract.
        /// </summary>
        public static LanguageSearchQueryParametersDataContract Transform(LanguageSearchQueryParameters queryParams)
        {
			LanguageSearchQueryParametersDataContract result = null;
            if (queryParams != null)
            {
                result = new LanguageSearchQueryParametersDataContract();
                if (queryParams.AllWords2Search != null)
                {
                    result.AllWords2Search = queryParams.AllWords2Search;
                }
                if (queryParams.ExactPhrase2Search != null)
                {
                    result.ExactPhrase2Search = queryParams.ExactPhrase2Search;
                }
                if (queryParams.OneOrMoreWords2Search != null)
                {
                    result.OneOrMoreWords2Search = queryParams.OneOrMoreWords2Search;
                }
                if (queryParams.WordsToExclude2Search != null)
                {
                    result.WordsToExclude2Search = queryParams.WordsToExclude2Search;
                }
                if (queryParams.Name != null)
                {
                    result.Name = queryParams.Name;
                }
                if (queryParams.Code != null)
                {
                    result.Code = queryParams.Code;
                }
                if (queryParams.State != null)
                {
                    result.State = CommonServiceAdapter.Transform(queryParams.State);
                }
                if (queryParams.StartIdx != null)
                {
                    result.StartIdx = queryParams.StartIdx;
                }
                if (queryParams.EndIdx != null)
                {
                    result.EndIdx = queryParams.EndIdx;
                }
                if (queryParams.OrderParam != null)
                {
                    result.OrderParam = Transform(queryParams.OrderParam);
                }
            }
            return result;
        }
		#endregion
		#endregion

#region SentenceIndexedSearchQueryParameters

		#region Transform to Entities

        /// <summary>
        /// Builds a SentenceIndexedSearchQueryParameters entity. It shares Code, SentenceType,
        /// ValueToSearch, paging and ordering with the sentence search, adds AvailableTranslation,
        /// and carries only AllWords2Search among the word criteria.
        /// </summary>
        public static SentenceIndexedSearchQueryParameters Transform(SentenceIndexedSearchQueryParametersDataContract dc)
        {
			SentenceIndexedSearchQueryParameters result = null;
            if (dc != null)
            {
                result = new SentenceIndexedSearchQueryParameters();
                if (dc.Code != null)
                {
                    result.Code = dc.Code;
                }
                if (dc.SentenceType != null)
                {
                    result.SentenceType = Transform(dc.SentenceType);
                }
                if (dc.ValueToSearch != null)
                {
                    result.ValueToSearch = dc.ValueToSearch;
                }
                // AvailableTranslation is assigned without conversion, and only when it is not
                // null.
                if (dc.AvailableTranslation != null)
                {
                    result.AvailableTranslation = dc.AvailableTranslation;
                }
                if (dc.StartIdx != null)
                {
                    result.StartIdx = dc.StartIdx;
                }
                if (dc.EndIdx != null)
                {
                    result.EndIdx = dc.EndIdx;
                }
                if (dc.OrderParam != null)
                {
                    result.OrderParam = Transform(dc.OrderParam);
                }
                // AllWords2Search is the only word criterion this conversion copies; exact-phrase,
                // any-word and exclusion values are not carried here.
                if (dc.AllWords2Search != null)
                {
                    result.AllWords2Search = dc.AllWords2Search;
                }
            }
            return result;
        }

        /// <summary>
        /// List form for indexed sentence search parameters, passing each element to the overload
        /// above.
        /// </summary>
        public static CustomList<SentenceIndexedSearchQueryParameters> Transform(CustomListDataContract<SentenceIndexedSearchQueryParametersDataContract> dcs)
        {
            return TransformDataContractListToCustomList(dcs, Transform);
        }

		#endregion

		#region Transform to DataContracts

        /// <summary>
        /// Mirrors the indexed sentence conversion, copying the same eight properties into a new
        /// contract.
        /// </summary>
        public static SentenceIndexedSearchQueryParametersDataContract Transform(SentenceIndexedSearchQueryParameters queryParams)
        {
			SentenceIndexedSearchQueryParametersDataContract result = null;
            if (queryParams != null)
            {
                result = new SentenceIndexedSearchQueryParametersDataContract();
                if (queryParams.Code != null)
                {
                    result.Code = queryParams.Code;
                }
                if (queryParams.SentenceType != null)
                {
                    result.SentenceType = Transform(queryParams.SentenceType);
                }
                if (queryParams.ValueToSearch != null)
                {
                    result.ValueToSearch = queryParams.ValueToSearch;
                }
                if (queryParams.AvailableTranslation != null)
                {
                    // AvailableTranslation goes back unchanged, just as it came in.
                    result.AvailableTranslation = queryParams.AvailableTranslation;
                }
                if (queryParams.StartIdx != null)
                {
                    result.StartIdx = queryParams.StartIdx;
                }
                if (queryParams.EndIdx != null)
                {
                    result.EndIdx = queryParams.EndIdx;
                }
                if (queryParams.OrderParam != null)
                {
                    result.OrderParam = Transform(queryParams.OrderParam);
                }
                if (queryParams.AllWords2Search != null)
                {
                    result.AllWords2Search = queryParams.AllWords2Search;
                }
            }
            // Null only for a null entity; otherwise a new contract with every non-null property
            // carried across.
            return result;
        }
		#endregion
		#endregion
	}
}

/*
 * Converts query-parameter objects for several translator queries between their service
 * data-contract form and their core entity form, in both directions. Every single-object Transform
 * returns null for a null input; otherwise it builds a new target and copies fields one by one.
 * Most fields are copied only when the source value is non-null, so unset values leave the
 * target's constructor defaults alone. Nested values go through other Transform overloads, with
 * State handled by CommonServiceAdapter. The list overloads only run from contract to entity, and
 * each passes its matching single-item overload to the base-class helper
 * TransformDataContractListToCustomList.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Entities.Core;
using Fenlalio.CommonLibrary.Services.Implementation.Common;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Services.Implementation.Core
{
    public partial class CoreServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Contract-to-entity mapping for the count query, which carries only Dummy; a null
        /// contract gives back null rather than an empty entity, so callers must check the result
        /// before using it.
        /// </summary>
        public static CountTranslationsQueryParameters Transform(CountTranslationsQueryParametersDataContract dc)
        {
            CountTranslationsQueryParameters result = null;
            if (dc != null)
            {
                result = new CountTranslationsQueryParameters();
                // Skipping the assignment when Dummy is null keeps whatever default the entity's
                // constructor set, instead of overwriting it with null.
                if (dc.Dummy != null) result.Dummy = dc.Dummy;
            }
            return result;
        }
        /// <summary>
        /// The method group Transform resolves to the single-item overload above, because the
        /// helper's type arguments fix the delegate's parameter type; each list element is
        /// converted by that overload, and what happens for a null or empty list is up to the
        /// base-class helper.
        /// </summary>
        public static CustomList<CountTranslationsQueryParameters> Transform(CustomListDataContract<CountTranslationsQueryParametersDataContract> dcs)
        {
            return TransformDataContractListToCustomList<CountTranslationsQueryParameters, CountTranslationsQueryParametersDataContract>(dcs, Transform);
        }


        /// <summary>
        /// Reverse of the contract-to-entity mapping above; converting an entity to a contract and
        /// back reproduces every non-null Dummy value.
        /// </summary>
        public static CountTranslationsQueryParametersDataContract Transform(CountTranslationsQueryParameters queryParams)
        {
            CountTranslationsQueryParametersDataContract result = null;
            if (queryParams != null)
            {
                result = new CountTranslationsQueryParametersDataContract();
                if (queryParams.Dummy != null) result.Dummy = queryParams.Dummy;
            }
            return result;
        }

        /// <summary>
        /// SentenceId is copied with no guard, so the contract's value always replaces the entity's
        /// default. The language code and active-language values are copied only when present.
        /// </summary>
        public static SentenceGetSentenceValuesAllLanguagesQueryParameters Transform(SentenceGetSentenceValuesAllLanguagesQueryParametersDataContract dc)
        {
            SentenceGetSentenceValuesAllLanguagesQueryParameters result = null;
            if (dc != null)
            {
                result = new SentenceGetSentenceValuesAllLanguagesQueryParameters();
                result.SentenceId = dc.SentenceId;
                if (dc.HorizontalLanguageCode != null) result.HorizontalLanguageCode = dc.HorizontalLanguageCode;
                // An unset ActiveLanguages leaves the entity's default in place, so a default set
                // by the constructor survives conversion.
                if (dc.ActiveLanguages != null) result.ActiveLanguages = dc.ActiveLanguages;
            }
            return result;
        }
        public static CustomList<SentenceGetSentenceValuesAllLanguagesQueryParameters> Transform(CustomListDataContract<SentenceGetSentenceValuesAllLanguagesQueryParametersDataContract> dcs)
        {
            return TransformDataContractListToCustomList<SentenceGetSentenceValuesAllLanguagesQueryParameters, SentenceGetSentenceValuesAllLanguagesQueryParametersDataContract>(dcs, Transform);
        }


        /// <summary>
        /// Mirror of the mapping above, with the same guarded and unguarded fields, so the two stay
        /// symmetric when fields are added.
        /// </summary>
        public static SentenceGetSentenceValuesAllLanguagesQueryParametersDataContract Transform(SentenceGetSentenceValuesAllLanguagesQueryParameters queryParams)
        {
            SentenceGetSentenceValuesAllLanguagesQueryParametersDataContract result = null;
            if (queryParams != null)
            {
                result = new SentenceGetSentenceValuesAllLanguagesQueryParametersDataContract();
                result.SentenceId = queryParams.SentenceId;
                if (queryParams.HorizontalLanguageCode != null) result.HorizontalLanguageCode = queryParams.HorizontalLanguageCode;
                if (queryParams.ActiveLanguages != null) result.ActiveLanguages = queryParams.ActiveLanguages;
            }
            return result;
        }

        /// <summary>
        /// Only FallBackSentenceId is carried over, and only when it is non-null; an empty contract
        /// produces an entity holding just its defaults.
        /// </summary>
        public static GetSentenceListByFallbackSentenceIdQueryParameters Transform(GetSentenceListByFallbackSentenceIdQueryParametersDataContract dc)
        {
            GetSentenceListByFallbackSentenceIdQueryParameters result = null;
            if (dc != null)
            {
                result = new GetSentenceListByFallbackSentenceIdQueryParameters();
                if (dc.FallBackSentenceId != null) result.FallBackSentenceId = dc.FallBackSentenceId;
            }
            return result;
        }
        public static CustomList<GetSentenceListByFallbackSentenceIdQueryParameters> Transform(CustomListDataContract<GetSentenceListByFallbackSentenceIdQueryParametersDataContract> dcs)
        {
            return TransformDataContractListToCustomList<GetSentenceListByFallbackSentenceIdQueryParameters, GetSentenceListByFallbackSentenceIdQueryParametersDataContract>(dcs, Transform);
        }


        /// <summary>
        /// Entity-to-contract direction of the fallback lookup, with the same null guard, so a
        /// missing id stays unset on both sides.
        /// </summary>
        public static GetSentenceListByFallbackSentenceIdQueryParametersDataContract Transform(GetSentenceListByFallbackSentenceIdQueryParameters queryParams)
        {
            GetSentenceListByFallbackSentenceIdQueryParametersDataContract result = null;
            if (queryParams != null)
            {
                result = new GetSentenceListByFallbackSentenceIdQueryParametersDataContract();
                if (queryParams.FallBackSentenceId != null) result.FallBackSentenceId = queryParams.FallBackSentenceId;
            }
            return result;
        }

        /// <summary>
        /// Maps the horizontal-language search, which combines filters, paging and ordering. For
        /// example, a contract with Code set, StartIdx 0, EndIdx 20 and everything else null yields
        /// an entity with that Code and paging 0 to 20, while Name, State, ordering and the word
        /// filters keep their defaults.
        /// </summary>
        public static HorizontalLanguageIndexedSearchQueryParameters Transform(HorizontalLanguageIndexedSearchQueryParametersDataContract dc)
        {
            HorizontalLanguageIndexedSearchQueryParameters result = null;
            if (dc != null)
            {
                result = new HorizontalLanguageIndexedSearchQueryParameters();
                if (dc.Name != null) result.Name = dc.Name;
                if (dc.Code != null) result.Code = dc.Code;
                // State is not assigned directly; CommonServiceAdapter converts it into the
                // entity-side state type, so the two sides never share the contract's state
                // object.
                if (dc.State != null) result.State = CommonServiceAdapter.Transform(dc.State);
                if (dc.WithoutSentencesOnly != null) result.WithoutSentencesOnly = dc.WithoutSentencesOnly;
                // StartIdx and EndIdx are guarded separately, so a contract that sets only
                // StartIdx keeps the entity's default EndIdx rather than clearing it.
                if (dc.StartIdx != null) result.StartIdx = dc.StartIdx;
                if (dc.EndIdx != null) result.EndIdx = dc.EndIdx;
                // OrderParam goes through another Transform overload chosen by its type, so
                // changes to the ordering mapping take effect here too.
                if (dc.OrderParam != null) result.OrderParam = Transform(dc.OrderParam);
                if (dc.AllWords2Search != null) result.AllWords2Search = dc.AllWords2Search;
            }
            return result;
        }
        public static CustomList<HorizontalLanguageIndexedSearchQueryParameters> Transform(CustomListDataContract<HorizontalLanguageIndexedSearchQueryParametersDataContract> dcs)
        {
            return TransformDataContractListToCustomList<HorizontalLanguageIndexedSearchQueryParameters, HorizontalLanguageIndexedSearchQueryParametersDataContract>(dcs, Transform);
        }


        /// <summary>
        /// Mirror of the horizontal search mapping; every field guarded there is guarded here too,
        /// so a round trip keeps all non-null values.
        /// </summary>
        public static HorizontalLanguageIndexedSearchQueryParametersDataContract Transform(HorizontalLanguageIndexedSearchQueryParameters queryParams)
        {
            HorizontalLanguageIndexedSearchQueryParametersDataContract result = null;
            if (queryParams != null)
            {
                result = new HorizontalLanguageIndexedSearchQueryParametersDataContract();
                if (queryParams.Name != null) result.Name = queryParams.Name;
                if (queryParams.Code != null) result.Code = queryParams.Code;
                // The reverse State conversion again goes through CommonServiceAdapter, which
                // picks the overload that turns the entity state back into its contract form.
                if (queryParams.State != null) result.State = CommonServiceAdapter.Transform(queryParams.State);
                if (queryParams.WithoutSentencesOnly != null) result.WithoutSentencesOnly = queryParams.WithoutSentencesOnly;
                if (queryParams.StartIdx != null) result.StartIdx = queryParams.StartIdx;
                if (queryParams.EndIdx != null) result.EndIdx = queryParams.EndIdx;
                if (queryParams.OrderParam != null) result.OrderParam = Transform(queryParams.OrderParam);
                if (queryParams.AllWords2Search != null) result.AllWords2Search = queryParams.AllWords2Search;
            }
            return result;
        }

        /// <summary>
        /// Code is copied unconditionally, unlike the paging and ordering fields, so a null Code on
        /// the contract becomes null on the entity.
        /// </summary>
        public static GetSentenceListByCodeQueryParameters Transform(GetSentenceListByCodeQueryParametersDataContract dc)
        {
            GetSentenceListByCodeQueryParameters result = null;
            if (dc != null)
            {
                result = new GetSentenceListByCodeQueryParameters();
                result.Code = dc.Code;
                if (dc.StartIdx != null) result.StartIdx = dc.StartIdx;
                if (dc.EndIdx != null) result.EndIdx = dc.EndIdx;
                if (dc.OrderParam != null) result.OrderParam = Transform(dc.OrderParam);
            }
            return result;
        }
        public static CustomList<GetSentenceListByCodeQueryParameters> Transform(CustomListDataContract<GetSentenceListByCodeQueryParametersDataContract> dcs)
        {
            return TransformDataContractListToCustomList<GetSentenceListByCodeQueryParameters, GetSentenceListByCodeQueryParametersDataContract>(dcs, Transform);
        }


        /// <summary>
        /// Entity-to-contract form of the by-code listing, keeping the unguarded Code copy and the
        /// guarded paging and ordering copies.
        /// </summary>
        public static GetSentenceListByCodeQueryParametersDataContract Transform(GetSentenceListByCodeQueryParameters queryParams)
        {
            GetSentenceListByCodeQueryParametersDataContract result = null;
            if (queryParams != null)
            {
                result = new GetSentenceListByCodeQueryParametersDataContract();
                result.Code = queryParams.Code;
                if (queryParams.StartIdx != null) result.StartIdx = queryParams.StartIdx;
                if (queryParams.EndIdx != null) result.EndIdx = queryParams.EndIdx;
                if (queryParams.OrderParam != null) result.OrderParam = Transform(queryParams.OrderParam);
            }
            return result;
        }

        /// <summary>
        /// Same as the horizontal search mapping but without WithoutSentencesOnly; State and
        /// OrderParam are again converted through their own overloads.
        /// </summary>
        public static LanguageIndexedSearchQueryParameters Transform(LanguageIndexedSearchQueryParametersDataContract dc)
        {
            LanguageIndexedSearchQueryParameters result = null;
            if (dc != null)
            {
                result = new LanguageIndexedSearchQueryParameters();
                if (dc.Name != null) result.Name = dc.Name;
                if (dc.Code != null) result.Code = dc.Code;
                if (dc.State != null) result.State = CommonServiceAdapter.Transform(dc.State);
                if (dc.StartIdx != null) result.StartIdx = dc.StartIdx;
                if (dc.EndIdx != null) result.EndIdx = dc.EndIdx;
                if (dc.OrderParam != null) result.OrderParam = Transform(dc.OrderParam);
                if (dc.AllWords2Search != null) result.AllWords2Search = dc.AllWords2Search;
            }
            return result;
        }
        public static CustomList<LanguageIndexedSearchQueryParameters> Transform(CustomListDataContract<LanguageIndexedSearchQueryParametersDataContract> dcs)
        {
            return TransformDataContractListToCustomList<LanguageIndexedSearchQueryParameters, LanguageIndexedSearchQueryParametersDataContract>(dcs, Transform);
        }


        /// <summary>
        /// Reverse of the language search mapping, with the same null checks field for field.
        /// </summary>
        public static LanguageIndexedSearchQueryParametersDataContract Transform(LanguageIndexedSearchQueryParameters queryParams)
        {
            LanguageIndexedSearchQueryParametersDataContract result = null;
            if (queryParams != null)
            {
                result = new LanguageIndexedSearchQueryParametersDataContract();
                if (queryParams.Name != null) result.Name = queryParams.Name;
                if (queryParams.Code != null) result.Code = queryParams.Code;
                if (queryParams.State != null) result.State = CommonServiceAdapter.Transform(queryParams.State);
                if (queryParams.StartIdx != null) result.StartIdx = queryParams.StartIdx;
                if (queryParams.EndIdx != null) result.EndIdx = queryParams.EndIdx;
                if (queryParams.OrderParam != null) result.OrderParam = Transform(queryParams.OrderParam);
                if (queryParams.AllWords2Search != null) result.AllWords2Search = queryParams.AllWords2Search;
            }
            return result;
        }

        /// <summary>
        /// SentenceIds is assigned with no null check, so whatever the contract holds, null
        /// included, replaces the entity's default.
        /// </summary>
        public static SentenceGetAvailableTranslationsQueryParameters Transform(SentenceGetAvailableTranslationsQueryParametersDataContract dc)
        {
            SentenceGetAvailableTranslationsQueryParameters result = null;
            if (dc != null)
            {
                result = new SentenceGetAvailableTranslationsQueryParameters();
                result.SentenceIds = dc.SentenceIds;
            }
            return result;
        }
        public static CustomList<SentenceGetAvailableTranslationsQueryParameters> Transform(CustomListDataContract<SentenceGetAvailableTranslationsQueryParametersDataContract> dcs)
        {
            return TransformDataContractListToCustomList<SentenceGetAvailableTranslationsQueryParameters, SentenceGetAvailableTranslationsQueryParametersDataContract>(dcs, Transform);
        }


        /// <summary>
        /// Entity-to-contract direction, with the same unguarded SentenceIds assignment.
        /// </summary>
        public static SentenceGetAvailableTranslationsQueryParametersDataContract Transform(SentenceGetAvailableTranslationsQueryParameters queryParams)
        {
            SentenceGetAvailableTranslationsQueryParametersDataContract result = null;
            if (queryParams != null)
            {
                result = new SentenceGetAvailableTranslationsQueryParametersDataContract();
                result.SentenceIds = queryParams.SentenceIds;
            }
            return result;
        }

        /// <summary>
        /// Group search maps four kinds of word filter (all words, exact phrase, any word, excluded
        /// words), plus Code, GroupType, paging and ordering. Each filter is copied only when set,
        /// so a contract with just ExactPhrase2Search set leaves the other three at their defaults.
        /// </summary>
        public static SentenceGroupSearchQueryParameters Transform(SentenceGroupSearchQueryParametersDataContract dc)
        {
            SentenceGroupSearchQueryParameters result = null;
            if (dc != null)
            {
                result = new SentenceGroupSearchQueryParameters();
                if (dc.AllWords2Search != null) result.AllWords2Search = dc.AllWords2Search;
                if (dc.ExactPhrase2Search != null) result.ExactPhrase2Search = dc.ExactPhrase2Search;
                if (dc.OneOrMoreWords2Search != null) result.OneOrMoreWords2Search = dc.OneOrMoreWords2Search;
                if (dc.WordsToExclude2Search != null) result.WordsToExclude2Search = dc.WordsToExclude2Search;
                if (dc.Code != null) result.Code = dc.Code;
                // GroupType is converted through another Transform overload, not assigned
                // directly, because the contract and entity sides use their own group-type forms.
                if (dc.GroupType != null) result.GroupType = Transform(dc.GroupType);
                if (dc.StartIdx != null) result.StartIdx = dc.StartIdx;
                if (dc.EndIdx != null) result.EndIdx = dc.EndIdx;
                // Ordering is converted last through the same overload used by the other searches,
                // so every search with ordering shares one OrderParam mapping.
                if (dc.OrderParam != null) result.OrderParam = Transform(dc.OrderParam);
            }
            return result;
        }
    }
}

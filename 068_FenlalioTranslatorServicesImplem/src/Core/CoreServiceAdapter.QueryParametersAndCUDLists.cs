/*
 * Converts between the service's data contracts and the internal entity objects, in both
 * directions, for query-parameter objects and for create/update/delete (CUD) lists. Each
 * single-object mapping returns null for a null input. Otherwise it creates a new target and
 * copies the fields one by one, usually only when the source field holds a value. List mappings
 * hand the iteration to generic helpers inherited from ServiceAdapterBase and pass in Transform
 * method groups as per-item converters. Nested values such as OrderParam and GroupType go through
 * their own Transform overloads. Every method is static and keeps no state, so the calls can be
 * made in any order.
 */
namespace Fenlalio.Translator.Services.Implementation.Core
{
    public partial class CoreServiceAdapter : Fenlalio.CommonLibrary.SOA.ServiceAdapterBase
    {
        #region SentenceGroupSearchQueryParameters

        /// <summary>
        /// Turns a list of sentence-group search contracts into a CustomList of entities. The
        /// base-class helper walks the list. The Transform method group is bound by the compiler to
        /// the single-item overload that matches the helper's delegate parameter, so changes to how
        /// one element is mapped belong in that overload, not here.
        /// </summary>
        public static Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.Translator.Entities.Core.SentenceGroupSearchQueryParameters> Transform(
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.SentenceGroupSearchQueryParametersDataContract> dcs)
        {
            // The type arguments are given explicitly: entity type first, contract type second.
            // Their order decides which Transform signature the method group must match.
            return TransformDataContractListToCustomList<Fenlalio.Translator.Entities.Core.SentenceGroupSearchQueryParameters, Fenlalio.Translator.Services.Contracts.Core.SentenceGroupSearchQueryParametersDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Maps one search-parameter entity to a new contract. A null entity gives a null result
        /// rather than an empty contract, so callers must handle null. A property whose source is
        /// null or has no value is skipped, so that contract property keeps whatever value the
        /// contract's constructor gives it.
        /// </summary>
        public static Fenlalio.Translator.Services.Contracts.Core.SentenceGroupSearchQueryParametersDataContract Transform(
            Fenlalio.Translator.Entities.Core.SentenceGroupSearchQueryParameters queryParams)
        {
            // Starts as null so the null-input case returns without allocating anything.
            Fenlalio.Translator.Services.Contracts.Core.SentenceGroupSearchQueryParametersDataContract dc = null;
            if (queryParams != null)
            {
                dc = new Fenlalio.Translator.Services.Contracts.Core.SentenceGroupSearchQueryParametersDataContract();
                // The four word strings are copied as they are, with no trimming or splitting. An
                // empty string is not null, so it is still copied.
                if (queryParams.AllWords2Search != null) dc.AllWords2Search = queryParams.AllWords2Search;
                if (queryParams.ExactPhrase2Search != null) dc.ExactPhrase2Search = queryParams.ExactPhrase2Search;
                if (queryParams.OneOrMoreWords2Search != null) dc.OneOrMoreWords2Search = queryParams.OneOrMoreWords2Search;
                if (queryParams.WordsToExclude2Search != null) dc.WordsToExclude2Search = queryParams.WordsToExclude2Search;
                if (queryParams.Code != null) dc.Code = queryParams.Code;
                // GroupType is a nullable value, so HasValue is the test. The value passes through
                // another Transform overload that converts it to the contract's type instead of
                // being assigned directly.
                if (queryParams.GroupType.HasValue) dc.GroupType = Transform(queryParams.GroupType);
                // StartIdx and EndIdx are copied independently, so a contract may end up with one
                // bound set and the other left at its default. For example, StartIdx 10 with
                // EndIdx null gives a contract with StartIdx 10 only.
                if (queryParams.StartIdx != null) dc.StartIdx = queryParams.StartIdx;
                if (queryParams.EndIdx != null) dc.EndIdx = queryParams.EndIdx;
                // OrderParam is converted by its own Transform overload, so the nested ordering
                // object follows that overload's null and field rules.
                if (queryParams.OrderParam != null) dc.OrderParam = Transform(queryParams.OrderParam);
            }
            return dc;
        }

        #region Get All By FK

        /// <summary>
        /// Builds an entity from an incoming contract for the query that fetches sentences by a
        /// fallback sentence id. A null contract gives null back.
        /// </summary>
        public static Fenlalio.Translator.Entities.Core.GetAllSentencesByFallbackSentenceIdQueryParameters Transform(
            Fenlalio.Translator.Services.Contracts.Core.GetAllSentencesByFallbackSentenceIdQueryParametersDataContract dc)
        {
            Fenlalio.Translator.Entities.Core.GetAllSentencesByFallbackSentenceIdQueryParameters queryParameters = null;
            if (dc != null)
            {
                queryParameters = new Fenlalio.Translator.Entities.Core.GetAllSentencesByFallbackSentenceIdQueryParameters();
                // Both fields are nullable. For example, a contract with SentenceId 5 and
                // GetAuditFields unset yields an entity with SentenceId 5 and GetAuditFields left
                // at the entity's own default.
                if (dc.SentenceId.HasValue) queryParameters.SentenceId = dc.SentenceId;
                if (dc.GetAuditFields.HasValue) queryParameters.GetAuditFields = dc.GetAuditFields;
            }
            return queryParameters;
        }

        /// <summary>
        /// List form of the fallback-sentence query parameters. Each element goes through the
        /// contract-to-entity overload whose types match the ones given here, which is the overload
        /// directly above.
        /// </summary>
        public static Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.Translator.Entities.Core.GetAllSentencesByFallbackSentenceIdQueryParameters> Transform(
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.GetAllSentencesByFallbackSentenceIdQueryParametersDataContract> dcs)
        {
            return TransformDataContractListToCustomList<Fenlalio.Translator.Entities.Core.GetAllSentencesByFallbackSentenceIdQueryParameters, Fenlalio.Translator.Services.Contracts.Core.GetAllSentencesByFallbackSentenceIdQueryParametersDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Mirror of the contract-to-entity mapping above. Both must copy the same fields under the
        /// same HasValue guards, so that a parameter object keeps its SentenceId and GetAuditFields
        /// across a round trip.
        /// </summary>
        public static Fenlalio.Translator.Services.Contracts.Core.GetAllSentencesByFallbackSentenceIdQueryParametersDataContract Transform(
            Fenlalio.Translator.Entities.Core.GetAllSentencesByFallbackSentenceIdQueryParameters queryParams)
        {
            Fenlalio.Translator.Services.Contracts.Core.GetAllSentencesByFallbackSentenceIdQueryParametersDataContract dc = null;
            if (queryParams != null)
            {
                dc = new Fenlalio.Translator.Services.Contracts.Core.GetAllSentencesByFallbackSentenceIdQueryParametersDataContract();
                if (queryParams.SentenceId.HasValue) dc.SentenceId = queryParams.SentenceId;
                if (queryParams.GetAuditFields.HasValue) dc.GetAuditFields = queryParams.GetAuditFields;
            }
            return dc;
        }

        #endregion

        #endregion

        #region LanguageSearchQueryQueryParameters

        /// <summary>
        /// Maps a language search contract to an entity. QuickSearch and Name are separate strings;
        /// each is carried over on its own when it is not null, and the two are never merged here.
        /// </summary>
        public static Fenlalio.Translator.Entities.Core.LanguageSearchQueryQueryParameters Transform(
            Fenlalio.Translator.Services.Contracts.Core.LanguageSearchQueryQueryParametersDataContract dc)
        {
            Fenlalio.Translator.Entities.Core.LanguageSearchQueryQueryParameters queryParameters = null;
            if (dc != null)
            {
                queryParameters = new Fenlalio.Translator.Entities.Core.LanguageSearchQueryQueryParameters();
                if (dc.QuickSearch != null) queryParameters.QuickSearch = dc.QuickSearch;
                if (dc.Name != null) queryParameters.Name = dc.Name;
                if (dc.StartIdx != null) queryParameters.StartIdx = dc.StartIdx;
                if (dc.EndIdx != null) queryParameters.EndIdx = dc.EndIdx;
                // The nested ordering object is converted, not shared, so the entity gets the
                // object returned by the OrderParam overload.
                if (dc.OrderParam != null) queryParameters.OrderParam = Transform(dc.OrderParam);
            }
            return queryParameters;
        }

        public static Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.Translator.Entities.Core.LanguageSearchQueryQueryParameters> Transform(
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.LanguageSearchQueryQueryParametersDataContract> dcs)
        {
            // Same list pattern as the other query-parameter regions: the helper iterates and the
            // method group supplies the per-item mapping chosen by signature.
            return TransformDataContractListToCustomList<Fenlalio.Translator.Entities.Core.LanguageSearchQueryQueryParameters, Fenlalio.Translator.Services.Contracts.Core.LanguageSearchQueryQueryParametersDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Entity-to-contract direction for language search, copying the same five fields under the
        /// same null guards as the reverse mapping.
        /// </summary>
        public static Fenlalio.Translator.Services.Contracts.Core.LanguageSearchQueryQueryParametersDataContract Transform(
            Fenlalio.Translator.Entities.Core.LanguageSearchQueryQueryParameters queryParams)
        {
            Fenlalio.Translator.Services.Contracts.Core.LanguageSearchQueryQueryParametersDataContract dc = null;
            if (queryParams != null)
            {
                dc = new Fenlalio.Translator.Services.Contracts.Core.LanguageSearchQueryQueryParametersDataContract();
                if (queryParams.QuickSearch != null) dc.QuickSearch = queryParams.QuickSearch;
                if (queryParams.Name != null) dc.Name = queryParams.Name;
                if (queryParams.StartIdx != null) dc.StartIdx = queryParams.StartIdx;
                if (queryParams.EndIdx != null) dc.EndIdx = queryParams.EndIdx;
                if (queryParams.OrderParam != null) dc.OrderParam = Transform(queryParams.OrderParam);
            }
            return dc;
        }

        #endregion

        #region SentenceGetAllByLanguageAndGroupQueryParameters

        /// <summary>
        /// Unlike the other query-parameter mappings, MasterLanguageId, LanguageId and
        /// SentenceGroupId are assigned without a guard. Whatever the contract holds, including
        /// null if those types allow it, replaces the entity's default value.
        /// </summary>
        public static Fenlalio.Translator.Entities.Core.SentenceGetAllByLanguageAndGroupQueryParameters Transform(
            Fenlalio.Translator.Services.Contracts.Core.SentenceGetAllByLanguageAndGroupQueryParametersDataContract dc)
        {
            Fenlalio.Translator.Entities.Core.SentenceGetAllByLanguageAndGroupQueryParameters queryParameters = null;
            if (dc != null)
            {
                queryParameters = new Fenlalio.Translator.Entities.Core.SentenceGetAllByLanguageAndGroupQueryParameters();
                queryParameters.MasterLanguageId = dc.MasterLanguageId;
                queryParameters.LanguageId = dc.LanguageId;
                queryParameters.SentenceGroupId = dc.SentenceGroupId;
                // Only paging and ordering are optional here. The three ids above are always
                // copied once the contract itself is not null.
                if (dc.StartIdx != null) queryParameters.StartIdx = dc.StartIdx;
                if (dc.EndIdx != null) queryParameters.EndIdx = dc.EndIdx;
                if (dc.OrderParam != null) queryParameters.OrderParam = Transform(dc.OrderParam);
            }
            return queryParameters;
        }

        public static Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.Translator.Entities.Core.SentenceGetAllByLanguageAndGroupQueryParameters> Transform(
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.SentenceGetAllByLanguageAndGroupQueryParametersDataContract> dcs)
        {
            return TransformDataContractListToCustomList<Fenlalio.Translator.Entities.Core.SentenceGetAllByLanguageAndGroupQueryParameters, Fenlalio.Translator.Services.Contracts.Core.SentenceGetAllByLanguageAndGroupQueryParametersDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Reverse of the mapping above. The three ids again go across unconditionally, and paging
        /// and ordering only when present.
        /// </summary>
        public static Fenlalio.Translator.Services.Contracts.Core.SentenceGetAllByLanguageAndGroupQueryParametersDataContract Transform(
            Fenlalio.Translator.Entities.Core.SentenceGetAllByLanguageAndGroupQueryParameters queryParams)
        {
            Fenlalio.Translator.Services.Contracts.Core.SentenceGetAllByLanguageAndGroupQueryParametersDataContract dc = null;
            if (queryParams != null)
            {
                dc = new Fenlalio.Translator.Services.Contracts.Core.SentenceGetAllByLanguageAndGroupQueryParametersDataContract();
                dc.MasterLanguageId = queryParams.MasterLanguageId;
                dc.LanguageId = queryParams.LanguageId;
                dc.SentenceGroupId = queryParams.SentenceGroupId;
                if (queryParams.StartIdx != null) dc.StartIdx = queryParams.StartIdx;
                if (queryParams.EndIdx != null) dc.EndIdx = queryParams.EndIdx;
                if (queryParams.OrderParam != null) dc.OrderParam = Transform(queryParams.OrderParam);
            }
            return dc;
        }

        #endregion

        #region SentenceGroupIndexedSearchQueryParameters

        /// <summary>
        /// Indexed search carries fewer fields than the full sentence-group search: Code,
        /// GroupType, AllWords2Search, paging and ordering. It has no exact-phrase, any-word or
        /// exclusion fields to copy.
        /// </summary>
        public static Fenlalio.Translator.Entities.Core.SentenceGroupIndexedSearchQueryParameters Transform(
            Fenlalio.Translator.Services.Contracts.Core.SentenceGroupIndexedSearchQueryParametersDataContract dc)
        {
            Fenlalio.Translator.Entities.Core.SentenceGroupIndexedSearchQueryParameters queryParameters = null;
            if (dc != null)
            {
                queryParameters = new Fenlalio.Translator.Entities.Core.SentenceGroupIndexedSearchQueryParameters();
                if (dc.Code != null) queryParameters.Code = dc.Code;
                // GroupType is compared with null here instead of HasValue. For a nullable value
                // both tests mean the same thing, and the value still goes through its own
                // Transform overload.
                if (dc.GroupType != null) queryParameters.GroupType = Transform(dc.GroupType);
                if (dc.AllWords2Search != null) queryParameters.AllWords2Search = dc.AllWords2Search;
                if (dc.StartIdx != null) queryParameters.StartIdx = dc.StartIdx;
                if (dc.EndIdx != null) queryParameters.EndIdx = dc.EndIdx;
                if (dc.OrderParam != null) queryParameters.OrderParam = Transform(dc.OrderParam);
            }
            return queryParameters;
        }

        public static Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.Translator.Entities.Core.SentenceGroupIndexedSearchQueryParameters> Transform(
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.SentenceGroupIndexedSearchQueryParametersDataContract> dcs)
        {
            return TransformDataContractListToCustomList<Fenlalio.Translator.Entities.Core.SentenceGroupIndexedSearchQueryParameters, Fenlalio.Translator.Services.Contracts.Core.SentenceGroupIndexedSearchQueryParametersDataContract>(dcs, Transform);
        }

        /// <summary>
        /// The assignments come in a different order than in the reverse mapping. Each one writes a
        /// separate property, so the order has no effect on the result.
        /// </summary>
        public static Fenlalio.Translator.Services.Contracts.Core.SentenceGroupIndexedSearchQueryParametersDataContract Transform(
            Fenlalio.Translator.Entities.Core.SentenceGroupIndexedSearchQueryParameters queryParams)
        {
            Fenlalio.Translator.Services.Contracts.Core.SentenceGroupIndexedSearchQueryParametersDataContract dc = null;
            if (queryParams != null)
            {
                dc = new Fenlalio.Translator.Services.Contracts.Core.SentenceGroupIndexedSearchQueryParametersDataContract();
                if (queryParams.Code != null) dc.Code = queryParams.Code;
                if (queryParams.GroupType != null) dc.GroupType = Transform(queryParams.GroupType);
                if (queryParams.StartIdx != null) dc.StartIdx = queryParams.StartIdx;
                if (queryParams.EndIdx != null) dc.EndIdx = queryParams.EndIdx;
                if (queryParams.OrderParam != null) dc.OrderParam = Transform(queryParams.OrderParam);
                // AllWords2Search is copied last but under the same null rule as the other
                // reference fields.
                if (queryParams.AllWords2Search != null) dc.AllWords2Search = queryParams.AllWords2Search;
            }
            return dc;
        }

        #endregion

        #region Language

        /// <summary>
        /// Builds an entity list for languages from a CUD list contract. The two Transform
        /// arguments are method groups. The compiler binds each one to the overload whose signature
        /// fits the matching delegate parameter of the helper, and those parameters are built from
        /// the create and update contract types named in the type arguments. How the entries are
        /// walked and combined is decided inside the base helper.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.Translator.Entities.Core.Language> Transform(
            Fenlalio.Translator.Services.Contracts.Core.LanguageCUDListDataContract dc)
        {
            // The generic arguments are matched to the helper's type parameters by position: list
            // contract, create contract, update contract, entity. Reordering them changes which
            // Transform overloads the method groups must match.
            return TransformCUDDataContractListToEntityList<
                Fenlalio.Translator.Services.Contracts.Core.LanguageCUDListDataContract, 
                Fenlalio.Translator.Services.Contracts.Core.LanguageCreateDataContract, 
                Fenlalio.Translator.Services.Contracts.Core.LanguageUpdateDataContract, 
                Fenlalio.Translator.Entities.Core.Language>
                (dc, 
                Transform, 
                Transform
                );
        }

        /// <summary>
        /// Opposite direction for languages. The helper receives a single converter,
        /// TransformToUpdateAttributeGroup, for the entities. The create contract type appears only
        /// as a type argument.
        /// </summary>
        public static Fenlalio.Translator.Services.Contracts.Core.LanguageCUDListDataContract Transform(
            Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.Translator.Entities.Core.Language> list)
        {
            return TransformEntityListToCUDDataContractList<
                Fenlalio.Translator.Services.Contracts.Core.LanguageCUDListDataContract,
                Fenlalio.Translator.Services.Contracts.Core.LanguageCreateDataContract,
                Fenlalio.Translator.Services.Contracts.Core.LanguageUpdateDataContract,
                Fenlalio.Translator.Entities.Core.Language>
                (list,
                TransformToUpdateAttributeGroup
                );
        }

        #endregion

        #region SentenceGroup

        /// <summary>
        /// Same CUD pattern for sentence groups. The per-item create and update conversions are
        /// picked by overload resolution from the contract types listed.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.Translator.Entities.Core.SentenceGroup> Transform(
            Fenlalio.Translator.Services.Contracts.Core.SentenceGroupCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<
                Fenlalio.Translator.Services.Contracts.Core.SentenceGroupCUDListDataContract,
                Fenlalio.Translator.Services.Contracts.Core.SentenceGroupCreateDataContract,
                Fenlalio.Translator.Services.Contracts.Core.SentenceGroupUpdateDataContract,
                Fenlalio.Translator.Entities.Core.SentenceGroup>
                (dc,
                Transform,
                Transform
                );
        }

        /// <summary>
        /// Entity list back to a sentence-group CUD contract. As with languages, only
        /// TransformToUpdateAttributeGroup is passed as a converter.
        /// </summary>
        public static Fenlalio.Translator.Services.Contracts.Core.SentenceGroupCUDListDataContract Transform(
            Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.Translator.Entities.Core.SentenceGroup> list)
        {
            return TransformEntityListToCUDDataContractList<
                Fenlalio.Translator.Services.Contracts.Core.SentenceGroupCUDListDataContract,
                Fenlalio.Translator.Services.Contracts.Core.SentenceGroupCreateDataContract,
                Fenlalio.Translator.Services.Contracts.Core.SentenceGroupUpdateDataContract,
                Fenlalio.Translator.Entities.Core.SentenceGroup>
                (list,
                TransformToUpdateAttributeGroup
                );
        }

        #endregion

        #region Sentence
        /// <summary>
        /// CUD contract to entity list for sentences. The type-argument order must match the other
        /// regions so that the two Transform groups bind to the sentence create and update
        /// overloads.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.Translator.Entities.Core.Sentence> Transform(
            Fenlalio.Translator.Services.Contracts.Core.SentenceCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<
                Fenlalio.Translator.Services.Contracts.Core.SentenceCUDListDataContract,
                Fenlalio.Translator.Services.Contracts.Core.SentenceCreateDataContract,
                Fenlalio.Translator.Services.Contracts.Core.SentenceUpdateDataContract,
                Fenlalio.Translator.Entities.Core.Sentence>
                (dc,
                Transform,
                Transform
                );
        }

        /// <summary>
        /// Sentence entities back to a CUD contract through the shared base helper, with
        /// TransformToUpdateAttributeGroup as the only per-item converter.
        /// </summary>
        public static Fenlalio.Translator.Services.Contracts.Core.SentenceCUDListDataContract Transform(
            Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.Translator.Entities.Core.Sentence> list)
        {
            return TransformEntityListToCUDDataContractList<
                Fenlalio.Translator.Services.Contracts.Core.SentenceCUDListDataContract,
                Fenlalio.Translator.Services.Contracts.Core.SentenceCreateDataContract,
                Fenlalio.Translator.Services.Contracts.Core.SentenceUpdateDataContract,
                Fenlalio.Translator.Entities.Core.Sentence>
                (list,
                TransformToUpdateAttributeGroup
                );
        }
        #endregion

        #region SentenceValue 
        /// <summary>
        /// CUD contract to entity list for sentence values. The helper and argument pattern are the
        /// same as for languages, only with the sentence-value types.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.Translator.Entities.Core.SentenceValue> Transform(
            Fenlalio.Translator.Services.Contracts.Core.SentenceValueCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<
                Fenlalio.Translator.Services.Contracts.Core.SentenceValueCUDListDataContract,
                Fenlalio.Translator.Services.Contracts.Core.SentenceValueCreateDataContract,
                Fenlalio.Translator.Services.Contracts.Core.SentenceValueUpdateDataContract,
                Fenlalio.Translator.Entities.Core.SentenceValue>
                (dc,
                Transform,
                Transform
                );
        }

        /// <summary>
        /// Sentence-value entities back to their CUD contract. As elsewhere, the create and update
        /// contract types steer the helper's generics, and one converter is supplied.
        /// </summary>
        public static Fenlalio.Translator.Services.Contracts.Core.SentenceValueCUDListDataContract Transform(
            Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.Translator.Entities.Core.SentenceValue> list)
        {
            return TransformEntityListToCUDDataContractList<
                Fenlalio.Translator.Services.Contracts.Core.SentenceValueCUDListDataContract,
                Fenlalio.Translator.Services.Contracts.Core.SentenceValueCreateDataContract,
                Fenlalio.Translator.Services.Contracts.Core.SentenceValueUpdateDataContract,
                Fenlalio.Translator.Entities.Core.SentenceValue>
                (list,
                TransformToUpdateAttributeGroup
                );
        }
        #endregion

        #region SentenceExtractionCUDListDataContract 
        /// <summary>
        /// Converts a sentence-extraction CUD contract into an entity list. The two Transform
        /// method groups resolve to the extraction create and update overloads through the type
        /// arguments given below.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.Translator.Entities.Core.SentenceExtraction> Transform(
            Fenlalio.Translator.Services.Contracts.Core.SentenceExtractionCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<
                Fenlalio.Translator.Services.Contracts.Core.SentenceExtractionCUDListDataContract,
                Fenlalio.Translator.Services.Contracts.Core.SentenceExtractionCreateDataContract,
                Fenlalio.Translator.Services.Contracts.Core.SentenceExtractionUpdateDataContract,
                Fenlalio.Translator.Entities.Core.SentenceExtraction>
                (dc,
                Transform,
                Transform
                );
        }
        #endregion
    }
}

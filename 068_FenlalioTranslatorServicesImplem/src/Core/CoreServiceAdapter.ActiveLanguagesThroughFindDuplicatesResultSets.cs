/*
 * Converts query result rows between the translator's core entity types and their data contract
 * counterparts, one region per query, through static Transform overloads that the compiler tells
 * apart by parameter type. Each row converter returns null for null input; otherwise it builds a
 * new object and assigns each field across. State and SentenceType go through further Transform
 * overloads rather than being assigned directly. Entity lists become contract lists by looping
 * over the row converter and carrying HasMoreEntities across, while contract lists come back
 * through the shared TransformDataContractListToCustomList helper, which is given the row
 * converter as a method group. The methods keep no state of their own, so they can be called in
 * any order.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Implementation.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Entities.Core;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Services.Implementation.Core
{
  public partial class CoreServiceAdapter : ServiceAdapterBase
  {
    
#region CustomMethods_HorizontalLanguageIndexedSearchQuery

  /// <summary>
  /// In this region, rows go from entity to data contract, both singly and as a list, for the
  /// horizontal language indexed search. A null row gives a null contract, not an empty one.
  /// </summary>
  public static HorizontalLanguageIndexedSearchQueryResultSetDataContract Transform(HorizontalLanguageIndexedSearchQueryResultSet customResultSet)
        {
            // Starts as null so that a null input falls straight through to the return without
            // allocating anything.
            HorizontalLanguageIndexedSearchQueryResultSetDataContract customDataContract = null;
            if (customResultSet != null)
            {
                customDataContract = new HorizontalLanguageIndexedSearchQueryResultSetDataContract();
                customDataContract.Id = customResultSet.Id;
                customDataContract.Name = customResultSet.Name;
                customDataContract.Code = customResultSet.Code;
                customDataContract.Description = customResultSet.Description;
                // State is not assigned directly because the entity and contract use different
                // state types. CommonServiceAdapter.Transform does the conversion, so a change to
                // how state is represented belongs there, not here.
                customDataContract.State = CommonServiceAdapter.Transform(customResultSet.State);
            }
            return customDataContract;
        }

        /// <summary>
        /// A null list or a list with Count 0 both return null rather than an empty contract, so
        /// callers must check for null before reading Items. For example, three entities with
        /// HasMoreEntities true give a contract holding three items with HasMoreEntities true,
        /// while zero entities give null.
        /// </summary>
        public static CustomListDataContract<HorizontalLanguageIndexedSearchQueryResultSetDataContract> Transform(CustomList<Translator.Entities.Core.HorizontalLanguageIndexedSearchQueryResultSet> customResultSets)
        {
            CustomListDataContract<HorizontalLanguageIndexedSearchQueryResultSetDataContract> dcs = null;
            // The null test comes first, so the short-circuiting && never reads Count on a null
            // list.
            if (customResultSets != null && customResultSets.Count > 0)
            {
                dcs = new CustomListDataContract<HorizontalLanguageIndexedSearchQueryResultSetDataContract>();
                dcs.Items = new CustomList<HorizontalLanguageIndexedSearchQueryResultSetDataContract>();
                // HasMoreEntities is copied from the source list so the paging signal survives the
                // conversion; nothing here recomputes it from the item count.
                dcs.HasMoreEntities = customResultSets.HasMoreEntities;
                foreach (var customResultSet in customResultSets)
                {
                    // Items keep the source order. A null entry in the source is passed to the row
                    // converter, which returns null, so the output list holds a null at the same
                    // position.
                    dcs.Items.Add(Transform(customResultSet));
                }
            }
            return dcs;
        }

#endregion // CustomMethods_HorizontalLanguageIndexedSearchQuery

#region CustomMethods_GetActiveLanguagesQuery

  /// <summary>
  /// Reverse direction for the active languages query: contract to entity. Code is the only field
  /// copied, so any other field later added to either type must be mapped here and in the opposite
  /// overload.
  /// </summary>
  public static GetActiveLanguagesQueryResultSet Transform(GetActiveLanguagesQueryResultSetDataContract dc)
        {
            GetActiveLanguagesQueryResultSet rs = null;
            // A null contract yields a null entity, mirroring the entity-to-contract overload
            // below.
            if (dc != null)
            {
                rs = new GetActiveLanguagesQueryResultSet();
                rs.Code = dc.Code;
            }
            return rs;
        }

        /// <summary>
        /// Contract list to entity list is left to the shared helper. Any handling of a null or
        /// empty contract list is therefore decided by the helper, not by this method.
        /// </summary>
        public static CustomList<GetActiveLanguagesQueryResultSet> Transform(CustomListDataContract<GetActiveLanguagesQueryResultSetDataContract> dcs)
        {
            // Transform is passed as a method group, so C# picks the overload whose signature fits
            // the helper's delegate parameter. That is the single-row contract-to-entity converter
            // just above.
            return TransformDataContractListToCustomList<GetActiveLanguagesQueryResultSet, GetActiveLanguagesQueryResultSetDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Entity to contract for one active language row. Like the reverse overload, it copies
        /// only Code, so the two directions must be edited together to stay symmetric.
        /// </summary>
        public static GetActiveLanguagesQueryResultSetDataContract Transform(GetActiveLanguagesQueryResultSet customResultSet)
        {
            GetActiveLanguagesQueryResultSetDataContract customDataContract = null;
            if (customResultSet != null)
            {
                customDataContract = new GetActiveLanguagesQueryResultSetDataContract();
                customDataContract.Code = customResultSet.Code;
            }
            return customDataContract;
        }

        /// <summary>
        /// Returns null for a null or empty list, and copies HasMoreEntities, in the same way as
        /// the horizontal search list converter.
        /// </summary>
        public static CustomListDataContract<GetActiveLanguagesQueryResultSetDataContract> Transform(CustomList<Translator.Entities.Core.GetActiveLanguagesQueryResultSet> customResultSets)
        {
            CustomListDataContract<GetActiveLanguagesQueryResultSetDataContract> dcs = null;
            // Empty input is treated the same as null, so an empty result reaches callers as null
            // rather than as a contract with zero items.
            if (customResultSets != null && customResultSets.Count > 0)
            {
                dcs = new CustomListDataContract<GetActiveLanguagesQueryResultSetDataContract>();
                dcs.Items = new CustomList<GetActiveLanguagesQueryResultSetDataContract>();
                dcs.HasMoreEntities = customResultSets.HasMoreEntities;
                foreach (var customResultSet in customResultSets)
                {
                    // Each element goes through the single-row entity-to-contract overload, so a
                    // null element becomes a null item.
                    dcs.Items.Add(Transform(customResultSet));
                }
            }
            return dcs;
        }

#endregion // CustomMethods_GetActiveLanguagesQuery


#region CustomMethods_GetSentenceValueDataForCacheQuery

  /// <summary>
  /// Contract to entity for a sentence value row, copying Id, LanguageId, SentenceId and Value.
  /// Together these identify one sentence text in one language.
  /// </summary>
  public static GetSentenceValueDataForCacheQueryResultSet Transform(GetSentenceValueDataForCacheQueryResultSetDataContract dc)
        {
            GetSentenceValueDataForCacheQueryResultSet rs = null;
            if (dc != null)
            {
                rs = new GetSentenceValueDataForCacheQueryResultSet();
                rs.Id = dc.Id;
                rs.LanguageId = dc.LanguageId;
                rs.SentenceId = dc.SentenceId;
                rs.Value = dc.Value;
            }
            return rs;
        }

        /// <summary>
        /// Delegates to the shared helper with the contract-to-entity row converter chosen by
        /// overload resolution. Behaviour on null or empty input follows the helper.
        /// </summary>
        public static CustomList<GetSentenceValueDataForCacheQueryResultSet> Transform(CustomListDataContract<GetSentenceValueDataForCacheQueryResultSetDataContract> dcs)
        {
            return TransformDataContractListToCustomList<GetSentenceValueDataForCacheQueryResultSet, GetSentenceValueDataForCacheQueryResultSetDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Entity to contract for a sentence value row. It copies the same four fields as the
        /// reverse overload, so a round trip keeps every mapped field.
        /// </summary>
        public static GetSentenceValueDataForCacheQueryResultSetDataContract Transform(GetSentenceValueDataForCacheQueryResultSet customResultSet)
        {
            GetSentenceValueDataForCacheQueryResultSetDataContract customDataContract = null;
            if (customResultSet != null)
            {
                customDataContract = new GetSentenceValueDataForCacheQueryResultSetDataContract();
                customDataContract.Id = customResultSet.Id;
                customDataContract.LanguageId = customResultSet.LanguageId;
                customDataContract.SentenceId = customResultSet.SentenceId;
                customDataContract.Value = customResultSet.Value;
            }
            return customDataContract;
        }

        /// <summary>
        /// List conversion for sentence value rows. It returns null when the list is null or has no
        /// items, otherwise a contract whose HasMoreEntities matches the source.
        /// </summary>
        public static CustomListDataContract<GetSentenceValueDataForCacheQueryResultSetDataContract> Transform(CustomList<Translator.Entities.Core.GetSentenceValueDataForCacheQueryResultSet> customResultSets)
        {
            CustomListDataContract<GetSentenceValueDataForCacheQueryResultSetDataContract> customListDataContract = null;
            // Count is read only after the null check has passed. A list of zero rows produces
            // null here.
            if (customResultSets != null && customResultSets.Count > 0)
            {
                customListDataContract = new CustomListDataContract<GetSentenceValueDataForCacheQueryResultSetDataContract>();
                customListDataContract.Items = new CustomList<GetSentenceValueDataForCacheQueryResultSetDataContract>();
                customListDataContract.HasMoreEntities = customResultSets.HasMoreEntities;
                foreach (var customResultSet in customResultSets)
                {
                    customListDataContract.Items.Add(Transform(customResultSet));
                }
            }
            return customListDataContract;
        }

#endregion // CustomMethods_GetSentenceValueDataForCacheQuery

#region CustomMethods_LanguageSearchQuery

  /// <summary>
  /// Contract to entity for a language search row, assigning LanguageId, Code and Name.
  /// </summary>
  public static LanguageSearchQueryQueryResultSet Transform(LanguageSearchQueryQueryResultSetDataContract dc)
        {
            LanguageSearchQueryQueryResultSet rs = null;
            if (dc != null)
            {
                rs = new LanguageSearchQueryQueryResultSet();
                rs.LanguageId = dc.LanguageId;
                rs.Code = dc.Code;
                rs.Name = dc.Name;
            }
            return rs;
        }

        /// <summary>
        /// The helper receives the language search contract-to-entity converter through the method
        /// group. The generic arguments fix which overload is chosen.
        /// </summary>
        public static CustomList<LanguageSearchQueryQueryResultSet> Transform(CustomListDataContract<LanguageSearchQueryQueryResultSetDataContract> dcs)
        {
            return TransformDataContractListToCustomList<LanguageSearchQueryQueryResultSet, LanguageSearchQueryQueryResultSetDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Entity to contract for a language search row. It maps the same three fields as the
        /// reverse direction.
        /// </summary>
        public static LanguageSearchQueryQueryResultSetDataContract Transform(LanguageSearchQueryQueryResultSet customResultSet)
        {
            LanguageSearchQueryQueryResultSetDataContract customDataContract = null;
            if (customResultSet != null)
            {
                customDataContract = new LanguageSearchQueryQueryResultSetDataContract();
                customDataContract.LanguageId = customResultSet.LanguageId;
                customDataContract.Code = customResultSet.Code;
                customDataContract.Name = customResultSet.Name;
            }
            return customDataContract;
        }

        /// <summary>
        /// As with the other list converters, null or empty input gives null and HasMoreEntities is
        /// carried over unchanged.
        /// </summary>
        public static CustomListDataContract<LanguageSearchQueryQueryResultSetDataContract> Transform(CustomList<Translator.Entities.Core.LanguageSearchQueryQueryResultSet> customResultSets)
        {
            CustomListDataContract<LanguageSearchQueryQueryResultSetDataContract> customListDataContract = null;
            if (customResultSets != null && customResultSets.Count > 0)
            {
                customListDataContract = new CustomListDataContract<LanguageSearchQueryQueryResultSetDataContract>();
                customListDataContract.Items = new CustomList<LanguageSearchQueryQueryResultSetDataContract>();
                customListDataContract.HasMoreEntities = customResultSets.HasMoreEntities;
                foreach (var customResultSet in customResultSets)
                {
                    customListDataContract.Items.Add(Transform(customResultSet));
                }
            }
            return customListDataContract;
        }

#endregion // CustomMethods_LanguageSearchQuery

#region CustomMethods_CountTranslationsQuery

  /// <summary>
  /// Contract to entity for a per-language translation count row. CountTranslations is assigned as
  /// is, with no recalculation or range check here.
  /// </summary>
  public static CountTranslationsQueryResultSet Transform(CountTranslationsQueryResultSetDataContract dc)
        {
            CountTranslationsQueryResultSet rs = null;
            if (dc != null)
            {
                rs = new CountTranslationsQueryResultSet();
                rs.LanguageName = dc.LanguageName;
                rs.LanguageCode = dc.LanguageCode;
                rs.CountTranslations = dc.CountTranslations;
            }
            return rs;
        }

        /// <summary>
        /// Uses the shared helper for the list direction, so any paging flag handling on this path
        /// lives in the helper.
        /// </summary>
        public static CustomList<CountTranslationsQueryResultSet> Transform(CustomListDataContract<CountTranslationsQueryResultSetDataContract> dcs)
        {
            return TransformDataContractListToCustomList<CountTranslationsQueryResultSet, CountTranslationsQueryResultSetDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Entity to contract for a translation count row, assigning LanguageName, LanguageCode and
        /// CountTranslations.
        /// </summary>
        public static CountTranslationsQueryResultSetDataContract Transform(CountTranslationsQueryResultSet customResultSet)
        {
            CountTranslationsQueryResultSetDataContract customDataContract = null;
            if (customResultSet != null)
            {
                customDataContract = new CountTranslationsQueryResultSetDataContract();
                customDataContract.LanguageName = customResultSet.LanguageName;
                customDataContract.LanguageCode = customResultSet.LanguageCode;
                customDataContract.CountTranslations = customResultSet.CountTranslations;
            }
            return customDataContract;
        }

        /// <summary>
        /// Builds the contract list only when there is at least one row. Otherwise it returns null,
        /// so a query that counted nothing reaches the caller as null.
        /// </summary>
        public static CustomListDataContract<CountTranslationsQueryResultSetDataContract> Transform(CustomList<Translator.Entities.Core.CountTranslationsQueryResultSet> customResultSets)
        {
            CustomListDataContract<CountTranslationsQueryResultSetDataContract> customListDataContract = null;
            if (customResultSets != null && customResultSets.Count > 0)
            {
                customListDataContract = new CustomListDataContract<CountTranslationsQueryResultSetDataContract>();
                customListDataContract.Items = new CustomList<CountTranslationsQueryResultSetDataContract>();
                customListDataContract.HasMoreEntities = customResultSets.HasMoreEntities;
                foreach (var customResultSet in customResultSets)
                {
                    customListDataContract.Items.Add(Transform(customResultSet));
                }
            }
            return customListDataContract;
        }

#endregion // CustomMethods_CountTranslationsQuery

#region CustomMethods_SentenceGetAllByLanguageAndGroupQuery

  /// <summary>
  /// Contract to entity for a sentence row filtered by language and group. Besides the sentence's
  /// own text, it carries the master text and a fallback text.
  /// </summary>
  public static SentenceGetAllByLanguageAndGroupQueryResultSet Transform(SentenceGetAllByLanguageAndGroupQueryResultSetDataContract dc)
        {
            SentenceGetAllByLanguageAndGroupQueryResultSet rs = null;
            if (dc != null)
            {
                rs = new SentenceGetAllByLanguageAndGroupQueryResultSet();
                rs.SentenceId = dc.SentenceId;
                rs.SentenceCode = dc.SentenceCode;
                // SentenceType goes through another Transform overload of this class rather than
                // being assigned directly, because the contract and entity use different types for
                // it.
                rs.SentenceType = Transform(dc.SentenceType);
                rs.MasterValueText = dc.MasterValueText;
                rs.SentenceValueId = dc.SentenceValueId;
                rs.SentenceValueText = dc.SentenceValueText;
                rs.LanguageId = dc.LanguageId;
                rs.FallbackValueText = dc.FallbackValueText;
            }
            return rs;
        }

        /// <summary>
        /// List conversion through the shared helper. The method group resolves to the single-row
        /// converter above, which in turn converts SentenceType for every row.
        /// </summary>
        public static CustomList<SentenceGetAllByLanguageAndGroupQueryResultSet> Transform(CustomListDataContract<SentenceGetAllByLanguageAndGroupQueryResultSetDataContract> dcs)
        {
            return TransformDataContractListToCustomList<SentenceGetAllByLanguageAndGroupQueryResultSet, SentenceGetAllByLanguageAndGroupQueryResultSetDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Entity to contract for a sentence row. The field order matches the reverse overload,
        /// which makes it easier to check that both directions map the same eight fields.
        /// </summary>
        public static SentenceGetAllByLanguageAndGroupQueryResultSetDataContract Transform(SentenceGetAllByLanguageAndGroupQueryResultSet customResultSet)
        {
            SentenceGetAllByLanguageAndGroupQueryResultSetDataContract customDataContract = null;
            if (customResultSet != null)
            {
                customDataContract = new SentenceGetAllByLanguageAndGroupQueryResultSetDataContract();
                customDataContract.SentenceId = customResultSet.SentenceId;
                customDataContract.SentenceCode = customResultSet.SentenceCode;
                // SentenceType is converted in the entity-to-contract direction by its own
                // Transform overload, the counterpart of the call in the reverse method.
                customDataContract.SentenceType = Transform(customResultSet.SentenceType);
                customDataContract.MasterValueText = customResultSet.MasterValueText;
                customDataContract.SentenceValueId = customResultSet.SentenceValueId;
                customDataContract.SentenceValueText = customResultSet.SentenceValueText;
                customDataContract.LanguageId = customResultSet.LanguageId;
                customDataContract.FallbackValueText = customResultSet.FallbackValueText;
            }
            return customDataContract;
        }

        /// <summary>
        /// Returns null for a null or empty list. Otherwise the rows go through the single-row
        /// converter in their original order, with HasMoreEntities preserved.
        /// </summary>
        public static CustomListDataContract<SentenceGetAllByLanguageAndGroupQueryResultSetDataContract> Transform(CustomList<Translator.Entities.Core.SentenceGetAllByLanguageAndGroupQueryResultSet> customResultSets)
        {
            CustomListDataContract<SentenceGetAllByLanguageAndGroupQueryResultSetDataContract> customListDataContract = null;
            if (customResultSets != null && customResultSets.Count > 0)
            {
                customListDataContract = new CustomListDataContract<SentenceGetAllByLanguageAndGroupQueryResultSetDataContract>();
                customListDataContract.Items = new CustomList<SentenceGetAllByLanguageAndGroupQueryResultSetDataContract>();
                // Only the paging flag is taken from the list itself; every other value comes from
                // the individual rows.
                customListDataContract.HasMoreEntities = customResultSets.HasMoreEntities;
                foreach (var customResultSet in customResultSets)
                {
                    customListDataContract.Items.Add(Transform(customResultSet));
                }
            }
            return customListDataContract;
        }

#endregion // CustomMethods_SentenceGetAllByLanguageAndGroupQuery

#region CustomMethods_FindDuplicatesQuery

  /// <summary>
  /// In this region, rows convert both ways one at a time, and contract lists convert to entity
  /// lists. This overload copies Code and NumDuplicates and converts SentenceType.
  /// </summary>
  public static FindDuplicatesQueryResultSet Transform(FindDuplicatesQueryResultSetDataContract dc)
        {
            FindDuplicatesQueryResultSet rs = null;
            if (dc != null)
            {
                rs = new FindDuplicatesQueryResultSet();
                rs.Code = dc.Code;
                // Uses the same SentenceType conversion as the sentence query rows, so both
                // queries report sentence types in one representation.
                rs.SentenceType = Transform(dc.SentenceType);
                rs.NumDuplicates = dc.NumDuplicates;
            }
            return rs;
        }

        /// <summary>
        /// Passes the duplicates contract-to-entity row converter to the shared helper to turn a
        /// contract list into a CustomList of entities.
        /// </summary>
        public static CustomList<FindDuplicatesQueryResultSet> Transform(CustomListDataContract<FindDuplicatesQueryResultSetDataContract> dcs)
        {
            return TransformDataContractListToCustomList<FindDuplicatesQueryResultSet, FindDuplicatesQueryResultSetDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Entity to contract for one duplicates row. A null row returns null; otherwise Code,
        /// SentenceType and NumDuplicates are mapped as in the reverse overload.
        /// </summary>
        public static FindDuplicatesQueryResultSetDataContract Transform(FindDuplicatesQueryResultSet customResultSet)
        {
            FindDuplicatesQueryResultSetDataContract customDataContract = null;
            if (customResultSet != null)
            {
                customDataContract = new FindDuplicatesQueryResultSetDataContract();
                customDataContract.Code = customResultSet.Code;
                // The SentenceType conversion here goes from entity to contract, so it matches the
                // overload used in the other entity-to-contract methods of this file.
                customDataContract.SentenceType = Transform(customResultSet.SentenceType);
                customDataContract.NumDuplicates = customResultSet.NumDuplicates;
            }
            return customDataContract;
        }

#endregion // CustomMethods_FindDuplicatesQuery

  }
}

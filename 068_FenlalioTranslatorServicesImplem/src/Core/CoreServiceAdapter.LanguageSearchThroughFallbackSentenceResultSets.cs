/*
 * Converts query result rows between the entity types used inside the translator core and the data
 * contract types the service sends, in both directions. Each region handles one query and pairs a
 * single-row mapping with a list mapping. Single-row maps copy fields one by one, and pass nested
 * state or sentence-type values through other Transform overloads or CommonServiceAdapter.
 * Contract-to-entity lists go through the generic TransformDataContractListToCustomList helper,
 * while entity-to-contract lists are built inline and keep the paging flag. Every method is static
 * and touches no fields, so calls need no particular order.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Implementation.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Entities.Core;

using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Implementation.Core
{
    public partial class CoreServiceAdapter : ServiceAdapterBase
    {
        #region SentenceGroupIndexedSearch

        /// <summary>
        /// Wraps indexed sentence-group search rows for the service side. Each row goes through the
        /// single-row Transform overload chosen by its element type, and the source list's
        /// HasMoreEntities flag is copied so paging information reaches the caller.
        /// </summary>
        public static CustomListDataContract<SentenceGroupIndexedSearchQueryResultSetDataContract> Transform(
            CustomList<SentenceGroupIndexedSearchQueryResultSet> customResultSets)
        {
            // Stays null unless the input holds at least one row, so a null list and an empty list
            // both return null rather than an empty contract. For example, a list with zero rows
            // and HasMoreEntities set still returns null, and the flag is not passed on.
            CustomListDataContract<SentenceGroupIndexedSearchQueryResultSetDataContract> dcs = null;

            if (customResultSets != null && customResultSets.Count > 0)
            {
                dcs = new CustomListDataContract<SentenceGroupIndexedSearchQueryResultSetDataContract>();

                // A new Items list is assigned before any Add, so each returned contract owns its
                // own list.
                dcs.Items = new CustomList<SentenceGroupIndexedSearchQueryResultSetDataContract>();
                dcs.HasMoreEntities = customResultSets.HasMoreEntities;

                // Rows are converted in enumeration order, so position i in Items matches position
                // i in the source. A three-row input gives three items in the same order.
                foreach (SentenceGroupIndexedSearchQueryResultSet customResultSet in customResultSets)
                {
                    dcs.Items.Add(Transform(customResultSet));
                }
            }

            return dcs;
        }
        #endregion
        #region LanguageSearch

        // DataContract -> Entity
        public static LanguageSearchQueryResultSet Transform(LanguageSearchQueryResultSetDataContract dc)
        {
            // Maps one language search row from contract to entity. A null contract yields a null
            // entity instead of an exception.
            LanguageSearchQueryResultSet customResultSet = null;

            if (dc != null)
            {
                customResultSet = new LanguageSearchQueryResultSet();
                customResultSet.Id = dc.Id;
                customResultSet.Name = dc.Name;
                customResultSet.Code = dc.Code;
                customResultSet.FlagImageHash = dc.FlagImageHash;
                customResultSet.FlagImageURI = dc.FlagImageURI;
                // State is the only field not assigned directly: it goes through
                // CommonServiceAdapter.Transform to move from the contract state type to the
                // entity state type.
                customResultSet.State = CommonServiceAdapter.Transform(dc.State);
            }

            return customResultSet;
        }

        /// <summary>
        /// The Transform method group is passed as the per-row converter. With the type arguments
        /// given explicitly, the compiler binds the overload taking
        /// LanguageSearchQueryResultSetDataContract and returning LanguageSearchQueryResultSet.
        /// </summary>
        public static CustomList<LanguageSearchQueryResultSet> Transform(CustomListDataContract<LanguageSearchQueryResultSetDataContract> dcs)
        {
            return TransformDataContractListToCustomList<LanguageSearchQueryResultSet, LanguageSearchQueryResultSetDataContract>(dcs, Transform);
        }

        // Entity -> DataContract
        public static LanguageSearchQueryResultSetDataContract Transform(LanguageSearchQueryResultSet customResultSet)
        {
            // Mirrors the contract-to-entity map above field for field. A property added to only
            // one of the two maps is dropped when a row goes out and back.
            LanguageSearchQueryResultSetDataContract dc = null;

            if (customResultSet != null)
            {
                dc = new LanguageSearchQueryResultSetDataContract();
                dc.Id = customResultSet.Id;
                dc.Name = customResultSet.Name;
                dc.Code = customResultSet.Code;
                dc.FlagImageHash = customResultSet.FlagImageHash;
                dc.FlagImageURI = customResultSet.FlagImageURI;
                // State takes the opposite CommonServiceAdapter.Transform overload from the one
                // used when reading a contract, selected by the entity state type.
                dc.State = CommonServiceAdapter.Transform(customResultSet.State);
            }

            return dc;
        }

        public static CustomListDataContract<LanguageSearchQueryResultSetDataContract> Transform(CustomList<LanguageSearchQueryResultSet> customResultSets)
        {
            // Same empty rule as the other list builders here: null or zero rows give null, not an
            // empty contract.
            CustomListDataContract<LanguageSearchQueryResultSetDataContract> dcs = null;

            if (customResultSets != null && customResultSets.Count > 0)
            {
                dcs = new CustomListDataContract<LanguageSearchQueryResultSetDataContract>();

                dcs.Items = new CustomList<LanguageSearchQueryResultSetDataContract>();
                // Copied before the loop; it describes the whole source list, not any one row.
                dcs.HasMoreEntities = customResultSets.HasMoreEntities;

                // A null row is passed to the single-row overload above, which returns null, so
                // that null is what gets handed to Add.
                foreach (LanguageSearchQueryResultSet customResultSet in customResultSets)
                {
                    dcs.Items.Add(Transform(customResultSet));
                }
            }

            return dcs;
        }
        #endregion
        #region GetValuesByGroup

        // DataContract -> Entity
        public static GetValuesByGroupQueryResultSet Transform(GetValuesByGroupQueryResultSetDataContract dc)
        {
            // Maps one grouped value row. Code and Value are copied directly, and a null contract
            // gives a null entity.
            GetValuesByGroupQueryResultSet customResultSet = null;

            if (dc != null)
            {
                customResultSet = new GetValuesByGroupQueryResultSet();
                customResultSet.Code = dc.Code;
                // SentenceType is converted by another Transform overload of this class, chosen by
                // the property's type, so the nested value goes through that overload's own
                // handling.
                customResultSet.SentenceType = Transform(dc.SentenceType);
                customResultSet.Value = dc.Value;
            }

            return customResultSet;
        }

        public static CustomList<GetValuesByGroupQueryResultSet> Transform(CustomListDataContract<GetValuesByGroupQueryResultSetDataContract> dcs)
        {
            // Delegates to the shared helper. The Transform method group binds to the
            // contract-to-entity overload for this row type.
            return TransformDataContractListToCustomList<GetValuesByGroupQueryResultSet, GetValuesByGroupQueryResultSetDataContract>(dcs, Transform);
        }

        // Entity -> DataContract
        public static GetValuesByGroupQueryResultSetDataContract Transform(GetValuesByGroupQueryResultSet customResultSet)
        {
            // Reverse of the map above, with the same three fields.
            GetValuesByGroupQueryResultSetDataContract dc = null;

            if (customResultSet != null)
            {
                dc = new GetValuesByGroupQueryResultSetDataContract();
                dc.Code = customResultSet.Code;
                // Uses the opposite SentenceType overload, selected by the entity-side property
                // type.
                dc.SentenceType = Transform(customResultSet.SentenceType);
                dc.Value = customResultSet.Value;
            }

            return dc;
        }

        public static CustomListDataContract<GetValuesByGroupQueryResultSetDataContract> Transform(CustomList<GetValuesByGroupQueryResultSet> customResultSets)
        {
            // Returns null for a null or empty list, so callers must check for null before reading
            // Items or HasMoreEntities.
            CustomListDataContract<GetValuesByGroupQueryResultSetDataContract> dcs = null;

            if (customResultSets != null && customResultSets.Count > 0)
            {
                dcs = new CustomListDataContract<GetValuesByGroupQueryResultSetDataContract>();

                dcs.Items = new CustomList<GetValuesByGroupQueryResultSetDataContract>();
                // Carries the "more rows exist" flag across, so a paged query still reports that
                // further pages exist.
                dcs.HasMoreEntities = customResultSets.HasMoreEntities;

                foreach (GetValuesByGroupQueryResultSet customResultSet in customResultSets)
                {
                    dcs.Items.Add(Transform(customResultSet));
                }
            }

            return dcs;
        }
        #endregion
        #region GetVerticalCodesByLanguageIds

        // DataContract -> Entity
        public static GetVerticalCodesByLanguageIdsQueryResultSet Transform(GetVerticalCodesByLanguageIdsQueryResultSetDataContract dc)
        {
            // Maps one vertical-code row. Code, Id and Name are plain copies, and a null contract
            // gives a null entity.
            GetVerticalCodesByLanguageIdsQueryResultSet customResultSet = null;

            if (dc != null)
            {
                customResultSet = new GetVerticalCodesByLanguageIdsQueryResultSet();
                customResultSet.Code = dc.Code;
                customResultSet.Id = dc.Id;
                customResultSet.Name = dc.Name;
                // This row type carries BaseState rather than State, and it is converted through
                // CommonServiceAdapter in the same way.
                customResultSet.BaseState = CommonServiceAdapter.Transform(dc.BaseState);
            }

            return customResultSet;
        }

        public static CustomList<GetVerticalCodesByLanguageIdsQueryResultSet> Transform(CustomListDataContract<GetVerticalCodesByLanguageIdsQueryResultSetDataContract> dcs)
        {
            // The explicit type arguments make the Transform method group bind to the
            // vertical-code contract-to-entity overload.
            return TransformDataContractListToCustomList<GetVerticalCodesByLanguageIdsQueryResultSet, GetVerticalCodesByLanguageIdsQueryResultSetDataContract>(dcs, Transform);
        }

        // Entity -> DataContract
        public static GetVerticalCodesByLanguageIdsQueryResultSetDataContract Transform(GetVerticalCodesByLanguageIdsQueryResultSet customResultSet)
        {
            // Entity-to-contract counterpart with the same four fields. BaseState is again
            // converted rather than assigned.
            GetVerticalCodesByLanguageIdsQueryResultSetDataContract dc = null;

            if (customResultSet != null)
            {
                dc = new GetVerticalCodesByLanguageIdsQueryResultSetDataContract();
                dc.Code = customResultSet.Code;
                dc.Id = customResultSet.Id;
                dc.Name = customResultSet.Name;
                dc.BaseState = CommonServiceAdapter.Transform(customResultSet.BaseState);
            }

            return dc;
        }

        public static CustomListDataContract<GetVerticalCodesByLanguageIdsQueryResultSetDataContract> Transform(CustomList<GetVerticalCodesByLanguageIdsQueryResultSet> customResultSets)
        {
            // Null result for null or empty input, as in the other list builders in this class.
            CustomListDataContract<GetVerticalCodesByLanguageIdsQueryResultSetDataContract> dcs = null;

            if (customResultSets != null && customResultSets.Count > 0)
            {
                dcs = new CustomListDataContract<GetVerticalCodesByLanguageIdsQueryResultSetDataContract>();

                dcs.Items = new CustomList<GetVerticalCodesByLanguageIdsQueryResultSetDataContract>();
                // The flag is taken from the list object itself, not derived from the row count.
                dcs.HasMoreEntities = customResultSets.HasMoreEntities;

                foreach (GetVerticalCodesByLanguageIdsQueryResultSet customResultSet in customResultSets)
                {
                    dcs.Items.Add(Transform(customResultSet));
                }
            }

            return dcs;
        }
        #endregion
        #region GetVerticalLanguages

        // DataContract -> Entity
        public static GetVerticalLanguagesQueryResultSet Transform(GetVerticalLanguagesQueryResultSetDataContract dc)
        {
            // Vertical language rows have the same four fields as vertical-code rows (Code, Id,
            // Name, BaseState) but are distinct types, so they need their own overloads.
            GetVerticalLanguagesQueryResultSet customResultSet = null;

            if (dc != null)
            {
                customResultSet = new GetVerticalLanguagesQueryResultSet();
                customResultSet.Code = dc.Code;
                customResultSet.Id = dc.Id;
                customResultSet.Name = dc.Name;
                // BaseState conversion is delegated to CommonServiceAdapter. The other three
                // fields are direct assignments.
                customResultSet.BaseState = CommonServiceAdapter.Transform(dc.BaseState);
            }

            return customResultSet;
        }

        public static CustomList<GetVerticalLanguagesQueryResultSet> Transform(CustomListDataContract<GetVerticalLanguagesQueryResultSetDataContract> dcs)
        {
            // Converter chosen by the explicit vertical-language type arguments.
            return TransformDataContractListToCustomList<GetVerticalLanguagesQueryResultSet, GetVerticalLanguagesQueryResultSetDataContract>(dcs, Transform);
        }

        // Entity -> DataContract
        public static GetVerticalLanguagesQueryResultSetDataContract Transform(GetVerticalLanguagesQueryResultSet customResultSet)
        {
            // Reverse mapping. A null entity gives a null contract.
            GetVerticalLanguagesQueryResultSetDataContract dc = null;

            if (customResultSet != null)
            {
                dc = new GetVerticalLanguagesQueryResultSetDataContract();
                dc.Code = customResultSet.Code;
                dc.Id = customResultSet.Id;
                dc.Name = customResultSet.Name;
                dc.BaseState = CommonServiceAdapter.Transform(customResultSet.BaseState);
            }

            return dc;
        }

        public static CustomListDataContract<GetVerticalLanguagesQueryResultSetDataContract> Transform(CustomList<GetVerticalLanguagesQueryResultSet> customResultSets)
        {
            // A single-row input produces a contract whose Items has exactly one element. Zero
            // rows produce null.
            CustomListDataContract<GetVerticalLanguagesQueryResultSetDataContract> dcs = null;

            if (customResultSets != null && customResultSets.Count > 0)
            {
                dcs = new CustomListDataContract<GetVerticalLanguagesQueryResultSetDataContract>();

                dcs.Items = new CustomList<GetVerticalLanguagesQueryResultSetDataContract>();
                dcs.HasMoreEntities = customResultSets.HasMoreEntities;

                foreach (GetVerticalLanguagesQueryResultSet customResultSet in customResultSets)
                {
                    // Each element is converted by the vertical-language entity overload directly
                    // above, in source order.
                    dcs.Items.Add(Transform(customResultSet));
                }
            }

            return dcs;
        }
        #endregion
        #region SentenceGetSentenceValuesAllLanguages

        // DataContract -> Entity
        public static SentenceGetSentenceValuesAllLanguagesQueryResultSet Transform(SentenceGetSentenceValuesAllLanguagesQueryResultSetDataContract dc)
        {
            // Maps one sentence-value row for one language. All four fields are plain copies with
            // no nested conversion, so the null check on the row is the only guard.
            SentenceGetSentenceValuesAllLanguagesQueryResultSet customResultSet = null;

            if (dc != null)
            {
                customResultSet = new SentenceGetSentenceValuesAllLanguagesQueryResultSet();
                customResultSet.SentenceValueId = dc.SentenceValueId;
                customResultSet.SentenceValueText = dc.SentenceValueText;
                customResultSet.LanguageId = dc.LanguageId;
                customResultSet.LanguageName = dc.LanguageName;
            }

            return customResultSet;
        }

        public static CustomList<SentenceGetSentenceValuesAllLanguagesQueryResultSet> Transform(CustomListDataContract<SentenceGetSentenceValuesAllLanguagesQueryResultSetDataContract> dcs)
        {
            // Helper call with the all-languages row types. The Transform method group binds to
            // the contract-to-entity overload above.
            return TransformDataContractListToCustomList<SentenceGetSentenceValuesAllLanguagesQueryResultSet, SentenceGetSentenceValuesAllLanguagesQueryResultSetDataContract>(dcs, Transform);
        }

        // Entity -> DataContract
        public static SentenceGetSentenceValuesAllLanguagesQueryResultSetDataContract Transform(SentenceGetSentenceValuesAllLanguagesQueryResultSet customResultSet)
        {
            // Entity-to-contract mirror of the same four fields.
            SentenceGetSentenceValuesAllLanguagesQueryResultSetDataContract dc = null;

            if (customResultSet != null)
            {
                dc = new SentenceGetSentenceValuesAllLanguagesQueryResultSetDataContract();
                dc.SentenceValueId = customResultSet.SentenceValueId;
                dc.SentenceValueText = customResultSet.SentenceValueText;
                dc.LanguageId = customResultSet.LanguageId;
                dc.LanguageName = customResultSet.LanguageName;
            }

            return dc;
        }

        public static CustomListDataContract<SentenceGetSentenceValuesAllLanguagesQueryResultSetDataContract> Transform(CustomList<SentenceGetSentenceValuesAllLanguagesQueryResultSet> customResultSets)
        {
            // Same null-for-empty rule. A list of, say, five language rows gives five contract
            // items in the same order.
            CustomListDataContract<SentenceGetSentenceValuesAllLanguagesQueryResultSetDataContract> dcs = null;

            if (customResultSets != null && customResultSets.Count > 0)
            {
                dcs = new CustomListDataContract<SentenceGetSentenceValuesAllLanguagesQueryResultSetDataContract>();

                dcs.Items = new CustomList<SentenceGetSentenceValuesAllLanguagesQueryResultSetDataContract>();
                // Copies the paging flag so callers can tell whether further language rows exist
                // beyond this batch.
                dcs.HasMoreEntities = customResultSets.HasMoreEntities;

                foreach (SentenceGetSentenceValuesAllLanguagesQueryResultSet customResultSet in customResultSets)
                {
                    dcs.Items.Add(Transform(customResultSet));
                }
            }

            return dcs;
        }
        #endregion
        #region GetSentenceListByFallbackSentenceId

        // DataContract -> Entity
        public static GetSentenceListByFallbackSentenceIdQueryResultSet Transform(GetSentenceListByFallbackSentenceIdQueryResultSetDataContract dc)
        {
            // Maps one row of the fallback-sentence list. Code and Id are copied directly, and a
            // null contract gives a null entity.
            GetSentenceListByFallbackSentenceIdQueryResultSet customResultSet = null;

            if (dc != null)
            {
                customResultSet = new GetSentenceListByFallbackSentenceIdQueryResultSet();
                customResultSet.Code = dc.Code;
                customResultSet.Id = dc.Id;
                // SentenceType goes through the Transform overload chosen by its type, as in the
                // grouped-value rows.
                customResultSet.SentenceType = Transform(dc.SentenceType);
            }

            return customResultSet;
        }

        public static CustomList<GetSentenceListByFallbackSentenceIdQueryResultSet> Transform(CustomListDataContract<GetSentenceListByFallbackSentenceIdQueryResultSetDataContract> dcs)
        {
            // Contract-to-entity list conversion for fallback rows through the shared helper.
            return TransformDataContractListToCustomList<GetSentenceListByFallbackSentenceIdQueryResultSet, GetSentenceListByFallbackSentenceIdQueryResultSetDataContract>(dcs, Transform);
        }

        // Entity -> DataContract
        public static GetSentenceListByFallbackSentenceIdQueryResultSetDataContract Transform(GetSentenceListByFallbackSentenceIdQueryResultSet customResultSet)
        {
            // Entity-to-contract counterpart of the fallback row map. A null entity gives a null
            // contract.
            GetSentenceListByFallbackSentenceIdQueryResultSetDataContract dc = null;

            if (customResultSet != null)
            {
                dc = new GetSentenceListByFallbackSentenceIdQueryResultSetDataContract();
                dc.Code = customResultSet.Code;
                dc.Id = customResultSet.Id;
                // Converts the nested sentence type in the entity-to-contract direction, keeping
                // both ends of the round trip in step.
                dc.SentenceType = Transform(customResultSet.SentenceType);
            }

            return dc;
        }
        #endregion
    }
}

/*
 * Converts business-transaction output objects into service response messages for the core
 * service. Each response type has a Transform overload that returns null for a null output, and
 * otherwise creates a new message and hands it to the matching Fill overload. Fill copies members
 * one at a time, skipping null references and empty nullables, so a skipped member keeps the value
 * the freshly built message started with. Nested entities and collections are turned into contract
 * types by other Transform overloads, either on this partial class or on CommonServiceAdapter and
 * QuerybuilderServiceAdapter, picked at compile time by the static type of each member.
 */
namespace Fenlalio.Translator.Services.Implementation.Core
{
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.Translator.Entities;
    using Fenlalio.Translator.Entities.Core;
    using Fenlalio.Translator.Entities.Core.BusinessTransactions;
    using Fenlalio.Translator.Services.Contracts.Core;

    #region CoreServiceAdapter
    public partial class CoreServiceAdapter : ServiceAdapterBase
    {
        #region Transform InitHorizontalLanguageEditModelResponseMessage

        /// <summary>
        /// Copies the paging values, the language being edited, the company, market and portal
        /// lists, the selected items and the company search results into an existing message. It
        /// dereferences btOutput without a null check, so callers must pass a non-null output and a
        /// non-null dc.
        /// </summary>
        public static void Fill(InitHorizontalLanguageEditModelResponseMessage dc, InitHorizontalLanguageEditModelBusinessTransactionOuput btOutput)
        {
            // Nullable paging numbers are copied only when they hold a value. If
            // CompanySearchStartIndex is null, dc keeps its prior value instead of being reset. If
            // it is 20, dc gets 20.
            if (btOutput.CompanySearchStartIndex.HasValue)
            {
                dc.CompanySearchStartIndex = btOutput.CompanySearchStartIndex;
            }
            if (btOutput.CompanySearchEndIndex.HasValue)
            {
                dc.CompanySearchEndIndex = btOutput.CompanySearchEndIndex;
            }
            if (btOutput.CompanySearchPageNumber.HasValue)
            {
                dc.CompanySearchPageNumber = btOutput.CompanySearchPageNumber;
            }
            // The edited language is an entity, so it goes through this class's own Transform
            // overload to become its contract form rather than being assigned directly.
            if (btOutput.HorizontalLanguageToEdit != null)
            {
                dc.HorizontalLanguageToEdit = CoreServiceAdapter.Transform(btOutput.HorizontalLanguageToEdit);
            }
            // Company, market, portal and found-company collections belong to the common library,
            // so CommonServiceAdapter converts them.
            if (btOutput.AllCompanies != null)
            {
                dc.AllCompanies = Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(btOutput.AllCompanies);
            }
            if (btOutput.AllMarkets != null)
            {
                dc.AllMarkets = Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(btOutput.AllMarkets);
            }
            if (btOutput.AllPortals != null)
            {
                dc.AllPortals = Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(btOutput.AllPortals);
            }
            // The selected market, portal and company and the company name are assigned as-is,
            // without conversion. The output and the message therefore use assignable types for
            // these members.
            if (btOutput.SelectedMarket != null)
            {
                dc.SelectedMarket = btOutput.SelectedMarket;
            }
            if (btOutput.SelectedPortal != null)
            {
                dc.SelectedPortal = btOutput.SelectedPortal;
            }
            if (btOutput.SelectedCompany != null)
            {
                dc.SelectedCompany = btOutput.SelectedCompany;
            }
            if (btOutput.CompanyName != null)
            {
                dc.CompanyName = btOutput.CompanyName;
            }
            if (btOutput.FoundCompanies != null)
            {
                dc.FoundCompanies = Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(btOutput.FoundCompanies);
            }
        }

        #endregion

        #region Transform GetSentenceValueDataForCacheResponseMessage

        /// <summary>
        /// Same pattern as every Transform below: a null output gives a null message, and a
        /// non-null output gives a new message filled by the Fill overload for this pair of types.
        /// </summary>
        public static GetSentenceValueDataForCacheResponseMessage Transform(GetSentenceValueDataForCacheBusinessTransactionOuput btOutput)
        {
            // Starting at null makes the null-input case return null without a separate branch.
            GetSentenceValueDataForCacheResponseMessage dc = null;

            if (btOutput != null)
            {
                dc = new GetSentenceValueDataForCacheResponseMessage();
                // Fill is called only after the null check, which is what guarantees its unchecked
                // btOutput dereferences are valid.
                CoreServiceAdapter.Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// The only data carried is QueryResult. When it is null, dc.QueryResult stays at the new
        /// message's default.
        /// </summary>
        public static void Fill(GetSentenceValueDataForCacheResponseMessage dc, GetSentenceValueDataForCacheBusinessTransactionOuput btOutput)
        {
                // The Transform overload chosen here depends on QueryResult's compile-time type.
                // It differs per transaction, even though the code reads the same in every
                // QueryResult Fill.
                if (btOutput.QueryResult != null)
                {
                    dc.QueryResult = CoreServiceAdapter.Transform(btOutput.QueryResult);
                }
        }

        #endregion

        #region Transform HorizontalLanguageGetByIdResponseMessage

        /// <summary>
        /// Wraps a horizontal-language lookup result. A null output yields null, and a null
        /// QueryResult yields a message whose QueryResult is left untouched.
        /// </summary>
        public static HorizontalLanguageGetByIdResponseMessage Transform(HorizontalLanguageGetByIdBusinessTransactionOuput btOutput)
        {
            HorizontalLanguageGetByIdResponseMessage dc = null;

            if (btOutput != null)
            {
                dc = new HorizontalLanguageGetByIdResponseMessage();
                CoreServiceAdapter.Fill(dc, btOutput);
            }

            return dc;
        }

        public static void Fill(HorizontalLanguageGetByIdResponseMessage dc, HorizontalLanguageGetByIdBusinessTransactionOuput btOutput)
        {
                if (btOutput.QueryResult != null)
                {
                    dc.QueryResult = CoreServiceAdapter.Transform(btOutput.QueryResult);
                }
        }

        #endregion

        #region Transform GetValuesByGroupResponseMessage

        /// <summary>
        /// Builds the group-values response. The result is null only when btOutput is null, not
        /// when its QueryResult is null.
        /// </summary>
        public static GetValuesByGroupResponseMessage Transform(GetValuesByGroupBusinessTransactionOuput btOutput)
        {
            GetValuesByGroupResponseMessage dc = null;

            if (btOutput != null)
            {
                dc = new GetValuesByGroupResponseMessage();
                CoreServiceAdapter.Fill(dc, btOutput);
            }

            return dc;
        }

        public static void Fill(GetValuesByGroupResponseMessage dc, GetValuesByGroupBusinessTransactionOuput btOutput)
        {
                if (btOutput.QueryResult != null)
                {
                    dc.QueryResult = CoreServiceAdapter.Transform(btOutput.QueryResult);
                }
        }

        #endregion

        #region Transform SentenceIndexedSearchResponseMessage

        /// <summary>
        /// Builds the indexed sentence search response, using the same null-in, null-out rule.
        /// </summary>
        public static SentenceIndexedSearchResponseMessage Transform(SentenceIndexedSearchBusinessTransactionOuput btOutput)
        {
            SentenceIndexedSearchResponseMessage dc = null;

            if (btOutput != null)
            {
                dc = new SentenceIndexedSearchResponseMessage();
                CoreServiceAdapter.Fill(dc, btOutput);
            }

            return dc;
        }

        public static void Fill(SentenceIndexedSearchResponseMessage dc, SentenceIndexedSearchBusinessTransactionOuput btOutput)
        {
                if (btOutput.QueryResult != null)
                {
                    dc.QueryResult = CoreServiceAdapter.Transform(btOutput.QueryResult);
                }
        }

        #endregion

        #region Transform HorizontalLanguageIndexedSearchResponseMessage

        /// <summary>
        /// Builds the indexed horizontal-language search response. Its QueryResult is converted by
        /// whichever overload matches that output's result type.
        /// </summary>
        public static HorizontalLanguageIndexedSearchResponseMessage Transform(HorizontalLanguageIndexedSearchBusinessTransactionOuput btOutput)
        {
            HorizontalLanguageIndexedSearchResponseMessage dc = null;

            if (btOutput != null)
            {
                dc = new HorizontalLanguageIndexedSearchResponseMessage();
                CoreServiceAdapter.Fill(dc, btOutput);
            }

            return dc;
        }

        public static void Fill(HorizontalLanguageIndexedSearchResponseMessage dc, HorizontalLanguageIndexedSearchBusinessTransactionOuput btOutput)
        {
                if (btOutput.QueryResult != null)
                {
                    dc.QueryResult = CoreServiceAdapter.Transform(btOutput.QueryResult);
                }
        }

        #endregion

        #region Transform SentenceValueGetAllResponseMessage

        /// <summary>
        /// Builds the response listing all sentence values, with the same construction pattern as
        /// the other QueryResult responses.
        /// </summary>
        public static SentenceValueGetAllResponseMessage Transform(SentenceValueGetAllBusinessTransactionOuput btOutput)
        {
            SentenceValueGetAllResponseMessage dc = null;

            if (btOutput != null)
            {
                dc = new SentenceValueGetAllResponseMessage();
                CoreServiceAdapter.Fill(dc, btOutput);
            }

            return dc;
        }

        public static void Fill(SentenceValueGetAllResponseMessage dc, SentenceValueGetAllBusinessTransactionOuput btOutput)
        {
                if (btOutput.QueryResult != null)
                {
                    dc.QueryResult = CoreServiceAdapter.Transform(btOutput.QueryResult);
                }
        }

        #endregion

        #region Transform InitHorizontalLanguageManagementBulkActionModelResponseMessage

        /// <summary>
        /// Builds the bulk-action model response. This is the widest mapping in this group: search
        /// state, paging, folders, custom-query data and selected ids.
        /// </summary>
        public static InitHorizontalLanguageManagementBulkActionModelResponseMessage Transform(InitHorizontalLanguageManagementBulkActionModelBusinessTransactionOuput btOutput)
        {
            InitHorizontalLanguageManagementBulkActionModelResponseMessage dc = null;

            if (btOutput != null)
            {
                dc = new InitHorizontalLanguageManagementBulkActionModelResponseMessage();
                CoreServiceAdapter.Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// Entity members, nullable flags and numbers, common-library folder and state data,
        /// query-builder results, and the id list each use their own conversion path. Every member
        /// is guarded independently, so any subset may be left unset.
        /// </summary>
        public static void Fill(InitHorizontalLanguageManagementBulkActionModelResponseMessage dc, InitHorizontalLanguageManagementBulkActionModelBusinessTransactionOuput btOutput)
        {
                // The matching result and search criteria are converted by this class's own
                // Transform overloads.
                if (btOutput.MatchingResult != null)
                {
                    dc.MatchingResult = CoreServiceAdapter.Transform(btOutput.MatchingResult);
                }
                if (btOutput.SearchCriteria != null)
                {
                    dc.SearchCriteria = CoreServiceAdapter.Transform(btOutput.SearchCriteria);
                }
                // Flags, paging numbers, paging style and search mode are nullable, so HasValue
                // decides whether they are copied. For example, PageNumber 3 gives dc.PageNumber
                // 3, while a null PageNumber leaves dc.PageNumber as constructed.
                if (btOutput.DisplayAdvancedParams.HasValue)
                {
                    dc.DisplayAdvancedParams = btOutput.DisplayAdvancedParams;
                }
                if (btOutput.SearchExecuted.HasValue)
                {
                    dc.SearchExecuted = btOutput.SearchExecuted;
                }
                if (btOutput.PageNumber.HasValue)
                {
                    dc.PageNumber = btOutput.PageNumber;
                }
                if (btOutput.StartIndex.HasValue)
                {
                    dc.StartIndex = btOutput.StartIndex;
                }
                if (btOutput.EndIndex.HasValue)
                {
                    dc.EndIndex = btOutput.EndIndex;
                }
                if (btOutput.CurrentPagingStyle.HasValue)
                {
                    dc.CurrentPagingStyle = btOutput.CurrentPagingStyle;
                }
                if (btOutput.CustomSearchMode.HasValue)
                {
                    dc.CustomSearchMode = btOutput.CustomSearchMode;
                }
                // Folder and base-state data come from the common library and are converted by
                // CommonServiceAdapter.
                if (btOutput.SelectedFolder != null)
                {
                    dc.SelectedFolder = Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(btOutput.SelectedFolder);
                }
                if (btOutput.BaseStates != null)
                {
                    dc.BaseStates = Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(btOutput.BaseStates);
                }
                if (btOutput.ExtraFolders != null)
                {
                    dc.ExtraFolders = Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(btOutput.ExtraFolders);
                }
                // The custom query's result and column set are query-builder types, so
                // QuerybuilderServiceAdapter converts them instead of CommonServiceAdapter.
                if (btOutput.CustomQueryResult != null)
                {
                    dc.CustomQueryResult = Fenlalio.CommonLibrary.Services.Implementation.Querybuilder.QuerybuilderServiceAdapter.Transform(btOutput.CustomQueryResult);
                }
                if (btOutput.CustomQueryColumns != null)
                {
                    dc.CustomQueryColumns = Fenlalio.CommonLibrary.Services.Implementation.Querybuilder.QuerybuilderServiceAdapter.Transform(btOutput.CustomQueryColumns);
                }
                // The selected ids are not assigned directly. A new CustomListDataContract<long>
                // is constructed from the output's collection, so the message holds a distinct
                // list object of that contract type.
                if (btOutput.HorizontalLanguagesSelected != null)
                {
                    dc.HorizontalLanguagesSelected = new CustomListDataContract<long>(btOutput.HorizontalLanguagesSelected);
                }
        }

        #endregion

        #region Transform SentenceGetByIdResponseMessage

        /// <summary>
        /// Builds the single-sentence lookup response. Null in gives null out, and otherwise its
        /// QueryResult is converted when present.
        /// </summary>
        public static SentenceGetByIdResponseMessage Transform(SentenceGetByIdBusinessTransactionOuput btOutput)
        {
            SentenceGetByIdResponseMessage dc = null;

            if (btOutput != null)
            {
                dc = new SentenceGetByIdResponseMessage();
                CoreServiceAdapter.Fill(dc, btOutput);
            }

            return dc;
        }

        public static void Fill(SentenceGetByIdResponseMessage dc, SentenceGetByIdBusinessTransactionOuput btOutput)
        {
                if (btOutput.QueryResult != null)
                {
                    dc.QueryResult = CoreServiceAdapter.Transform(btOutput.QueryResult);
                }
        }

        #endregion

        #region Transform InitLanguageEditModelResponseMessage

        /// <summary>
        /// Builds the language edit model response from its output, following the same
        /// create-then-fill sequence.
        /// </summary>
        public static InitLanguageEditModelResponseMessage Transform(InitLanguageEditModelBusinessTransactionOuput btOutput)
        {
            InitLanguageEditModelResponseMessage dc = null;

            if (btOutput != null)
            {
                dc = new InitLanguageEditModelResponseMessage();
                CoreServiceAdapter.Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// Uses two named helpers instead of Transform overloads: one converts the language being
        /// edited and the other converts the language list. Each is skipped when its source member
        /// is null.
        /// </summary>
        public static void Fill(InitLanguageEditModelResponseMessage dc, InitLanguageEditModelBusinessTransactionOuput btOutput)
        {
                // TransformToBasicAttributeGroup and TransformToNameAndCodeAttributeGroup are
                // chosen by name. The two members therefore map to different contract shapes even
                // if their source types overlap.
                if (btOutput.LanguageToEdit != null)
                {
                    dc.LanguageToEdit = TransformToBasicAttributeGroup(btOutput.LanguageToEdit);
                }
                if (btOutput.Languages != null)
                {
                    dc.Languages = TransformToNameAndCodeAttributeGroup(btOutput.Languages);
                }
        }

        #endregion

        #region Transform UpdateSentenceTranslatorCachesResponseMessage

        /// <summary>
        /// Builds the cache-update response. Unlike most responses here, its single member is
        /// copied with no guard.
        /// </summary>
        public static UpdateSentenceTranslatorCachesResponseMessage Transform(UpdateSentenceTranslatorCachesBusinessTransactionOuput btOutput)
        {
            UpdateSentenceTranslatorCachesResponseMessage dc = null;

            if (btOutput != null)
            {
                dc = new UpdateSentenceTranslatorCachesResponseMessage();
                CoreServiceAdapter.Fill(dc, btOutput);
            }

            return dc;
        }

        public static void Fill(UpdateSentenceTranslatorCachesResponseMessage dc, UpdateSentenceTranslatorCachesBusinessTransactionOuput btOutput)
        {
                // Result is assigned unconditionally, so whatever btOutput carries, including a
                // default, overwrites the message's initial value.
                dc.Result = btOutput.Result;
        }

        #endregion

        #region Transform GetValuesByApplicationResponseMessage

        /// <summary>
        /// Builds the application-values response with the same QueryResult mapping as the
        /// group-values response.
        /// </summary>
        public static GetValuesByApplicationResponseMessage Transform(GetValuesByApplicationBusinessTransactionOuput btOutput)
        {
            GetValuesByApplicationResponseMessage dc = null;

            if (btOutput != null)
            {
                dc = new GetValuesByApplicationResponseMessage();
                CoreServiceAdapter.Fill(dc, btOutput);
            }

            return dc;
        }

        public static void Fill(GetValuesByApplicationResponseMessage dc, GetValuesByApplicationBusinessTransactionOuput btOutput)
        {
                if (btOutput.QueryResult != null)
                {
                    dc.QueryResult = CoreServiceAdapter.Transform(btOutput.QueryResult);
                }
        }

        #endregion

        #region Transform SentenceGroupSearchResponseMessage

        /// <summary>
        /// Builds the sentence group search response. A null output yields null, and a present
        /// QueryResult is converted by its matching overload.
        /// </summary>
        public static SentenceGroupSearchResponseMessage Transform(SentenceGroupSearchBusinessTransactionOuput btOutput)
        {
            SentenceGroupSearchResponseMessage dc = null;

            if (btOutput != null)
            {
                dc = new SentenceGroupSearchResponseMessage();
                CoreServiceAdapter.Fill(dc, btOutput);
            }

            return dc;
        }

        public static void Fill(SentenceGroupSearchResponseMessage dc, SentenceGroupSearchBusinessTransactionOuput btOutput)
        {
                if (btOutput.QueryResult != null)
                {
                    dc.QueryResult = CoreServiceAdapter.Transform(btOutput.QueryResult);
                }
        }

        #endregion

        #region Transform ResourceSentencesImportResponseMessage

        /// <summary>
        /// Returns a new message for any non-null output. Its Fill copies no members, so the
        /// message keeps its constructed defaults.
        /// </summary>
        public static ResourceSentencesImportResponseMessage Transform(ResourceSentencesImportBusinessTransactionOuput btOutput)
        {
            ResourceSentencesImportResponseMessage dc = null;

            if (btOutput != null)
            {
                dc = new ResourceSentencesImportResponseMessage();
                CoreServiceAdapter.Fill(dc, btOutput);
            }

            return dc;
        }

        public static void Fill(ResourceSentencesImportResponseMessage dc, ResourceSentencesImportBusinessTransactionOuput btOutput)
        {
        }

        #endregion

        #region Transform GetSentencesByLanguageCodeResponseMessage

        /// <summary>
        /// Builds the by-language-code sentence response. Whether any members are copied depends on
        /// the Fill overload for this pair of types, which is called only when btOutput is
        /// non-null.
        /// </summary>
        public static GetSentencesByLanguageCodeResponseMessage Transform(GetSentencesByLanguageCodeBusinessTransactionOuput btOutput)
        {
            GetSentencesByLanguageCodeResponseMessage dc = null;

            if (btOutput != null)
            {
                dc = new GetSentencesByLanguageCodeResponseMessage();
                CoreServiceAdapter.Fill(dc, btOutput);
            }

            return dc;
        }
        #endregion

    }
    #endregion
}

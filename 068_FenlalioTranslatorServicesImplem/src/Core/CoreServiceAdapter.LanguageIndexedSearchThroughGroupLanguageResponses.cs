/*
 * Converts core business-transaction outputs into the matching service response messages. Each
 * response type has a Transform that returns null for a null output; otherwise it builds a new
 * message and hands it to the Fill overload for that pair of types. Fill copies a member only when
 * it is set: reference members when non-null, nullable values when HasValue, so unset members keep
 * the message's defaults. Nested results go through further Transform overloads of
 * CoreServiceAdapter, chosen by each member's static type. Fill dereferences btOutput without a
 * check, so any direct caller must pass a non-null output and a non-null dc.
 */
namespace Fenlalio.Translator.Services.Implementation.Core
{
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Implementation;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.Translator.Entities.Core.BusinessTransactions;
    using Fenlalio.Translator.Services.Contracts.Core;
    using Fenlalio.Translator.Services.Contracts.Core.Generated;

    public partial class CoreServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Converts QueryResult with the Transform overload that matches its static type. When the
        /// output has no query result, dc.QueryResult is left as it was, not set to null, so
        /// reusing a message keeps any earlier value.
        /// </summary>
        public static void Fill(GetSentencesByLanguageCodeResponseMessage dc, GetSentencesByLanguageCodeBusinessTransactionOuput btOutput)
        {
            if (btOutput.QueryResult != null)
            {
                dc.QueryResult = CoreServiceAdapter.Transform(btOutput.QueryResult);
            }
        }

        /// <summary>
        /// A null output gives a null response instead of an empty message, so callers can tell a
        /// missing result from a result with nothing set.
        /// </summary>
        public static LanguageIndexedSearchResponseMessage Transform(LanguageIndexedSearchBusinessTransactionOuput btOutput)
        {
            LanguageIndexedSearchResponseMessage retVal = null;

            if (btOutput != null)
            {
                retVal = new LanguageIndexedSearchResponseMessage();
                // Fill runs on a freshly constructed message, so any member Fill skips keeps the
                // default from the message's own constructor.
                Fill(retVal, btOutput);
            }

            return retVal;
        }

        public static void Fill(LanguageIndexedSearchResponseMessage dc, LanguageIndexedSearchBusinessTransactionOuput btOutput)
        {
            // Same single-member copy as the other query-result Fill overloads; only the static
            // type of QueryResult, and so the chosen Transform overload, differs.
            if (btOutput.QueryResult != null)
            {
                dc.QueryResult = CoreServiceAdapter.Transform(btOutput.QueryResult);
            }
        }

        public static LanguageSearchResponseMessage Transform(LanguageSearchBusinessTransactionOuput btOutput)
        {
            LanguageSearchResponseMessage retVal = null;

            if (btOutput != null)
            {
                // Same null-in, null-out pattern; the shape of the message comes entirely from the
                // Fill overload below.
                retVal = new LanguageSearchResponseMessage();
                Fill(retVal, btOutput);
            }

            return retVal;
        }

        public static void Fill(LanguageSearchResponseMessage dc, LanguageSearchBusinessTransactionOuput btOutput)
        {
            if (btOutput.QueryResult != null)
            {
                dc.QueryResult = CoreServiceAdapter.Transform(btOutput.QueryResult);
            }
        }

        public static InitLocalizedSentenceGroupDisplayModelResponseMessage Transform(InitLocalizedSentenceGroupDisplayModelBusinessTransactionOuput btOutput)
        {
            InitLocalizedSentenceGroupDisplayModelResponseMessage retVal = null;

            if (btOutput != null)
            {
                retVal = new InitLocalizedSentenceGroupDisplayModelResponseMessage();
                Fill(retVal, btOutput);
            }

            return retVal;
        }

        /// <summary>
        /// Copies up to nine members, each guarded on its own, so a partly filled output gives a
        /// partly filled message. For example, PageNumber 2 with StartIndex and EndIndex unset
        /// copies only the page number and leaves both indexes at the message's defaults.
        /// </summary>
        public static void Fill(InitLocalizedSentenceGroupDisplayModelResponseMessage dc, InitLocalizedSentenceGroupDisplayModelBusinessTransactionOuput btOutput)
        {
            if (btOutput.MatchingResults != null)
            {
                dc.MatchingResults = CoreServiceAdapter.Transform(btOutput.MatchingResults);
            }
            if (btOutput.CurrentLanguage != null)
            {
                // CurrentLanguage uses a named converter rather than a Transform overload and
                // becomes a name-and-code attribute group. CurrentGroup, below, uses a code-only
                // converter.
                dc.CurrentLanguage = CoreServiceAdapter.TransformToNameAndCodeAttributeGroup(btOutput.CurrentLanguage);
            }
            if (btOutput.CurrentGroup != null)
            {
                dc.CurrentGroup = CoreServiceAdapter.TransformToCodeAttributeGroup(btOutput.CurrentGroup);
            }
            // The four paging values are copied as nullables, and the HasValue check means an
            // unset value never overwrites one already on dc.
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
            if (btOutput.HorizontalLanguages != null)
            {
                // HorizontalLanguages and the selected horizontal language id are copied
                // independently, so the id can arrive without the list or the list without the id.
                dc.HorizontalLanguages = CoreServiceAdapter.Transform(btOutput.HorizontalLanguages);
            }
            if (btOutput.SelectedHorizontalLanguageId.HasValue)
            {
                dc.SelectedHorizontalLanguageId = btOutput.SelectedHorizontalLanguageId;
            }
        }

        public static CUDSentenceGroupResponseMessage Transform(CUDSentenceGroupBusinessTransactionOuput btOutput)
        {
            CUDSentenceGroupResponseMessage retVal = null;

            if (btOutput != null)
            {
                retVal = new CUDSentenceGroupResponseMessage();
                Fill(retVal, btOutput);
            }

            return retVal;
        }

        public static void Fill(CUDSentenceGroupResponseMessage dc, CUDSentenceGroupBusinessTransactionOuput btOutput)
        {
            // Created and updated entities are converted separately. An output that only created
            // entities leaves UpdatedEntities at the message default rather than an empty
            // collection.
            if (btOutput.CreatedEntities != null)
            {
                dc.CreatedEntities = CoreServiceAdapter.Transform(btOutput.CreatedEntities);
            }
            if (btOutput.UpdatedEntities != null)
            {
                dc.UpdatedEntities = CoreServiceAdapter.Transform(btOutput.UpdatedEntities);
            }
        }

        public static GetSentenceDataForCacheResponseMessage Transform(GetSentenceDataForCacheBusinessTransactionOuput btOutput)
        {
            GetSentenceDataForCacheResponseMessage retVal = null;

            if (btOutput != null)
            {
                retVal = new GetSentenceDataForCacheResponseMessage();
                Fill(retVal, btOutput);
            }

            return retVal;
        }

        public static void Fill(GetSentenceDataForCacheResponseMessage dc, GetSentenceDataForCacheBusinessTransactionOuput btOutput)
        {
            // Cache data follows the single query-result rule: nothing is copied when QueryResult
            // is null.
            if (btOutput.QueryResult != null)
            {
                dc.QueryResult = CoreServiceAdapter.Transform(btOutput.QueryResult);
            }
        }

        public static CUDLanguageResponseMessage Transform(CUDLanguageBusinessTransactionOuput btOutput)
        {
            CUDLanguageResponseMessage retVal = null;

            if (btOutput != null)
            {
                retVal = new CUDLanguageResponseMessage();
                Fill(retVal, btOutput);
            }

            return retVal;
        }

        public static void Fill(CUDLanguageResponseMessage dc, CUDLanguageBusinessTransactionOuput btOutput)
        {
            // Mirrors the sentence-group Fill above, with the language output's created and
            // updated collections sent through their own Transform overloads.
            if (btOutput.CreatedEntities != null)
            {
                dc.CreatedEntities = CoreServiceAdapter.Transform(btOutput.CreatedEntities);
            }
            if (btOutput.UpdatedEntities != null)
            {
                dc.UpdatedEntities = CoreServiceAdapter.Transform(btOutput.UpdatedEntities);
            }
        }

        public static InitLanguageSearchViewModelResponseMessage Transform(InitLanguageSearchViewModelBusinessTransactionOuput btOutput)
        {
            InitLanguageSearchViewModelResponseMessage retVal = null;

            if (btOutput != null)
            {
                retVal = new InitLanguageSearchViewModelResponseMessage();
                Fill(retVal, btOutput);
            }

            return retVal;
        }

        public static void Fill(InitLanguageSearchViewModelResponseMessage dc, InitLanguageSearchViewModelBusinessTransactionOuput btOutput)
        {
            // Languages is the only member here converted through a Transform overload. The other
            // seven are assigned as they are or wrapped, without conversion.
            if (btOutput.Languages != null)
            {
                dc.Languages = CoreServiceAdapter.Transform(btOutput.Languages);
            }
            if (btOutput.SelectedItem != null)
            {
                // SelectedItem and SearchInputText are assigned directly from the output, with no
                // conversion step.
                dc.SelectedItem = btOutput.SelectedItem;
            }
            if (btOutput.SelectedItems != null)
            {
                // SelectedItems is wrapped in a new CustomListDataContract<string> built from the
                // output's items, so the message holds that contract type rather than the output's
                // collection type.
                dc.SelectedItems = new CustomListDataContract<string>(btOutput.SelectedItems);
            }
            if (btOutput.SearchInputText != null)
            {
                dc.SearchInputText = btOutput.SearchInputText;
            }
            // StartIndex, EndIndex, PageNumber and CurrentPagingStyle are copied only when they
            // have a value, as in the sentence-group display model above.
            if (btOutput.StartIndex.HasValue)
            {
                dc.StartIndex = btOutput.StartIndex;
            }
            if (btOutput.EndIndex.HasValue)
            {
                dc.EndIndex = btOutput.EndIndex;
            }
            if (btOutput.PageNumber.HasValue)
            {
                dc.PageNumber = btOutput.PageNumber;
            }
            if (btOutput.CurrentPagingStyle.HasValue)
            {
                dc.CurrentPagingStyle = btOutput.CurrentPagingStyle;
            }
        }

        public static GetSentenceListByCodesResponseMessage Transform(GetSentenceListByCodesBusinessTransactionOuput btOutput)
        {
            GetSentenceListByCodesResponseMessage retVal = null;

            if (btOutput != null)
            {
                retVal = new GetSentenceListByCodesResponseMessage();
                Fill(retVal, btOutput);
            }

            return retVal;
        }

        public static void Fill(GetSentenceListByCodesResponseMessage dc, GetSentenceListByCodesBusinessTransactionOuput btOutput)
        {
            // Codes lookup reuses the single query-result pattern; an output without a result
            // gives a non-null message whose QueryResult keeps its default.
            if (btOutput.QueryResult != null)
            {
                dc.QueryResult = CoreServiceAdapter.Transform(btOutput.QueryResult);
            }
        }

        public static SaveLanguageResponseMessage Transform(SaveLanguageBusinessTransactionOuput btOutput)
        {
            SaveLanguageResponseMessage retVal = null;

            if (btOutput != null)
            {
                retVal = new SaveLanguageResponseMessage();
                Fill(retVal, btOutput);
            }

            return retVal;
        }

        /// <summary>
        /// Empty body: no data is carried over, so a non-null save output still yields a non-null
        /// message with only its constructor defaults.
        /// </summary>
        public static void Fill(SaveLanguageResponseMessage dc, SaveLanguageBusinessTransactionOuput btOutput)
        {
        }

        public static SentenceGetAvailableTranslationsResponseMessage Transform(SentenceGetAvailableTranslationsBusinessTransactionOuput btOutput)
        {
            SentenceGetAvailableTranslationsResponseMessage retVal = null;

            if (btOutput != null)
            {
                retVal = new SentenceGetAvailableTranslationsResponseMessage();
                Fill(retVal, btOutput);
            }

            return retVal;
        }

        public static void Fill(SentenceGetAvailableTranslationsResponseMessage dc, SentenceGetAvailableTranslationsBusinessTransactionOuput btOutput)
        {
            // Available-translations output follows the same single-member copy, converted by the
            // Transform overload for its QueryResult type.
            if (btOutput.QueryResult != null)
            {
                dc.QueryResult = CoreServiceAdapter.Transform(btOutput.QueryResult);
            }
        }

        public static GetVerticalCodesByLanguageIdsResponseMessage Transform(GetVerticalCodesByLanguageIdsBusinessTransactionOuput btOutput)
        {
            GetVerticalCodesByLanguageIdsResponseMessage retVal = null;

            if (btOutput != null)
            {
                retVal = new GetVerticalCodesByLanguageIdsResponseMessage();
                Fill(retVal, btOutput);
            }

            return retVal;
        }

        public static void Fill(GetVerticalCodesByLanguageIdsResponseMessage dc, GetVerticalCodesByLanguageIdsBusinessTransactionOuput btOutput)
        {
            // Vertical-codes output copies its query result the same way; a null result leaves the
            // message member untouched.
            if (btOutput.QueryResult != null)
            {
                dc.QueryResult = CoreServiceAdapter.Transform(btOutput.QueryResult);
            }
        }

        public static SentenceValuesUpdateResponseMessage Transform(SentenceValuesUpdateBusinessTransactionOuput btOutput)
        {
            SentenceValuesUpdateResponseMessage retVal = null;

            if (btOutput != null)
            {
                retVal = new SentenceValuesUpdateResponseMessage();
                Fill(retVal, btOutput);
            }

            return retVal;
        }

        /// <summary>
        /// Empty body: like the save-language Fill, a non-null update output produces an empty but
        /// non-null response message.
        /// </summary>
        public static void Fill(SentenceValuesUpdateResponseMessage dc, SentenceValuesUpdateBusinessTransactionOuput btOutput)
        {
        }

        /// <summary>
        /// Same null-in, null-out wrapper; the members the management-model message receives are
        /// decided entirely by the Fill overload for this output type.
        /// </summary>
        public static InitGroupLanguageManagementModelResponseMessage Transform(InitGroupLanguageManagementModelBusinessTransactionOuput btOutput)
        {
            InitGroupLanguageManagementModelResponseMessage retVal = null;

            if (btOutput != null)
            {
                retVal = new InitGroupLanguageManagementModelResponseMessage();
                Fill(retVal, btOutput);
            }

            return retVal;
        }
    }
}

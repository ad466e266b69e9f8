using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Logging;
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.Translator.Entities.Core.BusinessTransactions;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts.Core.Generated;
namespace Fenlalio.Translator.Services.Implementation.Core
{
    public partial class CoreServiceAdapter : ServiceAdapterBase
    {
        #region LanguageIndexedSearch

        /// <summary>
        /// Helper method that transforms the <see cref="LanguageIndexedSearchRequestMessage"/> to a 
        /// <see cref="LanguageIndexedSearchBusinessTransactionInput"/> object.
        /// </summary>
        /// <param name="dc">The <see cref="LanguageIndexedSearchRequestMessage"/> containing the data.</param>
        /// <returns>Instance containing the input for the BusinessTransaction.</returns>
        public static LanguageIndexedSearchBusinessTransactionInput Transform(LanguageIndexedSearchRequestMessage dc)
        {
            LanguageIndexedSearchBusinessTransactionInput result = null;
            // A null request yields a null input rather than an empty one, so callers must check
            // the result before running the business transaction.
            if (dc != null)
            {
                result = new LanguageIndexedSearchBusinessTransactionInput();
                Fill(result, dc);
            }

            return result;
        }

        /// <summary>
        /// Helper method that fills the <see cref="LanguageIndexedSearchBusinessTransactionInput"/> object with transformed values from <see cref="LanguageIndexedSearchRequestMessage"/> object.
        /// </summary>
        /// <param name="btInput">The <see cref="LanguageIndexedSearchBusinessTransactionInput"/> containing the BT input.</param>
        /// <param name="dc">The <see cref="LanguageIndexedSearchRequestMessage"/> containing the data.</param>
        public static void Fill(LanguageIndexedSearchBusinessTransactionInput btInput, LanguageIndexedSearchRequestMessage dc)
        {
            // This is the only assignment in the file made without a null check. Whatever the
            // overload for the query parameter type returns, null included, always replaces the
            // current value of QueryParameters.
            btInput.QueryParameters = Transform(dc.QueryParameters);
        }

        #endregion

        #region InitSentenceValueDuplicatesModel

        /// <summary>
        /// Helper method that transforms the <see cref="InitSentenceValueDuplicatesModelBusinessTransactionOuput"/> to a 
        /// <see cref="InitSentenceValueDuplicatesModelResponseMessage"/> object.
        /// </summary>
        /// <param name="btOutput">The <see cref="InitSentenceValueDuplicatesModelBusinessTransactionOuput"/> containing the BT output data.</param>
        /// <returns>Instance containing translated values.</returns>
        public static InitSentenceValueDuplicatesModelResponseMessage Transform(InitSentenceValueDuplicatesModelBusinessTransactionOuput btOutput)
        {
            InitSentenceValueDuplicatesModelResponseMessage result = null;
            // A null business-transaction output gives a null response, not an empty message. The
            // service layer must allow for that.
            if (btOutput != null)
            {
                result = new InitSentenceValueDuplicatesModelResponseMessage();
                Fill(result, btOutput);
            }

            return result;
        }

        /// <summary>
        /// Helper method that fills the <see cref="InitSentenceValueDuplicatesModelResponseMessage"/> object with transformed values from 
        /// <see cref="InitSentenceValueDuplicatesModelBusinessTransactionOuput"/> object.
        /// </summary>
        /// <param name="dc">The <see cref="InitSentenceValueDuplicatesModelResponseMessage"/> containing the data.</param>
        /// <param name="btOutput">The <see cref="InitSentenceValueDuplicatesModelBusinessTransactionOuput"/> containing the BT output data.</param>
        public static void Fill(InitSentenceValueDuplicatesModelResponseMessage dc, InitSentenceValueDuplicatesModelBusinessTransactionOuput btOutput)
        {
            if (btOutput.Languages != null)
            {
                // Which overload runs is chosen by the static type of Languages at compile time.
                // Changing that property's type on either side silently switches the conversion
                // used.
                dc.Languages = Transform(btOutput.Languages);
            }

            if (btOutput.FindDuplicatesResults != null)
            {
                dc.FindDuplicatesResults = Transform(btOutput.FindDuplicatesResults);
            }

            // Because of the HasValue test, an unset LanguageId is never written. The response
            // keeps its default rather than being set to null.
            if (btOutput.LanguageId.HasValue)
            {
                dc.LanguageId = btOutput.LanguageId;
            }
        }

        #endregion

        #region InitGarbageManagerModel

        /// <summary>
        /// Helper method that transforms the <see cref="InitGarbageManagerModelBusinessTransactionOuput"/> to a 
        /// <see cref="InitGarbageManagerModelResponseMessage"/> object.
        /// </summary>
        /// <param name="btOutput">The <see cref="InitGarbageManagerModelBusinessTransactionOuput"/> containing the BT output data.</param>
        /// <returns>Instance containing translated values.</returns>
        public static InitGarbageManagerModelResponseMessage Transform(InitGarbageManagerModelBusinessTransactionOuput btOutput)
        {
            InitGarbageManagerModelResponseMessage result = null;
            if (btOutput != null)
            {
                result = new InitGarbageManagerModelResponseMessage();
                Fill(result, btOutput);
            }

            return result;
        }

        /// <summary>
        /// Helper method that fills the <see cref="InitGarbageManagerModelResponseMessage"/> object with transformed values from 
        /// <see cref="InitGarbageManagerModelBusinessTransactionOuput"/> object.
        /// </summary>
        /// <param name="dc">The <see cref="InitGarbageManagerModelResponseMessage"/> containing the data.</param>
        /// <param name="btOutput">The <see cref="InitGarbageManagerModelBusinessTransactionOuput"/> containing the BT output data.</param>
        public static void Fill(InitGarbageManagerModelResponseMessage dc, InitGarbageManagerModelBusinessTransactionOuput btOutput)
        {
            // A null SelectedLanguageId leaves the response's own value in place instead of
            // clearing it.
            if (btOutput.SelectedLanguageId != null)
            {
                dc.SelectedLanguageId = btOutput.SelectedLanguageId;
            }

            if (btOutput.Languages != null)
            {
                dc.Languages = Transform(btOutput.Languages);
            }

            if (btOutput.FileId != null)
            {
                dc.FileId = btOutput.FileId;
            }

            if (btOutput.Format != null)
            {
                dc.Format = btOutput.Format;
            }

            if (btOutput.SelectedScopeId != null)
            {
                dc.SelectedScopeId = btOutput.SelectedScopeId;
            }

            // If the count is unset it is skipped, so a zero reaches the response only when the
            // output really holds zero.
            if (btOutput.NumberSentecesToDelete.HasValue)
            {
                dc.NumberSentecesToDelete = btOutput.NumberSentecesToDelete;
            }

            if (btOutput.Scopes != null)
            {
                // Scopes and Languages go through separate overloads. The order of these steps
                // does not matter, because no step reads a field written by another.
                dc.Scopes = Transform(btOutput.Scopes);
            }
        }

        #endregion

        #region InitLanguageSelectModel

        /// <summary>
        /// Helper method that transforms the <see cref="InitLanguageSelectModelBusinessTransactionOuput"/> to a 
        /// <see cref="InitLanguageSelectModelResponseMessage"/> object.
        /// </summary>
        /// <param name="btOutput">The <see cref="InitLanguageSelectModelBusinessTransactionOuput"/> containing the BT output data.</param>
        /// <returns>Instance containing translated values.</returns>
        public static InitLanguageSelectModelResponseMessage Transform(InitLanguageSelectModelBusinessTransactionOuput btOutput)
        {
            InitLanguageSelectModelResponseMessage result = null;
            if (btOutput != null)
            {
                result = new InitLanguageSelectModelResponseMessage();
                Fill(result, btOutput);
            }

            return result;
        }

        /// <summary>
        /// Helper method that fills the <see cref="InitLanguageSelectModelResponseMessage"/> object with transformed values from 
        /// <see cref="InitLanguageSelectModelBusinessTransactionOuput"/> object.
        /// </summary>
        /// <param name="dc">The <see cref="InitLanguageSelectModelResponseMessage"/> containing the data.</param>
        /// <param name="btOutput">The <see cref="InitLanguageSelectModelBusinessTransactionOuput"/> containing the BT output data.</param>
        public static void Fill(InitLanguageSelectModelResponseMessage dc, InitLanguageSelectModelBusinessTransactionOuput btOutput)
        {
            if (btOutput.SelectedLanguageId != null)
            {
                dc.SelectedLanguageId = btOutput.SelectedLanguageId;
            }

            if (btOutput.Languages != null)
            {
                dc.Languages = Transform(btOutput.Languages);
            }

            // Because of the HasValue test, an unset scope id is skipped rather than copied
            // through as null.
            if (btOutput.SelectedScopeId.HasValue)
            {
                dc.SelectedScopeId = btOutput.SelectedScopeId;
            }

            if (btOutput.Scopes != null)
            {
                dc.Scopes = Transform(btOutput.Scopes);
            }
        }

        #endregion

        #region GetAllSentenceCodes

        /// <summary>
        /// Helper method that transforms the <see cref="GetAllSentenceCodesBusinessTransactionOuput"/> to a 
        /// <see cref="GetAllSentenceCodesResponseMessage"/> object.
        /// </summary>
        /// <param name="btOutput">The <see cref="GetAllSentenceCodesBusinessTransactionOuput"/> containing the BT output data.</param>
        /// <returns>Instance containing translated values.</returns>
        public static GetAllSentenceCodesResponseMessage Transform(GetAllSentenceCodesBusinessTransactionOuput btOutput)
        {
            GetAllSentenceCodesResponseMessage result = null;
            if (btOutput != null)
            {
                result = new GetAllSentenceCodesResponseMessage();
                Fill(result, btOutput);
            }

            return result;
        }

        /// <summary>
        /// Helper method that fills the <see cref="GetAllSentenceCodesResponseMessage"/> object with transformed values from 
        /// <see cref="GetAllSentenceCodesBusinessTransactionOuput"/> object.
        /// </summary>
        /// <param name="dc">The <see cref="GetAllSentenceCodesResponseMessage"/> containing the data.</param>
        /// <param name="btOutput">The <see cref="GetAllSentenceCodesBusinessTransactionOuput"/> containing the BT output data.</param>
        public static void Fill(GetAllSentenceCodesResponseMessage dc, GetAllSentenceCodesBusinessTransactionOuput btOutput)
        {
            if (btOutput.QueryResult != null)
            {
                // This uses a named conversion instead of a Transform overload, so the target type
                // is fixed here. Changing the element type of QueryResult needs a matching change
                // to this call.
                dc.QueryResult = TransformToSentenceGarbageDeployGroupAttributeGroup(btOutput.QueryResult);
            }
        }

        #endregion

        #region SentenceGetSentenceValuesAllLanguages

        /// <summary>
        /// Helper method that transforms the <see cref="SentenceGetSentenceValuesAllLanguagesBusinessTransactionOuput"/> to a 
        /// <see cref="SentenceGetSentenceValuesAllLanguagesResponseMessage"/> object.
        /// </summary>
        /// <param name="btOutput">The <see cref="SentenceGetSentenceValuesAllLanguagesBusinessTransactionOuput"/> containing the BT output data.</param>
        /// <returns>Instance containing translated values.</returns>
        public static SentenceGetSentenceValuesAllLanguagesResponseMessage Transform(SentenceGetSentenceValuesAllLanguagesBusinessTransactionOuput btOutput)
        {
            SentenceGetSentenceValuesAllLanguagesResponseMessage result = null;
            if (btOutput != null)
            {
                result = new SentenceGetSentenceValuesAllLanguagesResponseMessage();
                Fill(result, btOutput);
            }

            return result;
        }

        /// <summary>
        /// Helper method that fills the <see cref="SentenceGetSentenceValuesAllLanguagesResponseMessage"/> object with transformed values from 
        /// <see cref="SentenceGetSentenceValuesAllLanguagesBusinessTransactionOuput"/> object.
        /// </summary>
        /// <param name="dc">The <see cref="SentenceGetSentenceValuesAllLanguagesResponseMessage"/> containing the data.</param>
        /// <param name="btOutput">The <see cref="SentenceGetSentenceValuesAllLanguagesBusinessTransactionOuput"/> containing the BT output data.</param>
        public static void Fill(SentenceGetSentenceValuesAllLanguagesResponseMessage dc, SentenceGetSentenceValuesAllLanguagesBusinessTransactionOuput btOutput)
        {
            if (btOutput.QueryResult != null)
            {
                // The overload is picked from the static type of QueryResult. The same name in
                // another region may resolve to a different conversion.
                dc.QueryResult = Transform(btOutput.QueryResult);
            }
        }

        #endregion

        #region InitHorizontalLanguageManagementModel

        /// <summary>
        /// Helper method that transforms the <see cref="InitHorizontalLanguageManagementModelBusinessTransactionOuput"/> to a 
        /// <see cref="InitHorizontalLanguageManagementModelResponseMessage"/> object.
        /// </summary>
        /// <param name="btOutput">The <see cref="InitHorizontalLanguageManagementModelBusinessTransactionOuput"/> containing the BT output data.</param>
        /// <returns>Instance containing translated values.</returns>
        public static InitHorizontalLanguageManagementModelResponseMessage Transform(InitHorizontalLanguageManagementModelBusinessTransactionOuput btOutput)
        {
            InitHorizontalLanguageManagementModelResponseMessage result = null;
            if (btOutput != null)
            {
                result = new InitHorizontalLanguageManagementModelResponseMessage();
                Fill(result, btOutput);
            }

            return result;
        }

        /// <summary>
        /// Helper method that fills the <see cref="InitHorizontalLanguageManagementModelResponseMessage"/> object with transformed values from 
        /// <see cref="InitHorizontalLanguageManagementModelBusinessTransactionOuput"/> object.
        /// </summary>
        /// <param name="dc">The <see cref="InitHorizontalLanguageManagementModelResponseMessage"/> containing the data.</param>
        /// <param name="btOutput">The <see cref="InitHorizontalLanguageManagementModelBusinessTransactionOuput"/> containing the BT output data.</param>
        public static void Fill(InitHorizontalLanguageManagementModelResponseMessage dc, InitHorizontalLanguageManagementModelBusinessTransactionOuput btOutput)
        {
            if (btOutput.MatchingResult != null)
            {
                dc.MatchingResult = Transform(btOutput.MatchingResult);
            }

            if (btOutput.SearchCriteria != null)
            {
                dc.SearchCriteria = Transform(btOutput.SearchCriteria);
            }

            if (btOutput.DisplayAdvancedParams.HasValue)
            {
                dc.DisplayAdvancedParams = btOutput.DisplayAdvancedParams;
            }

            if (btOutput.SearchExecuted.HasValue)
            {
                dc.SearchExecuted = btOutput.SearchExecuted;
            }

            // The paging fields PageNumber, StartIndex, EndIndex and CurrentPagingStyle are copied
            // independently. If only some are set, the response can mix new values with the
            // target's earlier ones.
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

            if (btOutput.SelectedFolder != null)
            {
                // Folder and state conversions are delegated to the common adapter, so their null
                // and empty handling is whatever that adapter does.
                dc.SelectedFolder = CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(btOutput.SelectedFolder);
            }

            if (btOutput.BaseStates != null)
            {
                dc.BaseStates = CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(btOutput.BaseStates);
            }

            if (btOutput.ExtraFolders != null)
            {
                dc.ExtraFolders = CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(btOutput.ExtraFolders);
            }

            if (btOutput.CustomQueryResult != null)
            {
                // Custom query result and column conversions are delegated to the query builder
                // adapter. They are copied only when the source value is non-null.
                dc.CustomQueryResult = CommonLibrary.Services.Implementation.Querybuilder.QuerybuilderServiceAdapter.Transform(btOutput.CustomQueryResult);
            }

            if (btOutput.CustomQueryColumns != null)
            {
                dc.CustomQueryColumns = CommonLibrary.Services.Implementation.Querybuilder.QuerybuilderServiceAdapter.Transform(btOutput.CustomQueryColumns);
            }
        }

        #endregion

        #region InitLanguageManagementModel

        /// <summary>
        /// Helper method that transforms the <see cref="InitLanguageManagementModelBusinessTransactionOuput"/> to a 
        /// <see cref="InitLanguageManagementModelResponseMessage"/> object.
        /// </summary>
        /// <param name="btOutput">The <see cref="InitLanguageManagementModelBusinessTransactionOuput"/> containing the BT output data.</param>
        /// <returns>Instance containing translated values.</returns>
        public static InitLanguageManagementModelResponseMessage Transform(InitLanguageManagementModelBusinessTransactionOuput btOutput)
        {
            InitLanguageManagementModelResponseMessage result = null;
            if (btOutput != null)
            {
                result = new InitLanguageManagementModelResponseMessage();
                Fill(result, btOutput);
            }

            return result;
        }

        /// <summary>
        /// Helper method that fills the <see cref="InitLanguageManagementModelResponseMessage"/> object with transformed values from 
        /// <see cref="InitLanguageManagementModelBusinessTransactionOuput"/> object.
        /// </summary>
        /// <param name="dc">The <see cref="InitLanguageManagementModelResponseMessage"/> containing the data.</param>
        /// <param name="btOutput">The <see cref="InitLanguageManagementModelBusinessTransactionOuput"/> containing the BT output data.</param>
        public static void Fill(InitLanguageManagementModelResponseMessage dc, InitLanguageManagementModelBusinessTransactionOuput btOutput)
        {
            if (btOutput.MatchingResult != null)
            {
                dc.MatchingResult = Transform(btOutput.MatchingResult);
            }

            if (btOutput.SearchCriteria != null)
            {
                dc.SearchCriteria = Transform(btOutput.SearchCriteria);
            }

            if (btOutput.DisplayAdvancedParams.HasValue)
            {
                dc.DisplayAdvancedParams = btOutput.DisplayAdvancedParams;
            }

            if (btOutput.SearchExecuted.HasValue)
            {
                dc.SearchExecuted = btOutput.SearchExecuted;
            }

            // As in the horizontal variant, each paging value is copied only when it has a value,
            // so a partly filled output leaves the other paging fields unchanged.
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

            if (btOutput.SelectedFolder != null)
            {
                dc.SelectedFolder = CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(btOutput.SelectedFolder);
            }

            if (btOutput.BaseStates != null)
            {
                dc.BaseStates = CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(btOutput.BaseStates);
            }

            if (btOutput.ExtraFolders != null)
            {
                dc.ExtraFolders = CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(btOutput.ExtraFolders);
            }

            if (btOutput.CustomQueryResult != null)
            {
                dc.CustomQueryResult = CommonLibrary.Services.Implementation.Querybuilder.QuerybuilderServiceAdapter.Transform(btOutput.CustomQueryResult);
            }

            if (btOutput.CustomQueryColumns != null)
            {
                dc.CustomQueryColumns = CommonLibrary.Services.Implementation.Querybuilder.QuerybuilderServiceAdapter.Transform(btOutput.CustomQueryColumns);
            }
        }

        #endregion

        #region GetSentenceListByCode

        /// <summary>
        /// Helper method that transforms the <see cref="GetSentenceListByCodeBusinessTransactionOuput"/> to a 
        /// <see cref="GetSentenceListByCodeResponseMessage"/> object.
        /// </summary>
        /// <param name="btOutput">The <see cref="GetSentenceListByCodeBusinessTransactionOuput"/> containing the BT output data.</param>
        /// <returns>Instance containing translated values.</returns>
        public static GetSentenceListByCodeResponseMessage Transform(GetSentenceListByCodeBusinessTransactionOuput btOutput)
        {
            GetSentenceListByCodeResponseMessage result = null;
            if (btOutput != null)
            {
                result = new GetSentenceListByCodeResponseMessage();
                Fill(result, btOutput);
            }

            return result;
        }

        /// <summary>
        /// Helper method that fills the <see cref="GetSentenceListByCodeResponseMessage"/> object with transformed values from 
        /// <see cref="GetSentenceListByCodeBusinessTransactionOuput"/> object.
        /// </summary>
        /// <param name="dc">The <see cref="GetSentenceListByCodeResponseMessage"/> containing the data.</param>
        /// <param name="btOutput">The <see cref="GetSentenceListByCodeBusinessTransactionOuput"/> containing the BT output data.</param>
        public static void Fill(GetSentenceListByCodeResponseMessage dc, GetSentenceListByCodeBusinessTransactionOuput btOutput)
        {
            if (btOutput.QueryResult != null)
            {
                dc.QueryResult = Transform(btOutput.QueryResult);
            }
        }

        #endregion

        #region GetActiveLanguages

        /// <summary>
        /// Helper method that transforms the <see cref="GetActiveLanguagesBusinessTransactionOuput"/> to a 
        /// <see cref="GetActiveLanguagesResponseMessage"/> object.
        /// </summary>
        /// <param name="btOutput">The <see cref="GetActiveLanguagesBusinessTransactionOuput"/> containing the BT output data.</param>
        /// <returns>Instance containing translated values.</returns>
        public static GetActiveLanguagesResponseMessage Transform(GetActiveLanguagesBusinessTransactionOuput btOutput)
        {
            GetActiveLanguagesResponseMessage result = null;
            // A null output returns a null response. Otherwise a new message is created and filled
            // by the matching Fill overload.
            if (btOutput != null)
            {
                result = new GetActiveLanguagesResponseMessage();
                Fill(result, btOutput);
            }

            return result;
        }


        #endregion
    }
}

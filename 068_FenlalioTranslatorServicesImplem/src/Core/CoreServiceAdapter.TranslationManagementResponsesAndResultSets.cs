/*
 * Turns business-transaction outputs for translation and language management operations into
 * service response messages, and converts query result sets between entity and data-contract form.
 * Most operations follow one pattern: a Transform overload returns null for null input, otherwise
 * creates the response and hands it to a Fill overload that copies fields. Fill never checks its
 * source for null, so a Fill call relies on a non-null btOutput, which Transform guarantees.
 * Nested values are converted through the Transform overload matching their static type, in this
 * class or in CommonServiceAdapter and QuerybuilderServiceAdapter. List conversion in one
 * direction goes through TransformDataContractListToCustomList; the other direction builds the
 * list by hand.
 */
#region

using System.Security.Claims;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Implementation.Querybuilder;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Implementation.Common;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Entities.Core;
using Fenlalio.Translator.Entities.Core.BusinessTransactions;

#endregion

namespace Fenlalio.Translator.Services.Implementation.Core
{
    public partial class CoreServiceAdapter : ServiceAdapterBase
    {
		#region InitGroupLanguageManagementModel


        #region	Tranformations Main to	BT		
        #endregion		

        #region Tranformations BT to Main		

        /// <summary>
        /// Copies each field only when the source holds a value: a reference that is not null, or a
        /// nullable with HasValue. A missing source value therefore leaves whatever dc already had
        /// instead of overwriting it with null. btOutput itself is dereferenced without a check, so
        /// a null argument throws.
        /// </summary>
        public static void Fill(InitGroupLanguageManagementModelResponseMessage dc, InitGroupLanguageManagementModelBusinessTransactionOuput btOutput)
        {
			if (btOutput.MatchingResult != null)
			{
				// Transform here resolves to the overload for the static type of MatchingResult,
				// which converts the nested object rather than sharing the reference.
				dc.MatchingResult = Transform(btOutput.MatchingResult);
            }
            if (btOutput.SearchCriteria != null)
			{
				dc.SearchCriteria = Transform(btOutput.SearchCriteria);
            }
            if (btOutput.DisplayAdvancedParams.HasValue)
			{
				// The HasValue guard keeps a null source from clearing a value already set on dc;
				// the nullable itself is then assigned as is.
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
            // CurrentPagingStyle and CustomSearchMode are assigned by reference without
            // conversion, unlike the nested objects around them.
            if (btOutput.CurrentPagingStyle != null)
			{
				dc.CurrentPagingStyle = btOutput.CurrentPagingStyle;
			}
			if (btOutput.CustomSearchMode != null)
			{
				dc.CustomSearchMode = btOutput.CustomSearchMode;
			}			
            if (btOutput.SelectedFolder != null)
			{
				// SelectedFolder and ExtraFolders are converted by CommonServiceAdapter rather
				// than by this class.
				dc.SelectedFolder = CommonServiceAdapter.Transform(btOutput.SelectedFolder);
            }
            if (btOutput.SentenceGroupTypes != null)
			{
				dc.SentenceGroupTypes = Transform(btOutput.SentenceGroupTypes);
            }
            if (btOutput.ExtraFolders != null)
			{
				dc.ExtraFolders = CommonServiceAdapter.Transform(btOutput.ExtraFolders);
            }
            // Both custom query members are converted by QuerybuilderServiceAdapter.
            if (btOutput.CustomQueryResult != null)
			{
				dc.CustomQueryResult = QuerybuilderServiceAdapter.Transform(btOutput.CustomQueryResult);
            }
            if (btOutput.CustomQueryColumns != null)
			{
				dc.CustomQueryColumns = QuerybuilderServiceAdapter.Transform(btOutput.CustomQueryColumns);
            }
            if (btOutput.Language != null)
			{
				dc.Language = Transform(btOutput.Language);
            }
            if (btOutput.LanguageCode != null)
			{
				dc.LanguageCode = btOutput.LanguageCode;
            }
            if (btOutput.LanguageId.HasValue)
			{
				dc.LanguageId = btOutput.LanguageId;
            }
            if (btOutput.ScopeId.HasValue)
			{
				dc.ScopeId = btOutput.ScopeId;
            }
            // The ids, format and import-file values from here on are copied directly under the
            // same null guard, with no conversion.
            if (btOutput.FileId != null)
			{
				dc.FileId = btOutput.FileId;
            }
            if (btOutput.Format != null)
			{
				dc.Format = btOutput.Format;
            }
            if (btOutput.ImportFileName != null)
			{
				dc.ImportFileName = btOutput.ImportFileName;
            }
            if (btOutput.ImportFileLocation != null)
			{
				dc.ImportFileLocation = btOutput.ImportFileLocation;
            }
            if (btOutput.ImportFileFormat != null)
			{
				dc.ImportFileFormat = btOutput.ImportFileFormat;
            }
            if (btOutput.ImportFileLanguageCode != null)
			{
				dc.ImportFileLanguageCode = btOutput.ImportFileLanguageCode;
            }
            if (btOutput.ImportFileLanguageId != null)
			{
				dc.ImportFileLanguageId = btOutput.ImportFileLanguageId;
            }
		}
		#endregion



		#endregion

		#region InitTranslationManagementModel


        #region	Tranformations Main to	BT		
        #endregion		

        #region Tranformations BT to Main		

		/// <summary>
		/// Returns null for a null btOutput and otherwise a new response filled by Fill; a caller
		/// can tell "no output" from "empty output" only by this null.
		/// </summary>
		public static InitTranslationManagementModelResponseMessage Transform(InitTranslationManagementModelBusinessTransactionOuput btOutput)
        {

            InitTranslationManagementModelResponseMessage dc = null;

            if (btOutput != null)
            {
				dc = new InitTranslationManagementModelResponseMessage();
				Fill(dc, btOutput);
            }
            return dc;
		}

        /// <summary>
        /// Copies nothing, so the response carries only the defaults of a newly constructed
        /// message.
        /// </summary>
        public static void Fill(InitTranslationManagementModelResponseMessage dc, InitTranslationManagementModelBusinessTransactionOuput btOutput)
        {
		}
		#endregion



		#endregion

		#region InsertSentence


        #region	Tranformations Main to	BT		
        #endregion		

        #region Tranformations BT to Main		

		public static InsertSentenceResponseMessage Transform(InsertSentenceBusinessTransactionOuput btOutput)
        {

            InsertSentenceResponseMessage dc = null;

            if (btOutput != null)
            {
				dc = new InsertSentenceResponseMessage();
				Fill(dc, btOutput);
            }
            return dc;
		}

        public static void Fill(InsertSentenceResponseMessage dc, InsertSentenceBusinessTransactionOuput btOutput)
        {
		    // Copied without a guard, so a null or default ValueSaved on the output becomes the
		    // response value.
		    dc.ValueSaved = btOutput.ValueSaved;
		}
		#endregion



		#endregion

		#region HorizontalLanguageDeactivate


        #region	Tranformations Main to	BT		
        #endregion		

        #region Tranformations BT to Main		

		/// <summary>
		/// Same null-in, null-out wrapper as the other Transform overloads; the response stays at
		/// its defaults because Fill below is empty.
		/// </summary>
		public static HorizontalLanguageDeactivateResponseMessage Transform(HorizontalLanguageDeactivateBusinessTransactionOuput btOutput)
        {

            HorizontalLanguageDeactivateResponseMessage dc = null;

            if (btOutput != null)
            {
				dc = new HorizontalLanguageDeactivateResponseMessage();
				Fill(dc, btOutput);
            }
            return dc;
		}

        /// <summary>
        /// Copies nothing; the response only signals that the operation returned.
        /// </summary>
        public static void Fill(HorizontalLanguageDeactivateResponseMessage dc, HorizontalLanguageDeactivateBusinessTransactionOuput btOutput)
        {
		}
		#endregion



		#endregion

		#region GetAllActiveVerticalLanguages


        #region	Tranformations Main to	BT		
        #endregion		

        #region Tranformations BT to Main		

		public static GetAllActiveVerticalLanguagesResponseMessage Transform(GetAllActiveVerticalLanguagesBusinessTransactionOuput btOutput)
        {

            GetAllActiveVerticalLanguagesResponseMessage dc = null;

            if (btOutput != null)
            {
				dc = new GetAllActiveVerticalLanguagesResponseMessage();
				Fill(dc, btOutput);
            }
            return dc;
		}

        public static void Fill(GetAllActiveVerticalLanguagesResponseMessage dc, GetAllActiveVerticalLanguagesBusinessTransactionOuput btOutput)
        {
		    // The QueryResult is converted by the Transform overload chosen by its static type; if
		    // the source is null, dc.QueryResult keeps its existing value.
		    if (btOutput.QueryResult != null)
			{
				dc.QueryResult = Transform(btOutput.QueryResult);
            }
		}
		#endregion



		#endregion

		#region DeleteLanguagesByParentLanguageIds


        #region	Tranformations Main to	BT		
        #endregion		

        #region Tranformations BT to Main		

		public static DeleteLanguagesByParentLanguageIdsResponseMessage Transform(DeleteLanguagesByParentLanguageIdsBusinessTransactionOuput btOutput)
        {

            DeleteLanguagesByParentLanguageIdsResponseMessage dc = null;

            if (btOutput != null)
            {
				dc = new DeleteLanguagesByParentLanguageIdsResponseMessage();
				Fill(dc, btOutput);
            }
            return dc;
		}

        public static void Fill(DeleteLanguagesByParentLanguageIdsResponseMessage dc, DeleteLanguagesByParentLanguageIdsBusinessTransactionOuput btOutput)
        {
		    // Same guarded conversion of QueryResult as the other query operations.
		    if (btOutput.QueryResult != null)
			{
				dc.QueryResult = Transform(btOutput.QueryResult);
            }
		}
		#endregion



		#endregion

		#region GetFallBackLanguage


        #region	Tranformations Main to	BT		
        #endregion		

        #region Tranformations BT to Main		

		public static GetFallBackLanguageResponseMessage Transform(GetFallBackLanguageBusinessTransactionOuput btOutput)
        {

            GetFallBackLanguageResponseMessage dc = null;

            if (btOutput != null)
            {
				dc = new GetFallBackLanguageResponseMessage();
				Fill(dc, btOutput);
            }
            return dc;
		}

        public static void Fill(GetFallBackLanguageResponseMessage dc, GetFallBackLanguageBusinessTransactionOuput btOutput)
        {
		    // No null check here: FallBackLanguage is passed to TransformToBasicAttributeGroup as
		    // is, so a null source gives whatever that helper returns for null.
		    dc.FallBackLanguage = TransformToBasicAttributeGroup(btOutput.FallBackLanguage);
		}
		#endregion



		#endregion

		#region HorizontalLanguageGetAll


        #region	Tranformations Main to	BT		
        #endregion		

        #region Tranformations BT to Main		

		public static HorizontalLanguageGetAllResponseMessage Transform(HorizontalLanguageGetAllBusinessTransactionOuput btOutput)
        {

            HorizontalLanguageGetAllResponseMessage dc = null;

            if (btOutput != null)
            {
				dc = new HorizontalLanguageGetAllResponseMessage();
				Fill(dc, btOutput);
            }
            return dc;
		}

        public static void Fill(HorizontalLanguageGetAllResponseMessage dc, HorizontalLanguageGetAllBusinessTransactionOuput btOutput)
        {
		    if (btOutput.QueryResult != null)
			{
				dc.QueryResult = Transform(btOutput.QueryResult);
            }
		}
		#endregion



		#endregion

		#region SentenceGroupImport


        #region	Tranformations Main to	BT		
        #endregion		

        #region Tranformations BT to Main		

		public static SentenceGroupImportResponseMessage Transform(SentenceGroupImportBusinessTransactionOuput btOutput)
        {

            SentenceGroupImportResponseMessage dc = null;

            if (btOutput != null)
            {
				dc = new SentenceGroupImportResponseMessage();
				Fill(dc, btOutput);
            }
            return dc;
		}

        public static void Fill(SentenceGroupImportResponseMessage dc, SentenceGroupImportBusinessTransactionOuput btOutput)
        {
		    // All three values are copied unconditionally, so null messages or a null DocId pass
		    // straight into the response.
		    dc.ErrorMessage = btOutput.ErrorMessage;
		    dc.InfoMessage = btOutput.InfoMessage;
		    dc.DocId = btOutput.DocId;
		}
		#endregion



		#endregion

		#region SentenceGroupIndexedSearch


        #region	Tranformations Main to	BT		
        #endregion		

        #region Tranformations BT to Main		

		public static SentenceGroupIndexedSearchResponseMessage Transform(SentenceGroupIndexedSearchBusinessTransactionOuput btOutput)
        {

            SentenceGroupIndexedSearchResponseMessage dc = null;

            if (btOutput != null)
            {
				dc = new SentenceGroupIndexedSearchResponseMessage();
				Fill(dc, btOutput);
            }
            return dc;
		}

        public static void Fill(SentenceGroupIndexedSearchResponseMessage dc, SentenceGroupIndexedSearchBusinessTransactionOuput btOutput)
        {
		    // Guarded like the other QueryResult copies; the nested conversion depends on the
		    // overload matching its type.
		    if (btOutput.QueryResult != null)
			{
				dc.QueryResult = Transform(btOutput.QueryResult);
            }
		}
		#endregion



		#endregion

		#region Model Tranformations

        #region	Tranformations Main to	BT		

		#endregion		

        #region Tranformations BT to Main		

		/// <summary>
		/// Maps a data contract to its entity by copying Code, Id and Name; a null contract yields
		/// a null entity.
		/// </summary>
		public static GetAllActiveVerticalLanguagesQueryResultSet Transform(GetAllActiveVerticalLanguagesQueryResultSetDataContract dc)
        {

            GetAllActiveVerticalLanguagesQueryResultSet entity = null;

            if (dc != null)
            {
				entity = new GetAllActiveVerticalLanguagesQueryResultSet();
				entity.Code = dc.Code;
				entity.Id = dc.Id;
				entity.Name = dc.Name;
            }
            return entity;
		}
		
		/// <summary>
		/// The method group Transform resolves to the element overload above, which the helper
		/// applies to each contract in dcs.
		/// </summary>
		public static CustomList<GetAllActiveVerticalLanguagesQueryResultSet> Transform(CustomListDataContract<GetAllActiveVerticalLanguagesQueryResultSetDataContract> dcs)
        {
            return TransformDataContractListToCustomList(dcs, Transform);
        }
		#endregion


        #region	Tranformations Main to	Service Response		

		/// <summary>
		/// Reverse of the contract-to-entity mapping, with the same three fields and the same
		/// null-in, null-out rule.
		/// </summary>
		public static GetAllActiveVerticalLanguagesQueryResultSetDataContract Transform(GetAllActiveVerticalLanguagesQueryResultSet customResultSet)
        {

            GetAllActiveVerticalLanguagesQueryResultSetDataContract dc = null;

            if (customResultSet != null)
            {
				dc = new GetAllActiveVerticalLanguagesQueryResultSetDataContract();
				dc.Code = customResultSet.Code;
				dc.Id = customResultSet.Id;
				dc.Name = customResultSet.Name;
            }
            return dc;
		}
		
		/// <summary>
		/// Returns null both for a null list and for an empty one, so consumers see no contract
		/// rather than an empty Items list; for example a list with Count 0 gives null. Otherwise
		/// HasMoreEntities is carried over and each element is converted in order by the overload
		/// above.
		/// </summary>
		public static CustomListDataContract<GetAllActiveVerticalLanguagesQueryResultSetDataContract> Transform(CustomList<GetAllActiveVerticalLanguagesQueryResultSet> customResultSets)
        {
            CustomListDataContract<GetAllActiveVerticalLanguagesQueryResultSetDataContract> dc = null;

            if (customResultSets != null && customResultSets.Count > 0)
            {
				dc = new CustomListDataContract<GetAllActiveVerticalLanguagesQueryResultSetDataContract>();
				dc.Items = new CustomList<GetAllActiveVerticalLanguagesQueryResultSetDataContract>();
				dc.HasMoreEntities = customResultSets.HasMoreEntities;
				foreach (var customResultSet in customResultSets)
				{
					dc.Items.Add(Transform(customResultSet));
                }
            }
            return dc;
        }
		#endregion


        #region	Service Response to Tranformations Main		

		public static HorizontalLanguageIndexedSearchQueryResultSet Transform(HorizontalLanguageIndexedSearchQueryResultSetDataContract dc)
        {

            HorizontalLanguageIndexedSearchQueryResultSet entity = null;

            if (dc != null)
            {
				entity = new HorizontalLanguageIndexedSearchQueryResultSet();
				entity.Id = dc.Id;
				entity.Name = dc.Name;
				entity.Code = dc.Code;
				entity.Description = dc.Description;
				// State goes through CommonServiceAdapter even when dc.State is null, so that
				// adapter's handling of null decides the entity's State.
				entity.State = CommonServiceAdapter.Transform(dc.State);
            }
            return entity;
		}
		
		/// <summary>
		/// Same helper as the vertical-language list conversion, applying the element overload
		/// above to each contract.
		/// </summary>
		public static CustomList<HorizontalLanguageIndexedSearchQueryResultSet> Transform(CustomListDataContract<HorizontalLanguageIndexedSearchQueryResultSetDataContract> dcs)
        {
            return TransformDataContractListToCustomList(dcs, Transform);
        }
		#endregion


		#endregion

    }
}

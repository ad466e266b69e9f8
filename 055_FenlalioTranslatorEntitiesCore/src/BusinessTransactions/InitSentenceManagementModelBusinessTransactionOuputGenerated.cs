/*
 * Carries the sentence-management screen data. The initializer sets MatchingResult, SentenceTypes,
 * SelectedFolder, ExtraFolders and AvailableTranslations, and leaves the remaining members unset.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Querybuilder;



namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public partial class InitSentenceManagementModelBusinessTransactionOuputGenerated : CommonLibrary.BusinessTransactions.BusinessTransactionOutput  {
		/// <summary>
		/// MatchingResult holds the indexed search rows whose Id values feed the
		/// available-translations lookup.
		/// </summary>
		public CustomList<SentenceIndexedSearchQueryResultSet> MatchingResult { get; set; }		public SentenceIndexedSearchQueryParameters SearchCriteria { get; set; }		public bool? DisplayAdvancedParams { get; set; }		public bool? SearchExecuted { get; set; }		public int? PageNumber { get; set; }		public int? StartIndex { get; set; }		public int? EndIndex { get; set; }		public int? CurrentPagingStyle { get; set; }		public bool? CustomSearchMode { get; set; }
        public Folder SelectedFolder { get; set; }
        public CustomList<SentenceTypeEnum> SentenceTypes { get; set; }
        public string AvailableTranslationText { get; set; }		public CustomList<KeyValuePair> AvailableTranslationAutoCompleteDatasource { get; set; }

	    public CustomList<Folder> ExtraFolders { get; set; }
	    public CustomList<QueryResultRow> CustomQueryResult { get; set; }
        public  CustomList<QueryResultColumn> CustomQueryColumns { get; set; }
        /// <summary>
        /// Stays null when MatchingResult is null or empty, because the lookup is then skipped.
        /// </summary>
        public CustomList<SentenceGetAvailableTranslationsQueryResultSet> AvailableTranslations { get; set; }
	}
}

/*
 * Model for the sentence group management screen. Init fills MatchingResult, SentenceGroupTypes
 * and ExtraFolders, and fills SelectedFolder for the two named perspectives; the paging, search
 * state, custom query, language and import fields are left unset by init. Nullable value types
 * keep that unset state distinct from false or zero.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public class InitGroupLanguageManagementModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		/// <summary>
		/// Business properties
		/// </summary>
		public CustomList<Fenlalio.Translator.Entities.Core.SentenceGroupIndexedSearchQueryResultSet> MatchingResult { get; set; }
		public SentenceGroupIndexedSearchQueryParameters SearchCriteria { get; set; }
		public bool? DisplayAdvancedParams { get; set; }
		public bool? SearchExecuted { get; set; }
		public int? PageNumber { get; set; }
		public int? StartIndex { get; set; }
		public int? EndIndex { get; set; }
		public int? CurrentPagingStyle { get; set; }
		public bool? CustomSearchMode { get; set; }
		public CommonLibrary.Entities.Common.Folder SelectedFolder { get; set; }
		public CustomList<SentenceGroupTypeEnum> SentenceGroupTypes { get; set; }
		public CustomList<CommonLibrary.Entities.Common.Folder> ExtraFolders { get; set; }
		/// <summary>
		/// Custom query rows and columns use the generic QueryResultRow and QueryResultColumn types
		/// from the query builder namespace rather than a typed result set.
		/// </summary>
		public CustomList<QueryResultRow> CustomQueryResult { get; set; }
		public CustomList<QueryResultColumn> CustomQueryColumns { get; set; }
		public Language Language { get; set; }
		public string LanguageCode { get; set; }
		public long? LanguageId { get; set; }
		public long? ScopeId { get; set; }
		public string FileId { get; set; }
		public string Format { get; set; }
		public string ImportFileName { get; set; }
		public string ImportFileLocation { get; set; }
		public string ImportFileFormat { get; set; }
		public string ImportFileLanguageCode { get; set; }
		public string ImportFileLanguageId { get; set; }
	}
}

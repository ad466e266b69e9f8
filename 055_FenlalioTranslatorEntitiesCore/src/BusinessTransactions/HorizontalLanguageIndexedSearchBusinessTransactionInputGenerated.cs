/*
 * Holds the single value the indexed search needs: QueryParameters, which ExecuteInternal hands to
 * the repository as is, without checks or defaults, so the caller sets any paging or filters.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public class HorizontalLanguageIndexedSearchBusinessTransactionInputGenerated 
	{
		/// <summary>
		/// Business Properties
		/// </summary>
		public HorizontalLanguageIndexedSearchQueryParameters QueryParameters { get; set; }
	}
}

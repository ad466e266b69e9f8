/*
 * Output of the plain horizontal language search; QueryResult holds the repository's result-set
 * rows, and the same row type fills the Scopes list of the garbage manager model.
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
	public class HorizontalLanguageSearchBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		/// <summary>
		/// Business properties
		/// </summary>
		public CustomList<Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchQueryResultSet> QueryResult { get; set; }
	}
}

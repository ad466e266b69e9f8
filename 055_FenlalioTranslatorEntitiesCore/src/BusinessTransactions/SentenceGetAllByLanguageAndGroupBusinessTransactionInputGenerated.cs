/*
 * Carries the criteria object for the language-and-group sentence query, which is handed to the
 * repository as a whole.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public class SentenceGetAllByLanguageAndGroupBusinessTransactionInputGenerated
	{
		#region Input Properties
		
		public SentenceGetAllByLanguageAndGroupQueryParameters QueryParameters
		{
			get;
			set;
		}

		#endregion
	}
}

/*
 * Holds the criteria object for the available-translations query, which is passed whole to the
 * repository method.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public class SentenceGetAvailableTranslationsBusinessTransactionInputGenerated
	{
		#region Input Properties
		
		public SentenceGetAvailableTranslationsQueryParameters QueryParameters
		{
			get;
			set;
		}

		#endregion
	}
}

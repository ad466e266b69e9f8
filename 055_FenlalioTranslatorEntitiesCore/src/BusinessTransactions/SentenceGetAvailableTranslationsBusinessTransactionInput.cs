/*
 * Input type for the available-translations query, adding no members to its generated base class.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public class SentenceGetAvailableTranslationsBusinessTransactionInput : SentenceGetAvailableTranslationsBusinessTransactionInputGenerated
	{
	}
}

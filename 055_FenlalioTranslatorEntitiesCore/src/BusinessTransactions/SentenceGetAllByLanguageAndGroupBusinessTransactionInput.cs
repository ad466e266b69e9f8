/*
 * Input type for the language-and-group sentence query, adding nothing to its generated base
 * class.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public class SentenceGetAllByLanguageAndGroupBusinessTransactionInput : SentenceGetAllByLanguageAndGroupBusinessTransactionInputGenerated
	{
	}
}

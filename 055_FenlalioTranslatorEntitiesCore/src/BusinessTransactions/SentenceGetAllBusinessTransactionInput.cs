/*
 * Input type for the get-all Sentence transaction, with nothing added to its generated base.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public class SentenceGetAllBusinessTransactionInput : SentenceGetAllBusinessTransactionInputGenerated
	{
	}
}

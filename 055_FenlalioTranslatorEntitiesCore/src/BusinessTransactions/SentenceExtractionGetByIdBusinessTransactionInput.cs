/*
 * Input type for the get-by-id SentenceExtraction transaction, adding no members to its generated
 * base.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public class SentenceExtractionGetByIdBusinessTransactionInput : SentenceExtractionGetByIdBusinessTransactionInputGenerated
	{
	}
}

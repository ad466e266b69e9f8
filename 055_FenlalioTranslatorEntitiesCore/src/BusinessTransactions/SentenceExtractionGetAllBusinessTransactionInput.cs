/*
 * Input type for the get-all SentenceExtraction transaction, with no members beyond its generated
 * base.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public class SentenceExtractionGetAllBusinessTransactionInput : SentenceExtractionGetAllBusinessTransactionInputGenerated
	{
	}
}

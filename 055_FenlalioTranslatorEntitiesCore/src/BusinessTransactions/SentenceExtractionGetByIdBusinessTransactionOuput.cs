/*
 * Output type for the get-by-id SentenceExtraction transaction; everything it exposes comes from
 * the generated base.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.Translator.Entities;
using Fenlalio.Translator.Entities.Core;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public class SentenceExtractionGetByIdBusinessTransactionOuput : SentenceExtractionGetByIdBusinessTransactionOuputGenerated
	{
	}
}

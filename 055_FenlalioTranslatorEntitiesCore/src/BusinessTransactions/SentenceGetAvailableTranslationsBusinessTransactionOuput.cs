/*
 * Output type for the available-translations query; all of its members come from the generated
 * base class.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.Translator.Entities;
using Fenlalio.Translator.Entities.Core;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public class SentenceGetAvailableTranslationsBusinessTransactionOuput : SentenceGetAvailableTranslationsBusinessTransactionOuputGenerated
	{
	}
}

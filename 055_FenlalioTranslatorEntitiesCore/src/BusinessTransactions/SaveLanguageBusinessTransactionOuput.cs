/*
 * Output type for the save-language transaction; it adds nothing to what its generated base class
 * defines.
 */
namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.BusinessTransactions;
	using Fenlalio.Translator.Entities;
	using Fenlalio.Translator.Entities.Core;

	public class SaveLanguageBusinessTransactionOuput : SaveLanguageBusinessTransactionOuputGenerated
	{
	}
}

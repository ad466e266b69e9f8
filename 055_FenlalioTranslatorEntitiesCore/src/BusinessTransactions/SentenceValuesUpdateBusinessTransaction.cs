/*
 * Declares the input and output types for the sentence values update transaction. None of the
 * three classes adds a member, and each has only an empty constructor, so all of their data comes
 * from their base classes.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Threading;

using Fenlalio.Translator.Entities;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	#region SentenceValuesUpdateBusinessTransaction

	public class SentenceValuesUpdateBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public SentenceValuesUpdateBusinessTransactionOuputGenerated()
		{
		}
	}
	public class SentenceValuesUpdateBusinessTransactionInput : SentenceValuesUpdateBusinessTransactionInputGenerated
	{
		public SentenceValuesUpdateBusinessTransactionInput()
		{

		}
	}

	#endregion

	#region SentenceValuesUpdateBusinessTransactionOuput

	/// <summary>
	/// The concrete output derives from the generated one, so it carries exactly what
	/// BusinessTransactionOutput declares.
	/// </summary>
	public class SentenceValuesUpdateBusinessTransactionOuput : SentenceValuesUpdateBusinessTransactionOuputGenerated
	{
		public SentenceValuesUpdateBusinessTransactionOuput()
		{
		}
	}

	#endregion

}

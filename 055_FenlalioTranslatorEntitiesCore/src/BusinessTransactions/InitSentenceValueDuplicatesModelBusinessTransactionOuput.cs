/*
 * Hand-written part of the duplicates-screen output with an empty constructor; ExecuteInternal
 * builds a new one per run.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public partial class InitSentenceValueDuplicatesModelBusinessTransactionOuput : InitSentenceValueDuplicatesModelBusinessTransactionOuputGenerated
    {

        public InitSentenceValueDuplicatesModelBusinessTransactionOuput()
        {
        }
    }
}

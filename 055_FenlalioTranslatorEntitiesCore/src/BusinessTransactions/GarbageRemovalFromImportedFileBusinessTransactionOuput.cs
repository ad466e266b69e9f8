/*
 * Output for garbage removal; Success and the sentence count are defined in its generated base.
 */
namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class GarbageRemovalFromImportedFileBusinessTransactionOuput : GarbageRemovalFromImportedFileBusinessTransactionOuputGenerated
    {
        public GarbageRemovalFromImportedFileBusinessTransactionOuput()
        {
        }
    }
}

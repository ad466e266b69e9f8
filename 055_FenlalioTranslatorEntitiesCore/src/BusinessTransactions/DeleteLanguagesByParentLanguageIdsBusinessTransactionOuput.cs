/*
 * Output for the delete-languages-by-parent transaction; it adds no members to its generated base.
 */
namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class DeleteLanguagesByParentLanguageIdsBusinessTransactionOuput : DeleteLanguagesByParentLanguageIdsBusinessTransactionOuputGenerated
    {
        public DeleteLanguagesByParentLanguageIdsBusinessTransactionOuput()
        {
        }
    }
}

/*
 * Input for the delete-languages-by-parent transaction; it adds no members, so Ids and
 * GetAuditFields come from the generated base.
 */
namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class DeleteLanguagesByParentLanguageIdsBusinessTransactionInput : DeleteLanguagesByParentLanguageIdsBusinessTransactionInputGenerated
    {
        public DeleteLanguagesByParentLanguageIdsBusinessTransactionInput()
        {
        }
    }
}

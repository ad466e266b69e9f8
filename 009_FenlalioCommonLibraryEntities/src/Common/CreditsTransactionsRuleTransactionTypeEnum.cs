/*
 * Credit rule transaction direction: Credit is 0 and default, Debit 1.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum CreditsTransactionsRuleTransactionTypeEnum
    {
        Credit,
        Debit
    }
}

/*
 * Output type for the message edit transaction; every property comes from its generated base.
 */
namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
    public class InitMessageEditModelBusinessTransactionOuput : InitMessageEditModelBusinessTransactionOuputGenerated
    {
    }
}

/*
 * Input for the message display transaction, with no members beyond its base.
 */
namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
    public class InitMessageDisplayModelBusinessTransactionInput : InitMessageDisplayModelBusinessTransactionInputGenerated
    {
    }
}

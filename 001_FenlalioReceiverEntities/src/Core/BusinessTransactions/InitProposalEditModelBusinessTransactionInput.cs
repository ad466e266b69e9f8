/*
 * Empty input for the proposal edit transaction; it needs no values from the caller.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    public class InitProposalEditModelBusinessTransactionInputGenerated
    {
    }

    public class InitProposalEditModelBusinessTransactionInput : InitProposalEditModelBusinessTransactionInputGenerated {}
}

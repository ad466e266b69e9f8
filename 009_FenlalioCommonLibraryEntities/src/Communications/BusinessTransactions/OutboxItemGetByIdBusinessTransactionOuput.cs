/*
 * Output type created on each run of the by-id lookup; it adds nothing to QueryResult.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Communications;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class OutboxItemGetByIdBusinessTransactionOuput : OutboxItemGetByIdBusinessTransactionOuputGenerated
    {
    }
}

/*
 * Input for the dashboard search; it inherits QueryParameters and adds no members, so all search
 * criteria travel in that one object.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Communications;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class OutboxItemDashboardSearchBusinessTransactionInput : OutboxItemDashboardSearchBusinessTransactionInputGenerated
    {
    }
}

/*
 * Input for the lookup by unique identifier; it inherits the identifier and audit flag and adds no
 * members.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Communications;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class OutboxItemGetByUniqueIdentifierBusinessTransactionInput : OutboxItemGetByUniqueIdentifierBusinessTransactionInputGenerated
    {
    }
}

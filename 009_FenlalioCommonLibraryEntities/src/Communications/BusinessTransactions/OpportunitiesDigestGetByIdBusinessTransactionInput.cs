/*
 * Input type that the transaction reads Id and GetAuditFields from; it adds no members to its
 * base.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Communications;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class OpportunitiesDigestGetByIdBusinessTransactionInput : OpportunitiesDigestGetByIdBusinessTransactionInputGenerated
    {
    }
}

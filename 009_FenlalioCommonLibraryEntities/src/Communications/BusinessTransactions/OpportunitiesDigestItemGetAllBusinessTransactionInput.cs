/*
 * Input for the load-all-items transaction; it only inherits the nullable audit-fields flag and
 * adds no members.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Communications;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class OpportunitiesDigestItemGetAllBusinessTransactionInput : OpportunitiesDigestItemGetAllBusinessTransactionInputGenerated
    {
    }
}

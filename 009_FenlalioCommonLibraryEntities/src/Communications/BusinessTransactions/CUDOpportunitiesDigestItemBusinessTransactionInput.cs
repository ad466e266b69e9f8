using System.ServiceModel;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    /// <summary>
    /// User defined BT Input Specification for interface CUDOpportunitiesDigestItem
    /// </summary>
    /// <remarks>
    /// User can use this file for extend automatic input properties
    /// <seealso cref="Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CUDOpportunitiesDigestItemBusinessTransactionInputGenerated" />
    /// </remarks>
    public class CUDOpportunitiesDigestItemBusinessTransactionInput : CUDOpportunitiesDigestItemBusinessTransactionInputGenerated
    {
    }

}

using System.ServiceModel;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    /// <summary>
    /// User defined BT Output Specification for interface CUDNegotiationNotice
    /// </summary>
    /// <remarks>
    /// User can use this file for extend automatic output properties
    /// <seealso cref="Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CUDNegotiationNoticeBusinessTransactionOuputGenerated" />
    /// </remarks>
    public class CUDNegotiationNoticeBusinessTransactionOuput : CUDNegotiationNoticeBusinessTransactionOuputGenerated
    {
    }

}

/*
 * Empty request type for the general-info display transaction; ExecuteInternal never reads Input,
 * so nothing sent here affects the result.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.Receiver.Entities.Documents;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    [JSONRequestResponse]
    public class InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionInputGenerated 
    {
    
    }
}

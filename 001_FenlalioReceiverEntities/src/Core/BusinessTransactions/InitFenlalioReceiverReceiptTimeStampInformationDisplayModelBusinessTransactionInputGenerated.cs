/*
 * Request type with no properties; the time-stamp transaction's ExecuteInternal never reads Input.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    [JSONRequestResponse]
    public class InitFenlalioReceiverReceiptTimeStampInformationDisplayModelBusinessTransactionInputGenerated 
    {
    
    }
}

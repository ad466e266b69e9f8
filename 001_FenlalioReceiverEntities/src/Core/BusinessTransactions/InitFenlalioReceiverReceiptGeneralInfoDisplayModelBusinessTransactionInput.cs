/*
 * Hand-editable subclass of the generated input, which declares no properties, so the general-info
 * transaction takes no parameters from its caller.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    public class InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionInput : InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionInputGenerated 
    {

    }
}

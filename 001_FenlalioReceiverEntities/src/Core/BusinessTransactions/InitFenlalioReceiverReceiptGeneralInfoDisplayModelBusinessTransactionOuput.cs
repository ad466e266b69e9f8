/*
 * Concrete output type the general-info transaction creates in ExecuteInternal. All of its data
 * properties come from the generated base, and it adds none.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.Receiver.Entities.Documents;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    public class InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionOuput : InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionOuputGenerated
    {
    }
}

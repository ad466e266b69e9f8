using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;

namespace Fenlalio.CommonLibrary.Entities.Events.BusinessTransactions
{
    /// <summary>
    /// ProcessReceiptEventBusinessTransactionOuput Business Transaction
    /// </summary>
    public class ProcessReceiptEventBusinessTransactionOuput : ProcessReceiptEventBusinessTransactionOuputGenerated
    {      
    }
}

using Fenlalio.CommonLibrary.BusinessTransactions ;
using Fenlalio.CommonLibrary.Entities.Common ;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;

namespace Fenlalio.CommonLibrary.Entities.Events.BusinessTransactions
{
    /// <summary>
    /// ProcessReceiptEventBusinessTransactionInput class. This class is part of ProcessReceiptEventBusinessTransaction Business Transaction definition.
    /// It is used to pass required information for this Business Transaction. Also be used for passing onformation from one BT to another.
    /// </summary>
    public class ProcessReceiptEventBusinessTransactionInput : ProcessReceiptEventBusinessTransactionInputGenerated
    {
       
    }
}

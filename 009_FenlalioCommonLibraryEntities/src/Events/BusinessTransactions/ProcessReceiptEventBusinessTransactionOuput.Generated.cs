using Fenlalio.CommonLibrary.BusinessTransactions ;
using Fenlalio.CommonLibrary.Entities.Common ;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;

namespace Fenlalio.CommonLibrary.Entities.Events.BusinessTransactions
{
    /// <summary>
    /// ProcessReceiptEventBusinessTransactionOuput.Generated class. This class is part of ProcessReceiptEventBusinessTransaction Business Transaction definition.
    /// </summary>
    public class ProcessReceiptEventBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        #region Fields
        /// <summary>
        /// Gets or Sets Receipt from Output
        /// </summary>
        public FenlalioReceipt Receipt { get; set; }
        #endregion 
    }
}

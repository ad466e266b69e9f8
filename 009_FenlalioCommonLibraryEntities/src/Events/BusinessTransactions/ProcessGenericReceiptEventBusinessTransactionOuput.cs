using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Events.BusinessTransactions
{
#region Output Classes

/// <summary>
/// Class ProcessGenericReceiptEventBusinessTransactionOuputGenerated
/// Represents the generated code for the ProcessGenericReceiptEventBusinessTransactionOuput
/// </summary>
public class ProcessGenericReceiptEventBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        #region Properties

        /// <summary>
        /// Property that represents the Receipt output argument
        /// </summary>
        public FenlalioReceipt Receipt { get; set; }

        #endregion
    }

    /// <summary>
    /// Class ProcessGenericReceiptEventBusinessTransactionOuput
    /// This class represents the ProcessGenericReceiptEventBusinessTransactionOuput
    /// </summary>
    public class ProcessGenericReceiptEventBusinessTransactionOuput : ProcessGenericReceiptEventBusinessTransactionOuputGenerated
    {
    }

#endregion

}

 
/*
 * Empty subclass of the generated output; ExecuteInternal creates a new instance of it on each run
 * and stores it in Output.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class CommunicationAddressGetByUniqueIdentifierBusinessTransactionOuput : CommunicationAddressGetByUniqueIdentifierBusinessTransactionOuputGenerated
    {
        #region Constructors
        public CommunicationAddressGetByUniqueIdentifierBusinessTransactionOuput() : base() { }
        #endregion
    }
}

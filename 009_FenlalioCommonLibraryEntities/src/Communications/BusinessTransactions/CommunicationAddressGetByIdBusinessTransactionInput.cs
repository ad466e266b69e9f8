 
/*
 * Empty subclass of the generated input class; it is the type that the get-by-id address
 * transaction's Input holds.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{ 
    public class CommunicationAddressGetByIdBusinessTransactionInput : CommunicationAddressGetByIdBusinessTransactionInputGenerated
    {
        #region Constructors
        public CommunicationAddressGetByIdBusinessTransactionInput() : base() { }
        #endregion
    }
}

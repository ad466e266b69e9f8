 
/*
 * Empty subclass of the generated input class; it is the type that the get-all address
 * transaction's Input holds.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{ 
    public class CommunicationAddressGetAllBusinessTransactionInput : CommunicationAddressGetAllBusinessTransactionInputGenerated
    {
        #region Constructors
        public CommunicationAddressGetAllBusinessTransactionInput() : base() { }
        #endregion
    }
}

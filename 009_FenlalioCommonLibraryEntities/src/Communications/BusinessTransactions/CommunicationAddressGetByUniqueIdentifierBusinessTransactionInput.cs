 
/*
 * Empty subclass of the generated input class; it is the type that the unique-identifier address
 * transaction's Input property holds.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{ 
    public class CommunicationAddressGetByUniqueIdentifierBusinessTransactionInput : CommunicationAddressGetByUniqueIdentifierBusinessTransactionInputGenerated
    {
        #region Constructors
        public CommunicationAddressGetByUniqueIdentifierBusinessTransactionInput() : base() { }
        #endregion
    }
}

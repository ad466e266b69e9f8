 
/*
 * Empty subclass of the generated input class; it is the type that the get-by-id field
 * transaction's Input property holds.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{ 
    public class CommunicationAddressFieldGetByIdBusinessTransactionInput : CommunicationAddressFieldGetByIdBusinessTransactionInputGenerated
    {
        #region Constructors
        public CommunicationAddressFieldGetByIdBusinessTransactionInput() : base() { }
        #endregion
    }
}

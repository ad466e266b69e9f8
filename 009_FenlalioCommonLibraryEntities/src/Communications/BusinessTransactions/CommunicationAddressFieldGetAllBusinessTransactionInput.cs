 
/*
 * Empty subclass of the generated input class; it is the type that the get-all field transaction's
 * Input property holds.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{ 
    public class CommunicationAddressFieldGetAllBusinessTransactionInput : CommunicationAddressFieldGetAllBusinessTransactionInputGenerated
    {
        #region Constructors
        public CommunicationAddressFieldGetAllBusinessTransactionInput() : base() { }
        #endregion
    }
}

/*
 * Result holder for the unique-identifier address lookup, adding a single address to what
 * BusinessTransactionOutput carries.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class CommunicationAddressGetByUniqueIdentifierBusinessTransactionOuputGenerated :
        BusinessTransactionOutput
    {
        #region Constructors
        public CommunicationAddressGetByUniqueIdentifierBusinessTransactionOuputGenerated() : base() { }
        #endregion
                              
        /// <summary>
        /// Stays null until ExecuteInternal assigns the repository's result.
        /// </summary>
        public CommunicationAddress QueryResult { get; set; }
    }
}

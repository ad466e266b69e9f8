/*
 * Result holder for the get-by-id address query, adding a single address to what
 * BusinessTransactionOutput carries.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class CommunicationAddressGetByIdBusinessTransactionOuputGenerated :
        BusinessTransactionOutput
    {
        #region Constructors
        public CommunicationAddressGetByIdBusinessTransactionOuputGenerated() : base() { }
        #endregion
                              
        /// <summary>
        /// Stays null until ExecuteInternal assigns the repository's result.
        /// </summary>
        public CommunicationAddress QueryResult { get; set; }
    }
}

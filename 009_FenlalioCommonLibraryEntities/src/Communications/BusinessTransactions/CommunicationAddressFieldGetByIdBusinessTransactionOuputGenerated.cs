/*
 * Result holder for the get-by-id field query, adding a single field entity to what
 * BusinessTransactionOutput carries.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class CommunicationAddressFieldGetByIdBusinessTransactionOuputGenerated :
        BusinessTransactionOutput
    {
        #region Constructors
        public CommunicationAddressFieldGetByIdBusinessTransactionOuputGenerated() : base() { }
        #endregion
                              
        /// <summary>
        /// Stays null until ExecuteInternal assigns the repository's result.
        /// </summary>
        public CommunicationAddressField QueryResult { get; set; }
    }
}

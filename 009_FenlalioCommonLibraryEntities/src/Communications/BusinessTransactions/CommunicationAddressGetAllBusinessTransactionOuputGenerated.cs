/*
 * Result holder for the get-all address query, adding a list of addresses to what
 * BusinessTransactionOutput carries.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class CommunicationAddressGetAllBusinessTransactionOuputGenerated :
        BusinessTransactionOutput
    {
        #region Constructors
        public CommunicationAddressGetAllBusinessTransactionOuputGenerated() : base() { }
        #endregion
                              
        /// <summary>
        /// Stays null until ExecuteInternal assigns the repository's list.
        /// </summary>
        public CustomList<CommunicationAddress> QueryResult { get; set; }
    }
}

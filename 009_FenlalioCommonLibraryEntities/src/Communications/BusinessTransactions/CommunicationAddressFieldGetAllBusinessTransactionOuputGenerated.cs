/*
 * Result holder for the get-all field query, adding a list of fields to what
 * BusinessTransactionOutput carries.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class CommunicationAddressFieldGetAllBusinessTransactionOuputGenerated :
        BusinessTransactionOutput
    {
        #region Constructors
        public CommunicationAddressFieldGetAllBusinessTransactionOuputGenerated() : base() { }
        #endregion
                              
        /// <summary>
        /// Stays null until ExecuteInternal assigns the repository's list.
        /// </summary>
        public CustomList<CommunicationAddressField> QueryResult { get; set; }
    }
}

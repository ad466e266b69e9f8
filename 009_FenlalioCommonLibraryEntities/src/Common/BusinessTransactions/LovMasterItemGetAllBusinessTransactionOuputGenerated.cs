/*
 * Result holder for the LovMasterItem get-all transaction, adding the QueryResult list to the
 * common BusinessTransactionOutput.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// CommonLibrary_Common_LovMasterItemGetAll - LovMasterItems - Get All - Gets all lovmasterItems
    /// </summary>
    public class LovMasterItemGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {      
        /// <summary>
        /// Null after construction; the transaction sets it to whatever list the repository GetAll
        /// call returned.
        /// </summary>
        public CustomList<LovMasterItem> QueryResult { get; set; }

        public LovMasterItemGetAllBusinessTransactionOuputGenerated()
        {
        }
    }
}

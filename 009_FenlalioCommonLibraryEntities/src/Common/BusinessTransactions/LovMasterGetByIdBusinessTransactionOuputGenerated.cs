using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// CommonLibrary_Common_LovMasterGetById - Get LovMasters By Id - Gets the LovMaster by id
    /// </summary>
    public class LovMasterGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {      
        /// <summary>
        /// Holds whatever the repository returns for the id.
        /// </summary>
        public LovMaster QueryResult { get; set; }

        public LovMasterGetByIdBusinessTransactionOuputGenerated()
        {
        }
    }
}

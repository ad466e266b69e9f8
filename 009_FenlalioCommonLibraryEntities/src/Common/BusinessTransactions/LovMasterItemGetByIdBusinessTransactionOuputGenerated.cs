using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// CommonLibrary_Common_LovMasterItemGetById - Get LovMaster Item By Id - returns the lovmastertiem by id
    /// </summary>
    public class LovMasterItemGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {      
        /// <summary>
        /// Holds whatever the repository returns for the id.
        /// </summary>
        public LovMasterItem QueryResult { get; set; }

        public LovMasterItemGetByIdBusinessTransactionOuputGenerated()
        {
        }
    }
}

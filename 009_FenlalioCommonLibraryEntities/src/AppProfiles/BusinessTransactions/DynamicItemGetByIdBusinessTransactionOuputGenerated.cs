/*
 * Output for the DynamicItem GetById transaction. QueryResult holds whatever single DynamicItem
 * Repository.GetById returned for Input.Id.
 */
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class DynamicItemGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        #region Properties

        public DynamicItem QueryResult { get; set; }
        #endregion        
    }

    public class DynamicItemGetByIdBusinessTransactionOuput : DynamicItemGetByIdBusinessTransactionOuputGenerated 
    {
    }
}

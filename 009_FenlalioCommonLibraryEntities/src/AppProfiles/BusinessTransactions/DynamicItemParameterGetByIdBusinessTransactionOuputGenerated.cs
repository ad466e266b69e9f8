/*
 * Output for the DynamicItemParameter GetById transaction. QueryResult holds the single
 * DynamicItemParameter that Repository.GetById returned for Input.Id.
 */
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class DynamicItemParameterGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        #region Properties

        public DynamicItemParameter QueryResult { get; set; }
        #endregion        
    }

    public class DynamicItemParameterGetByIdBusinessTransactionOuput : DynamicItemParameterGetByIdBusinessTransactionOuputGenerated 
    {
    }
}

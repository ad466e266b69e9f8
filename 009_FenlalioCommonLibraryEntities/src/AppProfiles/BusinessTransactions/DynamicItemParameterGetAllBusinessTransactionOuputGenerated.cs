/*
 * Output for the DynamicItemParameter GetAll transaction. QueryResult holds the
 * CustomList<DynamicItemParameter> returned by Repository.GetAll, and the empty subclass is what
 * the transaction creates.
 */
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class DynamicItemParameterGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        #region Properties

        public CustomList<DynamicItemParameter> QueryResult { get; set; }
        #endregion        
    }

    public class DynamicItemParameterGetAllBusinessTransactionOuput : DynamicItemParameterGetAllBusinessTransactionOuputGenerated 
    {
    }
}

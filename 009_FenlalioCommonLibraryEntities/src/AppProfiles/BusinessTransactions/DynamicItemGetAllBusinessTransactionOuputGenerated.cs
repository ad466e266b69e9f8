/*
 * Output for the DynamicItem GetAll transaction. QueryResult holds the CustomList<DynamicItem>
 * returned by Repository.GetAll, and the empty subclass is the type the transaction creates.
 */
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class DynamicItemGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        #region Properties

        public CustomList<DynamicItem> QueryResult { get; set; }
        #endregion        
    }

    public class DynamicItemGetAllBusinessTransactionOuput : DynamicItemGetAllBusinessTransactionOuputGenerated 
    {
    }
}

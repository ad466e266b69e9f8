/*
 * Input for the DynamicPage activate transaction: an EntityIdListDataRecord of page ids to set
 * active. A null value makes the run do nothing.
 */
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class DynamicPageActivateBusinessTransactionInputGenerated
    {
        #region Properties
        public EntityIdListDataRecord DynamicPagesToActivate { get; set; }
        #endregion        
    }

    public class DynamicPageActivateBusinessTransactionInput : DynamicPageActivateBusinessTransactionInputGenerated 
    {
    }
}

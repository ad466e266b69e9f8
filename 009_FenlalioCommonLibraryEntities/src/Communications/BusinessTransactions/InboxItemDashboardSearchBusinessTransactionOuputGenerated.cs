using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	#pragma warning disable 1591
	#pragma warning disable 1587
	#pragma warning disable 1572

	/// <summary>
	/// Output structure for business transaction InboxItemDashboardSearch.
	/// </summary>
    public class InboxItemDashboardSearchBusinessTransactionOuputGenerated : 
        BusinessTransactionOutput
    {
        #region Properties
 
        /// <summary>
        /// Gets or sets the value of QueryResult
       /// </summary>
        public CustomList<Fenlalio.CommonLibrary.Entities.Communications.InboxItem> QueryResult { get; set; }
    
	    #endregion // Properties
	}

	#pragma warning restore 1591
	#pragma warning restore 1587
	#pragma warning restore 1572
}

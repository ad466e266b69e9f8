using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{    
    #pragma warning disable 1591
	
	/// <summary>
	/// Input structure for business transaction InboxItemDashboardSearch.
	/// </summary> 
	public class InboxItemDashboardSearchBusinessTransactionInputGenerated
	{
		#region Properties
	
        /// <summary>
        /// Gets or sets inboxItemDashboardSearchQueryParameters
        /// </summary>
		public InboxItemDashboardSearchQueryParameters QueryParameters { get; set; }
		#endregion // Properties		
			
	}
	
	#pragma warning restore 1591
}

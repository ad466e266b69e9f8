using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{    
    #pragma warning disable 1591
	
	/// <summary>
	/// Input structure for business transaction InboxItemSearch.
	/// </summary> 
	public class InboxItemSearchBusinessTransactionInputGenerated
	{
		#region Properties
	
        /// <summary>
        /// Gets or sets inboxItemSearchQueryParameters
        /// </summary>
		public InboxItemSearchQueryParameters QueryParameters { get; set; }
		#endregion // Properties		
			
	}
	
	#pragma warning restore 1591
}

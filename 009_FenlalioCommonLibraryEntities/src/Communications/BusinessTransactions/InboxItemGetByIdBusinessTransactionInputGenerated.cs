using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{    
    #pragma warning disable 1591
	
	/// <summary>
	/// Input structure for business transaction InboxItemGetById.
	/// </summary> 
	public class InboxItemGetByIdBusinessTransactionInputGenerated
	{
		#region Properties
	
        /// <summary>
        /// Gets or sets id
        /// </summary>
		public long Id { get; set; }
	
        /// <summary>
        /// Gets or sets getAuditFields
        /// </summary>
		public bool? GetAuditFields { get; set; }
		#endregion // Properties		
			
	}
	
	#pragma warning restore 1591
}

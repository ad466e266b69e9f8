/*
 * Holds the search values for an expiring-credits query: a date range, a company code and an
 * optional credit queue id.
 */
#region TOP_FILE_DECLARATIONS
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
#endregion TOP_FILE_DECLARATIONS

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
	/// <summary>
	/// This class can be used when calling GetExpiringCreditsQuery.
	/// </summary>
	public partial class GetExpiringCreditsQueryParameters : BaseEntity4Search
	{
		public DateTime ExpirationStartDate { get; set; }
		public DateTime ExpirationEndDate { get; set; }
		public string CompanyCode { get; set; }
		/// <summary>
		/// Unlike the two DateTime bounds, which hold DateTime.MinValue when left unset, this value
		/// can be null.
		/// </summary>
		public long? CreditQueueId { get; set; }
	}
}

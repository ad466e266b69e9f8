/*
 * Request data for the dashboard search.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Communications;
using System.Data.Common;
using Entities = Fenlalio.CommonLibrary.Entities.Communications;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class OutboxItemDashboardSearchBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Holds the whole set of search criteria, which is passed unchanged to
        /// OutboxItemDashboardSearch; it is null until set.
        /// </summary>
        public OutboxItemDashboardSearchQueryParameters QueryParameters { get; set; }
    }
}

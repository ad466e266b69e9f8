/*
 * Request data for loading all digest items; it takes no id or filter.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Communications;
using System.Data.Common;
using Entities = Fenlalio.CommonLibrary.Entities.Communications;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class OpportunitiesDigestItemGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Forwarded unchanged to GetAll, so null is kept apart from false.
        /// </summary>
        public bool? GetAuditFields { get; set; }
    }
}

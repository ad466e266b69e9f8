/*
 * Request data for the digest item lookup.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Communications;
using System.Data.Common;
using Entities = Fenlalio.CommonLibrary.Entities.Communications;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class OpportunitiesDigestItemGetByIdBusinessTransactionInputGenerated
    {
        /// <summary>
        /// There is no range check here; any long, including zero or a negative value, reaches
        /// GetById.
        /// </summary>
        public long Id { get; set; }
        public bool? GetAuditFields { get; set; }
    }
}

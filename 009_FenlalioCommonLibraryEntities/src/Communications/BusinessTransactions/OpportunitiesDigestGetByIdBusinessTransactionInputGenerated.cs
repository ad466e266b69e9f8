/*
 * Request data for the digest lookup by id.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Communications;
using System.Data.Common;
using Entities = Fenlalio.CommonLibrary.Entities.Communications;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class OpportunitiesDigestGetByIdBusinessTransactionInputGenerated
    {
        public long Id { get; set; }
        /// <summary>
        /// Passed to the repository as is, so null is not turned into false.
        /// </summary>
        public bool? GetAuditFields { get; set; }
    }
}

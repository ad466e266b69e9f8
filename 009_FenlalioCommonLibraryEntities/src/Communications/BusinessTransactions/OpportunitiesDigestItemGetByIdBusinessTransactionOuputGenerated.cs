/*
 * Result holder for the digest item lookup, built on the shared output base.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Communications;
using System.Data.Common;
using Entities = Fenlalio.CommonLibrary.Entities.Communications;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class OpportunitiesDigestItemGetByIdBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        /// <summary>
        /// Set to what GetById returned; it is null before ExecuteInternal runs.
        /// </summary>
        public OpportunitiesDigestItem QueryResult { get; set; }
    }
}

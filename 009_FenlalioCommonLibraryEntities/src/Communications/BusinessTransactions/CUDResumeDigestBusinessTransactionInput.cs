/*
 * Work lists for the ResumeDigest transaction: digests to create, digests to update and ids of
 * digests to delete. Any list may be null or empty, and the transaction then skips it.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.BusinessTransactions;


namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class CUDResumeDigestBusinessTransactionInputGenerated
    {
        public CustomList<ResumeDigest> EntitiesToCreate { get; set; }
        public CustomList<ResumeDigest> EntitiesToUpdate { get; set; }
        public CustomList<long> EntitiesToDelete { get; set; }
    }

    public class CUDResumeDigestBusinessTransactionInput : CUDResumeDigestBusinessTransactionInputGenerated
    {
    }
}

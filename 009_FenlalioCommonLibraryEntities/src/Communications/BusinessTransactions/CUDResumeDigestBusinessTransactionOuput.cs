/*
 * Created and updated ResumeDigest lists filled from Input after the save. Either stays null when
 * its input list was null or empty, and deletions get no list.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.BusinessTransactions;


namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class CUDResumeDigestBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<ResumeDigest> CreatedEntities { get; set; }
        public CustomList<ResumeDigest> UpdatedEntities { get; set; }
    }

    public class CUDResumeDigestBusinessTransactionOuput : CUDResumeDigestBusinessTransactionOuputGenerated
    {
    }
}

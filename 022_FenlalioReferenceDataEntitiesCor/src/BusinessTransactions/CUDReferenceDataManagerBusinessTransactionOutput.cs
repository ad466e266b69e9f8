/*
 * Holds what the ReferenceDataManager transaction reports after Save: the submitted create and
 * update lists. Each stays null when its input list was null or empty, and removed ids are not
 * echoed.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    public class CUDReferenceDataManagerBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {

        public CustomList<ReferenceDataManager> CreatedEntities { get; set; }

        public CustomList<ReferenceDataManager> UpdatedEntities { get; set; }

    }

    public class CUDReferenceDataManagerBusinessTransactionOuput : CUDReferenceDataManagerBusinessTransactionOuputGenerated
    {
    }
}

/*
 * Holds the industrial classification transaction's results after Save: the submitted create and
 * update lists. Each is left null when its input list was null or empty, and removed ids are not
 * reported back.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    public class CUDIndustrialClassificationRefDataBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {

        public CustomList<IndustrialClassificationRefData> CreatedEntities { get; set; }

        public CustomList<IndustrialClassificationRefData> UpdatedEntities { get; set; }

    }

    public class CUDIndustrialClassificationRefDataBusinessTransactionOuput : CUDIndustrialClassificationRefDataBusinessTransactionOuputGenerated
    {
    }
}

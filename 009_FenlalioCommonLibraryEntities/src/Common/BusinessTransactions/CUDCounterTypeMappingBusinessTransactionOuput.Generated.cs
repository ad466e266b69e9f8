/*
 * Returns the CounterTypeMapping entities that ExecuteInternal received for creation and update.
 * Each list stays null when its input list was null or empty.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class CUDCounterTypeMappingBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {

        public CustomList<CounterTypeMapping> CreatedEntities { get; set; }

        public CustomList<CounterTypeMapping> UpdatedEntities { get; set; }

    }


    public class CUDCounterTypeMappingBusinessTransactionOuput : CUDCounterTypeMappingBusinessTransactionOuputGenerated
    {

    }
}

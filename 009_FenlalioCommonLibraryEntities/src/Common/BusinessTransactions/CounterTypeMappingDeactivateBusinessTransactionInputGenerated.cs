/*
 * Request data for deactivation: the ids of the records to set inactive. A null list means no
 * record is changed.
 */
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class CounterTypeMappingDeactivateBusinessTransactionInputGenerated
    {
        public EntityIdListDataRecord CounterTypeMappingsToDeactivate { get; set; }
    }
}

/*
 * Request data for activation: the ids of the records to set active. A null list means no record
 * is changed.
 */
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class CounterTypeMappingActivateBusinessTransactionInputGenerated
    {
        public EntityIdListDataRecord CounterTypeMappingsToActivate { get; set; }
    }
}

/*
 * Input for a DateRuleSpecificHours create, update and delete run. Each of the three lists is
 * optional; a null or empty list is ignored by ExecuteInternal.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class CUDDateRuleSpecificHoursBusinessTransactionInputGenerated
    {

        public CustomList<DateRuleSpecificHours> EntitiesToCreate { get; set; }

        public CustomList<DateRuleSpecificHours> EntitiesToUpdate { get; set; }

        /// <summary>
        /// These ids are added to RemovedIds as long values.
        /// </summary>
        public CustomList<long> EntitiesToDelete { get; set; }

    }


    public class CUDDateRuleSpecificHoursBusinessTransactionInput : CUDDateRuleSpecificHoursBusinessTransactionInputGenerated
    {

    }
}

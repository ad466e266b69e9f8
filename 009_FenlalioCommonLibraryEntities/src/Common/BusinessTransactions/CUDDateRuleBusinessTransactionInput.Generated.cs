/*
 * Describes which DateRule entities to create and update and which ids to delete. A null or empty
 * list is simply skipped.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class CUDDateRuleBusinessTransactionInputGenerated
    {

        public CustomList<DateRule> EntitiesToCreate { get; set; }

        public CustomList<DateRule> EntitiesToUpdate { get; set; }

        /// <summary>
        /// These long ids go into the save list's RemovedIds.
        /// </summary>
        public CustomList<long> EntitiesToDelete { get; set; }

    }


    public class CUDDateRuleBusinessTransactionInput : CUDDateRuleBusinessTransactionInputGenerated
    {

    }
}

/*
 * Returns the DateRuleSpecificHours entities passed in for creation and update. Each list stays
 * null when its input list was null or empty.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class CUDDateRuleSpecificHoursBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {

        public CustomList<DateRuleSpecificHours> CreatedEntities { get; set; }

        public CustomList<DateRuleSpecificHours> UpdatedEntities { get; set; }

    }


    public class CUDDateRuleSpecificHoursBusinessTransactionOuput : CUDDateRuleSpecificHoursBusinessTransactionOuputGenerated
    {

    }
}

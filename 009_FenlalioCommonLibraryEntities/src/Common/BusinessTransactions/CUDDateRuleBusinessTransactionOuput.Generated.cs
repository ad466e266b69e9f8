/*
 * Echoes the DateRule entities given for creation and update after saving. A list is null when its
 * input was null or empty.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class CUDDateRuleBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {

        public CustomList<DateRule> CreatedEntities { get; set; }

        public CustomList<DateRule> UpdatedEntities { get; set; }

    }


    public class CUDDateRuleBusinessTransactionOuput : CUDDateRuleBusinessTransactionOuputGenerated
    {

    }
}

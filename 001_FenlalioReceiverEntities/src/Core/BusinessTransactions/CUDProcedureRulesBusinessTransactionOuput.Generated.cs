using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// CreatedEntities and UpdatedEntities are null unless the matching input list had at least one
    /// entry.
    /// </summary>
    public class CUDProcedureRulesBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {

        /// <summary>
        /// Get the Procedure Rules Entity created by the Transaction
        /// </summary>
        public CustomList<ProcedureRules> CreatedEntities
        {
            get;
            set;
        }

        /// <summary>
        /// Get the Procedure Rules Entity Updated by the Transaction
        /// </summary>
        public CustomList<ProcedureRules> UpdatedEntities
        {
            get;
            set;
        }
    }
}

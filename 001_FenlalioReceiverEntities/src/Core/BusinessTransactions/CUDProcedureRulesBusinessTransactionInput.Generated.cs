using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Any of the three lists may be left null. EntitiesToDelete holds the ids of records to
    /// remove.
    /// </summary>
    public class CUDProcedureRulesBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Used to Create news Procedure Rules Entities
        /// </summary>
        public CustomList<ProcedureRules> EntitiesToCreate
        {
            get;
            set;
        }

        /// <summary>
        /// Used to Update specific Procedure Rules Entities
        /// </summary>
        public CustomList<ProcedureRules> EntitiesToUpdate
        {
            get;
            set;
        }

        /// <summary>
        /// Used to Delete specific Procedure Rules Entities
        /// </summary>
        public CustomList<long> EntitiesToDelete
        {
            get;
            set;
        }
    }
}

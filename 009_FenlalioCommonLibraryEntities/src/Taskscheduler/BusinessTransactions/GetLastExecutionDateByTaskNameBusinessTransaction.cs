/*
 * Defines the input and output data for looking up a task schedule by task name. The input carries
 * the task name and an optional audit-fields flag. The output adds a single TaskSchedule result to
 * what BusinessTransactionOutput already holds. The non-Generated classes add no members, so every
 * property they expose is inherited from their Generated parents.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Repositories;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Taskscheduler.BusinessTransactions
{
    #region GetLastExecutionDateByTaskNameBusinessTransactionInput

    /// <summary>
    /// Business Transaction Input
    /// </summary>
    public class GetLastExecutionDateByTaskNameBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Task Name
        /// </summary>
        public string TaskName { get; set; }

        /// <summary>
        /// GetAuditFields
        /// </summary>
        public bool? GetAuditFields { get; set; }

        /// <summary>
        /// The constructor sets nothing, so TaskName and GetAuditFields both stay null until a
        /// caller assigns them.
        /// </summary>
        public GetLastExecutionDateByTaskNameBusinessTransactionInputGenerated()
        {
        }
    }
    #endregion GetLastExecutionDateByTaskNameBusinessTransactionInput

    #region GetLastExecutionDateByTaskNameBusinessTransactionOuput

    /// <summary>
    /// Business Transaction Output
    /// </summary>
    public class GetLastExecutionDateByTaskNameBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// This holds one TaskSchedule entity, not a bare date value, and it stays null until
        /// something assigns it.
        /// </summary>
        public TaskSchedule QueryResult { get; set; }
    }
    #endregion GetLastExecutionDateByTaskNameBusinessTransactionOuput

    #region GetLastExecutionDateByTaskNameBusinessTransactionInput

    /// <summary>
    /// Business Transaction Input
    /// </summary>
    public class GetLastExecutionDateByTaskNameBusinessTransactionInput : GetLastExecutionDateByTaskNameBusinessTransactionInputGenerated
    {
    }
    #endregion GetLastExecutionDateByTaskNameBusinessTransactionInput

    #region GetLastExecutionDateByTaskNameBusinessTransactionOuput

    /// <summary>
    /// Business Transaction Output
    /// </summary>
    public class GetLastExecutionDateByTaskNameBusinessTransactionOuput : GetLastExecutionDateByTaskNameBusinessTransactionOuputGenerated
    {
    }
    #endregion GetLastExecutionDateByTaskNameBusinessTransactionOuput
}

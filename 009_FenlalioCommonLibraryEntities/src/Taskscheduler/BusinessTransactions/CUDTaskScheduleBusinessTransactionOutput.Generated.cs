/*
 * Result of the TaskSchedule CUD transaction, echoing the created and updated entities. Each list
 * is left null when its matching input list was null or empty.
 */
using Fenlalio.CommonLibrary.Collections;
using System.ServiceModel;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Taskscheduler.BusinessTransactions
{
    public class CUDTaskScheduleBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public  CustomList<TaskSchedule> CreatedEntities { get; set; }

        public  CustomList<TaskSchedule> UpdatedEntities { get; set; }
    }

    public class CUDTaskScheduleBusinessTransactionOuput : CUDTaskScheduleBusinessTransactionOuputGenerated
    {
        // Room to extend class
    }
}

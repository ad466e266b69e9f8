/*
 * Input for the TaskSchedule CUD transaction: entities to create, entities to update and ids to
 * delete. Any of the lists may be null or empty, and it is then skipped.
 */
using Fenlalio.CommonLibrary.Collections;
using System;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Entities.Taskscheduler.BusinessTransactions
{
    public class CUDTaskScheduleBusinessTransactionInputGenerated
    {
        public  CustomList<TaskSchedule> EntitiesToCreate { get; set; }

        public  CustomList<TaskSchedule> EntitiesToUpdate { get; set; }

        public  CustomList<Int64> EntitiesToDelete { get; set; }
    }

    public class CUDTaskScheduleBusinessTransactionInput : CUDTaskScheduleBusinessTransactionInputGenerated
    {
        // Room to extend class
    }
}

/*
 * Concrete TaskSchedule repository for a named database. Every query, save and procedure mapping
 * comes from TaskScheduleRepositoryGenerated.
 */
using Fenlalio.CommonLibrary.Common;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;

namespace Fenlalio.CommonLibrary.Entities.Taskscheduler
{
    public class TaskScheduleRepository : TaskScheduleRepositoryGenerated
    {
        public TaskScheduleRepository(string databaseName) : base(databaseName) {}

        // Room to extend class
    }
}

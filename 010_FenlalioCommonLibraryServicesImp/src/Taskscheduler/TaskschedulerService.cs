/*
 * Instantiable task scheduler service with no members of its own; its three operations, including
 * CUDTaskSchedule, run as inherited from the generated base.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Taskscheduler
{
    public class TaskschedulerService : TaskschedulerServiceGenerated, global::Fenlalio.CommonLibrary.Services.Contracts.Taskscheduler.ITaskschedulerService
    {
        public TaskschedulerService()
        {
        }
    }
}

namespace Fenlalio.CommonLibrary.Common
{
    /// <summary>
    /// Result of a scheduled task run by an IScheduledTaskFactory.
    /// </summary>
    public class ScheduledTaskRunResult
    {
    }
}

namespace Fenlalio.CommonLibrary.Entities.Taskscheduler
{
    /// <summary>
    /// Execution state of a scheduled task (stored as int).
    /// </summary>
    public enum ExecutionStateEnum
    {
        Waiting,
        Success,
        Canceled,
        Error,
        Suspended,
        Deprecated
    }
}

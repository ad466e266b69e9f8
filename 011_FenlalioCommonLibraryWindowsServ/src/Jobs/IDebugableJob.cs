namespace Fenlalio.CommonLibrary.WindowsServicesBase.Jobs
{
    /// <summary>
    /// Service callbacks a job exposes so it can be driven from a console or debugger without
    /// the Service Control Manager.
    /// </summary>
    public interface IDebugableJob
    {
        void StartDebugableJob(string[] args);

        void StopDebugableJob();

        void PauseDebugableJob();

        void ContinueDebugableJob();
    }
}

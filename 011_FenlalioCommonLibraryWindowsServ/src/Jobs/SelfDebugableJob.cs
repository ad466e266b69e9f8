
/*
 * Exposes the protected ServiceBase lifecycle handlers as public methods, so a host can start,
 * stop, pause and resume the job without the service control manager.
 */
namespace Fenlalio.CommonLibrary.WindowsServicesBase.Jobs
{
    public abstract class SelfDebugableJob : SelfReportingJob, IDebugableJob
    {
        public void StartDebugableJob(string[] args)
        {
            this.OnStart(args);
        }

        public void StopDebugableJob()
        {
            this.OnStop();
        }

        public void PauseDebugableJob()
        {
            this.OnPause();
        }

        public void ContinueDebugableJob()
        {
            this.OnContinue();
        }
    }
}

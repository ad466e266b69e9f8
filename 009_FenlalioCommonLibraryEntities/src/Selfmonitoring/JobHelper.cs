using System.ServiceProcess;

namespace Fenlalio.CommonLibrary.Helpers
{
    /// <summary>
    /// Starts, stops, pauses and resumes a job: jobs run as services (SelfReportingJob is a
    /// ServiceBase), so each call goes to the service named after the job on the given host
    /// through the service controller; "." or an empty host means this machine.
    /// </summary>
    public static class JobHelper
    {
        public static void StartJob(string jobName, string hostName)
        {
            using (ServiceController service = GetService(jobName, hostName))
            {
                service.Start();
            }
        }

        public static void StopJob(string jobName, string hostName)
        {
            using (ServiceController service = GetService(jobName, hostName))
            {
                service.Stop();
            }
        }

        public static void PauseJob(string jobName, string hostName)
        {
            using (ServiceController service = GetService(jobName, hostName))
            {
                service.Pause();
            }
        }

        public static void ResumeJob(string jobName, string hostName)
        {
            using (ServiceController service = GetService(jobName, hostName))
            {
                service.Continue();
            }
        }

        private static ServiceController GetService(string jobName, string hostName)
        {
            return string.IsNullOrEmpty(hostName) ? new ServiceController(jobName) : new ServiceController(jobName, hostName);
        }
    }
}

using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.WindowsServicesBase.SelfReporting
{
    /// <summary>
    /// Helper to perform reporting on web service (send message to selfmonitoring service)
    /// </summary>
    public static class SelfReportingHelper
    {
        /// <summary>
        /// Reports the log: always success exchange, no matter what happens in the service
        /// </summary>
        /// <param name="jobName">Name of the job.</param>
        /// <param name="logMessage">The log message.</param>
        /// <param name="jobEvent">The job event.</param>
        public static void ReportActivity(string jobName, string logMessage, JobEventDataContract jobEvent)
        {
            // A new client is made for each report; failures propagate to callers, which catch and
            // log them.
            using (SelfmonitoringServiceClient client = new SelfmonitoringServiceClient(CommonSettings.SelfmonitoringServiceEndpointName))
            {
                RequestMessageInfo requestInfo = new RequestMessageInfo();
                requestInfo.ApplicationName = CommonSettings.ApplicationName;
                requestInfo.CompanyCode = CommonSettings.SystemCompanyCode;
                requestInfo.UserCode = CommonSettings.SystemUserCode;
                JobLogCreateNewEntryRequestMessage request = new JobLogCreateNewEntryRequestMessage(requestInfo);
                request.HostName = Environment.MachineName;
                request.JobName = jobName;
                // Uses UTC so entries from different hosts line up.
                request.LogDateTime = DateTime.UtcNow;
                request.LogEvent = jobEvent;
                request.LogMessage = logMessage;
                client.JobLogCreateNewEntry(request);
            }
        }
    }
}

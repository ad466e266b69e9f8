// Selfmonitoring module of Fenlalio.CommonLibrary.Entities: JobReportGetByNameAndHostBusinessTransaction
// (the service's JobReportGetByNameAndHost) run against the PostgreSQL database of database/setup.sh
// (database/09_selfmonitoring.sql), after JobLogCreateNewEntryBusinessTransaction (the service's
// JobLogCreateNewEntry) has logged two events of a job.
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Selfmonitoring;
using Fenlalio.CommonLibrary.Entities.Selfmonitoring.BusinessTransactions;
using NUnit.Framework;

namespace Fenlalio.CommonLibrary.Entities.Tests
{
    [TestFixture]
    public class SelfmonitoringTests
    {
        /// <summary>
        /// Sent as the session's responsible user on every call, which is why the report's create
        /// and version authors are expected to equal it.
        /// </summary>
        private const string User = "tester";
        /// <summary>
        /// Sent as the logged company code on every call; nothing in these tests reads it back.
        /// </summary>
        private const string Company = "ACME";

        [Test]
        public void JobReportGetByNameAndHostReturnsTheSummaryOfTheLoggedEvents()
        {
            // A fresh job name per run keeps entries that earlier runs left in the shared database
            // out of the report read back below.
            string job = "job-" + Guid.NewGuid();
            var started = new DateTime(2024, 3, 1, 8, 30, 0);
            // Two entries on the same job and host, five minutes apart: the report must reflect
            // the later one (Error, "disk full", start plus five minutes) and count both.
            Log(job, "host-a", started, JobEventEnum.Start, "started");
            Log(job, "host-a", started.AddMinutes(5), JobEventEnum.Error, "disk full");

            JobReport report = GetByNameAndHost(job, "host-a");

            Assert.IsNotNull(report);
            Assert.That(report.Id, Is.GreaterThan(0));
            Assert.AreEqual(job, report.JobName);
            Assert.AreEqual("host-a", report.HostName);
            Assert.AreEqual(JobEventEnum.Error, report.LastLogEvent);
            Assert.AreEqual("disk full", report.LastLogMessage);
            Assert.AreEqual(started.AddMinutes(5), report.LastLogDateTime);
            Assert.AreEqual(2, report.LogEntriesCount);
            // Two logged entries are expected to leave the stored report at version 2.
            Assert.AreEqual(2, report.VersionNumber);
            Assert.AreEqual(User, report.AuditFields.CreateAuthor);
            Assert.AreEqual(User, report.AuditFields.VersionAuthor);
            // Nothing was logged for this job on host-b, so the lookup, which matches name and
            // host together, is expected to give null rather than an empty report.
            Assert.IsNull(GetByNameAndHost(job, "host-b"));
        }

        /// <summary>
        /// Logs one event through its own service call, so each entry is written in a separate
        /// repository context and transaction.
        /// </summary>
        private static void Log(string job, string host, DateTime at, JobEventEnum logEvent, string message)
        {
            Run((a, s, p) => new JobLogCreateNewEntryBusinessTransaction(a, s, p),
                bt => bt.Input = new JobLogCreateNewEntryBusinessTransactionInput
                {
                    JobName = job, HostName = host, LogDateTime = at, LogEvent = logEvent, LogMessage = message
                });
        }

        /// <summary>
        /// GetAuditFields is set because the test reads the report's AuditFields authors; the
        /// result is null when no report matches.
        /// </summary>
        private static JobReport GetByNameAndHost(string job, string host)
        {
            return Run((a, s, p) => new JobReportGetByNameAndHostBusinessTransaction(a, s, p),
                bt => bt.Input = new JobReportGetByNameAndHostBusinessTransactionInput { JobName = job, HostName = host, GetAuditFields = true })
                .Output.QueryResult;
        }

        // One service call: a repository context and the transaction, disposed before the result is read.
        private static T Run<T>(Func<ApplicationInfo, SessionInfo, ProcessInfo, T> create, Action<T> setInput) where T : BusinessTransaction
        {
            // A fresh client context on every call, stamped with the current UTC time.
            var application = new ApplicationInfo { ClientApplicationDateTime = DateTime.UtcNow, ClientApplicationName = ApplicationNamesEnum.FenlalioStore };
            var session = new SessionInfo { ResponsibleUser = User, LoggedCompanyCode = Company };
            // The repository context is opened before the transaction is created, and the nested
            // usings dispose the transaction first and the context last.
            using (new RepositoryContext())
            using (T bt = create(application, session, new ProcessInfo()))
            {
                setInput(bt);
                bt.Execute();
                return bt;
            }
        }
    }
}

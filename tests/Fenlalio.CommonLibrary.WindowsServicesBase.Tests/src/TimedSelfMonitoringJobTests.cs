// TimedSelfMonitoringJob driven as the windows-service host drives it (through the debug
// Start/Pause/Continue/Stop entry points that call OnStart/OnPause/OnContinue/OnStop), with a
// job whose ExecuteInternal counts its runs. Timer period: TimerPeriodMiliseconds in App.config
// (50 ms). The monitoring service is not there, so the lifecycle reports fail and are only logged.
using System;
using System.Threading;
using Fenlalio.CommonLibrary.WindowsServicesBase.Jobs;
using NUnit.Framework;

namespace Fenlalio.CommonLibrary.WindowsServicesBase.Tests
{
    [TestFixture]
    public class TimedSelfMonitoringJobTests
    {
        /// <summary>
        /// Period matches the 50 ms timer period. Sleeping Period * 6 gives about six ticks in
        /// which a wrong run would show up in Runs.
        /// </summary>
        private const int Period = 50;

        [Test]
        public void RunsOnEachTickStopsOnPauseResumesOnContinueAndStopsOnStop()
        {
            using (var job = new CountingJob())
            {
                job.StartDebugableJob(new string[0]);
                // WaitForRuns polls until the count is reached or 10 seconds pass. A slow timer
                // start therefore does not fail the test.
                job.WaitForRuns(3);

                job.PauseDebugableJob();
                // Runs is read only after PauseDebugableJob returns. A run already in progress has
                // finished by then, so any increase after this point means a tick ran while
                // paused.
                int afterPause = job.Runs;
                Thread.Sleep(Period * 6);
                Assert.AreEqual(afterPause, job.Runs, "ran while paused");

                job.ContinueDebugableJob();
                job.WaitForRuns(afterPause + 2);

                job.StopDebugableJob();
                int afterStop = job.Runs;
                Thread.Sleep(Period * 6);
                Assert.AreEqual(afterStop, job.Runs, "ran after stop");
            }
        }

        [Test]
        public void AFailingRunIsLoggedAndTheNextTickRunsAgain()
        {
            // Every run throws. Reaching three runs shows that a failing run neither stops the
            // timer nor escapes the job, and no other assertion is needed.
            using (var job = new CountingJob { Fail = true })
            {
                job.StartDebugableJob(new string[0]);
                job.WaitForRuns(3);
                job.StopDebugableJob();
            }
        }

        // Stop and pause wait for the run in progress to end, and no run follows.
        [TestCase(true)]
        [TestCase(false)]
        public void StopAndPauseWaitForTheRunInProgress(bool stop)
        {
            // Hold starts unset, so the first run blocks inside ExecuteInternal until the test
            // sets it.
            using (var job = new CountingJob { Hold = new ManualResetEvent(false) })
            {
                job.StartDebugableJob(new string[0]);
                // This returns while the first run is still held, because ExecuteInternal counts
                // the run before it waits.
                job.WaitForRuns(1);

                var halted = new ManualResetEvent(false);
                // Stop or pause runs on another thread because it is expected to block until the
                // held run ends. The halted event marks when it returns.
                new Thread(() => { if (stop) job.StopDebugableJob(); else job.PauseDebugableJob(); halted.Set(); }).Start();
                // If the call has not returned within six periods, that shows it is waiting for
                // the run in progress.
                Assert.IsFalse(halted.WaitOne(Period * 6), "returned while the run was in progress");

                job.Hold.Set();
                Assert.IsTrue(halted.WaitOne(5000), "did not return after the run ended");
                int runs = job.Runs;
                Thread.Sleep(Period * 6);
                Assert.AreEqual(runs, job.Runs, "ran after halting");
                // The paused job is also stopped before it is disposed, so both cases end in the
                // same state.
                if (!stop) job.StopDebugableJob();
            }
        }

        private class CountingJob : TimedSelfMonitoringJob
        {
            /// <summary>
            /// The timer thread increments this field with Interlocked, and the test thread reads
            /// it through Volatile.Read in Runs.
            /// </summary>
            private int _runs;
            public bool Fail;
            public ManualResetEvent Hold;

            public int Runs { get { return Volatile.Read(ref _runs); } }

            protected override void ExecuteInternal()
            {
                // The run is counted before the hold and before the failure, so a held or failing
                // run already shows in Runs.
                Interlocked.Increment(ref _runs);
                if (Hold != null) Hold.WaitOne();
                if (Fail) throw new InvalidOperationException("run failed");
            }

            public void WaitForRuns(int count)
            {
                DateTime deadline = DateTime.UtcNow.AddSeconds(10);
                while (Runs < count && DateTime.UtcNow < deadline) Thread.Sleep(10);
                // The assertion is repeated after the loop, so the deadline passing without enough
                // runs fails with the message "timer runs".
                Assert.That(Runs, Is.GreaterThanOrEqualTo(count), "timer runs");
            }
        }
    }
}

/*
 * Exercises StopWatchChronometer as a two-state start/stop machine. Starting a running
 * chronometer, or stopping an idle one, must throw InvalidOperationException with the given
 * messages. A normal start then stop must flip IsRunning and yield a positive duration. Each test
 * builds its own instance, so no state carries between them.
 */
using System;
using CodeMadeSimple.Common.Tests;
using NUnit.Framework;
using Fenlalio.Practices.ConfigurationManagement.BuildTasks;

namespace Fenlalio.Practices.ConfigurationManagement.Tests.BuildTasks
{
    [TestFixture]
    public class StopWatchChronometerTests
    {
        [Test]
        public void Start_ChronometerIsAlreadyRunning_ThrowsException()
        {
            var chronometer = new StopWatchChronometer();
            chronometer.Start();

            ExceptionAssert.Throws<InvalidOperationException>(() => chronometer.Start(),
                "The chronometer was already started! Cannot start it again.");
        }

        [Test]
        public void Stop_ChronometerIsNotRunning_ThrowsException()
        {
            var chronometer = new StopWatchChronometer();

            ExceptionAssert.Throws<InvalidOperationException>(() => chronometer.Stop(),
                "The chronometer is not running! Cannot stop it.");
        }

        [Test]
        public void Stop_AfterChronometerWasStarted_Succeeds()
        {
            var chronometer = new StopWatchChronometer();

            chronometer.Start();
            // Stop is called right after Start, so this needs the returned elapsed time to be
            // strictly above zero even for a near-instant interval.
            Assert.Greater(chronometer.Stop(), TimeSpan.Zero);
            Assert.IsFalse(chronometer.IsRunning());
        }

        [Test]
        public void Start_ChronometerIsNotRunning_Succeeds()
        {
            var chronometer = new StopWatchChronometer();

            chronometer.Start();

            Assert.IsTrue(chronometer.IsRunning());
        }
    }
}

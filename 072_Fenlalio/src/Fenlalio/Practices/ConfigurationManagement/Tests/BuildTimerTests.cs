/*
 * Tests BuildTimer both as a timer wrapped around an IChronometer and as a static registry of
 * timers keyed by Code. The registry is shared by every test, so TearDown clears it after each
 * one. The tests check that null timers, missing codes and duplicates are rejected unless
 * overwriting is asked for, and that lookups return the same instance. They also check that
 * elapsed time comes from the chronometer's Stop result.
 */
using System;
using System.Linq;
using CodeMadeSimple.Common.Tests;
using Moq;
using NUnit.Framework;
using Fenlalio.Practices.ConfigurationManagement.BuildTasks;

namespace Fenlalio.Practices.ConfigurationManagement.Tests
{
    [TestFixture]
    public class BuildTimerTests
    {
        [TearDown]
        public void TearDown()
        {
            // Without this, codes such as TestTimer would still be registered when the next test
            // runs, and its AddTimer call would throw a duplicate error.
            BuildTimer.Clear();
        }

        [Test]
        public void ConstructorWithChronometerArg_NullArg_ThrowsException()
        {
            ExceptionAssert.AssertNullArgumentException("chronometer", 
                () => new BuildTimer((IChronometer) null));
        }

        [Test]
        public void AddAndGetTimer()
        {
            var timer1 = new BuildTimer {Code = "TestTimer"};
            BuildTimer.AddTimer(timer1);

            Assert.IsNotNull(BuildTimer.GetTimer(timer1.Code));
            Assert.AreSame(timer1, BuildTimer.GetTimer(timer1.Code));

            var timer2 = new BuildTimer { Code = "TestTimer2" };
            BuildTimer.AddTimer(timer2);

            Assert.IsNotNull(BuildTimer.GetTimer(timer2.Code));
            Assert.AreSame(timer2, BuildTimer.GetTimer(timer2.Code));

            // timer3 is a distinct instance reusing an existing code, so the duplicate check goes
            // by Code, not by reference; the overwrite flag then lets it replace the entry.
            var timer3 = new BuildTimer {Code = "TestTimer"};
            Assert.Throws<ArgumentException>(
                () => BuildTimer.AddTimer(timer3), 
                "The timer with code \"TestTimer\" was already added!");

            BuildTimer.AddTimer(timer3, overwriteIfExists: true);
        }

        [Test]
        public void GetTimers()
        {
            //Get all timers where there aren't any
            var timers = BuildTimer.GetTimers();
            // An empty registry yields null rather than an empty sequence.
            Assert.IsNull(timers);
            //Add a new timer
            var timerToAdd1 = new BuildTimer { Code = "1" };
            BuildTimer.AddTimer(timerToAdd1);
            //Get all timers, there should be 1
            timers = BuildTimer.GetTimers();
            Assert.AreEqual(timers.Count(), 1);
            Assert.AreSame(timers.First(), timerToAdd1);
            //Add another timer
            var timerToAdd2 = new BuildTimer { Code = "2" };
            // timers is not fetched again after this add, so the following checks pass only if the
            // sequence from GetTimers reflects timers added later, with the newest last.
            BuildTimer.AddTimer(timerToAdd2);
            //Get all timers, there should be 2, the 2 added
            Assert.AreEqual(timers.Count(), 2);
            Assert.AreSame(timers.Last(), timerToAdd2);
        }

        [Test]
        [ExpectedException(typeof(ArgumentException))]
        public void AddDuplicateCodeTimer()
        {
            var timer1 = new BuildTimer();
            timer1.Code = "FirstTimer";
            BuildTimer.AddTimer(timer1);
            BuildTimer.AddTimer(timer1);
        }

        [Test]
        [ExpectedException(typeof(ArgumentNullException))]
        public void AddNullTimer()
        {
            BuildTimer.AddTimer(null);
        }

        [Test]
        [ExpectedException(typeof(ArgumentNullException))]
        public void AddNullCodeTimer()
        {
            var timer1 = new BuildTimer();
            // Code is never set, so registering fails because the key is null.
            BuildTimer.AddTimer(timer1);
        }

        [Test]
        public void StartAndStopTimer()
        {
            var mockChronometer = new Mock<IChronometer>();
            mockChronometer.Setup(x => x.Start());

            var timer1 = new BuildTimer(mockChronometer.Object);
            timer1.Start();

            var timeToReturn = new TimeSpan(0, 0, seconds: 1);
            mockChronometer.Setup(x => x.IsRunning()).Returns(false);
            // Stop is given a fixed one-second result here, so GetElapsed can be compared with an
            // exact value.
            mockChronometer.Setup(x => x.Stop()).Returns(timeToReturn);
            timer1.Stop();

            Assert.AreEqual(timeToReturn, timer1.GetElapsed());


            timer1.Start();

            timeToReturn = new TimeSpan(0, 0, seconds: 2);
            mockChronometer.Setup(x => x.Stop()).Returns(timeToReturn);
            timer1.Stop();

            // The second run expects 2 seconds, not 1 + 2 = 3, so GetElapsed reports the latest
            // Stop result instead of a running total.
            Assert.AreEqual(timeToReturn, timer1.GetElapsed());
        }

        [Test]
        public void GetEllapsedWhenNotStarted()
        {
            var timer = new BuildTimer();
            Assert.AreEqual(TimeSpan.Zero, timer.GetElapsed());
        }

        [Test]
        [ExpectedException(typeof(InvalidOperationException))]
        public void GetEllapsedWhileRunning()
        {
            var timer = new BuildTimer();
            timer.Start();
            // The timer is started and never stopped, and reading elapsed time in that state is
            // expected to throw InvalidOperationException.
            timer.GetElapsed();
        }
    }
}

/*
 * Runs a fixed number of dedicated threads that each call RunThreadInternal in a loop until the
 * service stops. A ReaderWriterLock guards the stopping flag: OnStop sets it under the writer lock
 * and each loop iteration reads it under a reader lock. OnStop then joins every thread. Pause and
 * continue only write event-log entries; the worker threads keep running.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Threading;

namespace Fenlalio.CommonLibrary.WindowsServicesBase.Jobs
{
    public abstract class ThreadedSelfMonitorJob : SelfDebugableJob
    {
        private bool stopping = false;
        private ReaderWriterLock stopLock = new ReaderWriterLock();

        public bool isStopping
        {
            get
            {
                try
                {
                    stopLock.AcquireReaderLock(new TimeSpan(-1));
                    try
                    {
                        return stopping;
                    }
                    finally
                    {
                        stopLock.ReleaseReaderLock();
                    }
                }
                catch (ApplicationException)
                {
                }
                return false;
            }
        }

        /// <summary>
        /// Read in a field initializer, before the base constructors run; a missing or malformed
        /// value throws during construction.
        /// </summary>
        private int numberOfThreads = int.Parse(ConfigurationManager.AppSettings["QueueJob.Threads.MaxNumber"]);

        private Thread[] threads;

        public ThreadedSelfMonitorJob() : base()
        {
            threads = new Thread[numberOfThreads];

            for (int i = 0; i < threads.Length; i++)
            {
                threads[i] = new Thread(new ThreadStart(RunThread));
            }
        }

        private void RunThread()
        {
            while (true)
            {
                // stop if we are to
                try
                {
                    stopLock.AcquireReaderLock(new TimeSpan(-1));
                    try
                    {
                        // The flag is checked once per iteration, so a stop takes effect only
                        // after the current RunThreadInternal returns.
                        if (stopping) break;
                    }
                    finally
                    {
                        stopLock.ReleaseReaderLock();
                    }
                }
                catch (ApplicationException) { }

                RunThreadInternal();
            }
        }

        public abstract void RunThreadInternal();

        protected override void OnStart(string[] args)
        {
            WriteEventEntry(JobName + " started at : " + DateTime.UtcNow.ToString(), JobName);
            
            stopping = false;

            for (var i = 0; i < threads.Length; i++)
            {
                threads[i].Start();
            }
        }

        protected override void OnStop()
        {
            try
            {
                stopLock.AcquireWriterLock(-1);
                try
                {
                    stopping = true;
                }
                finally
                {
                    stopLock.ReleaseWriterLock();
                }
            }
            catch (ApplicationException) { }

            // Blocks until each thread has left its loop, so OnStop waits for every running
            // RunThreadInternal to return.
            foreach (Thread thread in threads) thread.Join();

            WriteEventEntry(JobName + " stoped at : " + DateTime.UtcNow.ToString(), JobName);
        }

        protected override void OnPause()
        {
            WriteEventEntry(JobName + " paused at : " + DateTime.UtcNow.ToString(), JobName);
        }

        protected override void OnContinue()
        {
            WriteEventEntry(JobName + " resumed at : " + DateTime.UtcNow.ToString(), JobName);
        }
    }
}

/*
 * Drives a bounded pool of work items from a timer. On each TimedSelfMonitoringJob tick it
 * recovers items, asks the subclass for as many new items as there are free slots, and runs each
 * one through a delegate's BeginInvoke. _startedThreads holds the IAsyncResult of each call in
 * flight. Entries are added in ExecuteInternal and removed by OnThreadFinish, both under a lock on
 * the list. Stopping first stops the timer and then waits on the in-flight list with a configured
 * timeout.
 */
using System;
using System.Threading;
using Fenlalio.CommonLibrary.Common.Threading;
using Fenlalio.CommonLibrary.Entities;
using System.Collections.Generic;
using System.Data;

namespace Fenlalio.CommonLibrary.WindowsServicesBase.Jobs
{
    /// <summary>
    /// generico que executa as threads
    /// </summary>
    public abstract class SelfMonitoringPooledAgentJob<T> : TimedSelfMonitoringJob
    {
        public static readonly int NumberOfAgents;
        public static readonly string QueryName;
        public static readonly TimeSpan THREADS_STOP_TIMEOUT;

        static SelfMonitoringPooledAgentJob()
        {
            // Runs once per closed generic type, so each T reads the settings again; a missing or
            // malformed number throws a TypeInitializationException on first use.
            NumberOfAgents = int.Parse(System.Configuration.ConfigurationManager.AppSettings["PooledJob.Threads.MaxNumber"]);
            THREADS_STOP_TIMEOUT = TimeSpan.FromMilliseconds(Convert.ToDouble(System.Configuration.ConfigurationManager.AppSettings["PooledJob.Threads.StopTimeOut"]));
            QueryName = System.Configuration.ConfigurationManager.AppSettings["PooledJob.QueryName"];
        }

        private bool _firstExecutionForRecoverItems = false;

      
        protected abstract void RecoverItems();
        protected abstract void ExecuteItem(T item);
        protected abstract IList<T> GetNextItems(int maximumNumberOfItems);

        private IList<IAsyncResult> _startedThreads = new List<IAsyncResult>();

        public SelfMonitoringPooledAgentJob()
            : base()
        {
            // Sets the process-wide pool limits, which affects every other pool user in the
            // process. The limits stay unchanged if the value is below the processor count.
            ThreadPool.SetMaxThreads(NumberOfAgents, NumberOfAgents);
        }

        protected virtual void InitialRecoverItems()
        {
        }

        protected override void ExecuteInternal()
        {
            if (!_firstExecutionForRecoverItems)
            {
                // Runs once, on the first tick only, before the per-tick RecoverItems.
                InitialRecoverItems();
                _firstExecutionForRecoverItems = true;
            }

            RecoverItems();

            // Example: with NumberOfAgents 5 and three calls in flight, freeThreads is 2 and
            // GetNextItems is asked for at most 2 items.
            int freeThreads = GetNumberOfFreeThreads();
            if (freeThreads > 0)
            {
                IList<T> itemsToExecute = GetNextItems(freeThreads);

                if (itemsToExecute != null && itemsToExecute.Count > 0)
                {
                    Action<T> produceAsyncCall = OnThreadStart;
                    IAsyncResult result;

                    foreach (T item in itemsToExecute)
                    {
                        // Rechecked for each item, which caps the starts at the free slots even if
                        // GetNextItems returns more. Items beyond that, or any after a stop
                        // begins, are not started on this tick.
                        if (CanStartANewThread())
                        {
                            // Delegate BeginInvoke queues the work on the thread pool on .NET
                            // Framework; OnThreadFinish frees the slot.
                            // Added under the lock used by OnThreadFinish, which runs on other
                            // threads.
                            lock (this._startedThreads)
                            {
                                result = produceAsyncCall.BeginInvoke(item, OnThreadFinish, null);
                                this._startedThreads.Add(result);
                            }
                        }
                    }
                }
            }
        }

        private bool CanStartANewThread()
        {
            return !this.Stopping && (this.GetNumberOfFreeThreads() > 0);
        }

        protected void OnThreadStart(T item)
        {
            // A call queued before a stop skips ExecuteItem once Stopping is set; exceptions from
            // ExecuteItem are logged, not rethrown.
            if (!this.Stopping)
            {
                try
                {
                    this.ExecuteItem(item);
                }
                catch (Exception e)
                {
                    this.WriteEventEntry(e);
                }
            }
        }

        private void OnThreadFinish(IAsyncResult result)
        {
            bool locktaken2 = false;
            try
            {
                System.Threading.Monitor.Enter(this._startedThreads, ref locktaken2);
                this._startedThreads.Remove(result);
            }
            finally
            {
                if (locktaken2) System.Threading.Monitor.Exit(this._startedThreads);
            }
        }

        private int GetNumberOfFreeThreads()
        {
            bool locktaken2=false;
            try
            {
                System.Threading.Monitor.Enter(this._startedThreads, ref locktaken2);
                return NumberOfAgents - this._startedThreads.Count;
            }
            finally
            {
                if (locktaken2) System.Threading.Monitor.Exit(this._startedThreads);
            }
        }

        protected override void StopJob()
        {
            base.StopJob();

            ThreadsHelper.WaitForCondition(delegate
            {
                return _startedThreads.Count == 0;
            }, THREADS_STOP_TIMEOUT);
        }

        public RepositoryParameterCollection GetParameters(int freeThreads)
        {
            RepositoryParameterCollection ret = new RepositoryParameterCollection();
            ret.AddInParameter("StartIdx", DbType.Int64, 1);
            // Asks for rows 1 to freeThreads, for example rows 1 to 4 when four slots are free.
            ret.AddInParameter("EndIdx", DbType.Int64, freeThreads);
            return ret;
        }
    }
}

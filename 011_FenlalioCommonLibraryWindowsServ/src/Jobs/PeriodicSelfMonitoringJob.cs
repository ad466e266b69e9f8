/*
 * Runs ExecuteInternal on a System.Threading.Timer whose first tick falls at a configured time of
 * day and then repeats every configured period. SelfMonitoringJob's service handlers call
 * StartJob, PauseJob, ContinueJob and StopJob for start, pause, continue and stop. Execute and
 * StopAndWaitForCurrentExecution share _executeLock and the _stopping flag. As a result, a pause
 * or stop waits for a running ExecuteInternal to finish, and any tick after that skips the work.
 */
using Fenlalio.CommonLibrary.Common;
using System;
using System.Configuration;
using System.ServiceProcess;
using System.Threading;
using Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring;
using Fenlalio.CommonLibrary.WindowsServicesBase.Agent;
using Fenlalio.CommonLibrary.WindowsServicesBase.Configuration;
using Fenlalio.CommonLibrary.WindowsServicesBase.SelfReporting;

namespace Fenlalio.CommonLibrary.WindowsServicesBase.Jobs
{
    /// <summary>
    /// abstract class to periodicaly execute internal method
    /// </summary>
    public abstract class PeriodicSelfMonitoringJob : SelfMonitoringJob
    {
        #region Private fields
        private Timer _workTimer;
        private bool _stopping;
        private object _executeLock = new object();
        
        /// <summary>
        /// Field initializers run before the base constructors, so both settings are parsed first;
        /// a missing or malformed key throws and the job cannot be constructed.
        /// </summary>
        private TimeSpan _period = TimeSpan.FromMilliseconds(Double.Parse(ConfigurationManager.AppSettings["TimerPeriodMiliseconds"]));
        private TimeSpan _startTime = TimeSpan.Parse(ConfigurationManager.AppSettings["TimerStartTime"]);
        #endregion

        #region Protected propeties
        /// <summary>
        /// indicates whether the service is stopping
        /// </summary>
        protected bool Stopping
        {
            get
            {
                return _stopping;
            }
        }
        #endregion

        #region Private properties
        private TimeSpan Period
        {
            get
            {
                return _period;
            }
        }
        private TimeSpan DueTime
        {
            get
            {
                // Delay until the next occurrence of _startTime. With a start of 02:00 and now
                // 10:00, time - now is -8h and one day is added, giving 16h. With a start of 14:00
                // the delay is 4h and nothing is added.
                TimeSpan dueTime = TimeSpan.Zero;
                DateTime time = DateTime.Today + _startTime;
                DateTime now = DateTime.Now;
                if (time.CompareTo(now) < 0)
                {
                    dueTime = TimeSpan.FromDays(1);
                }
                return (time - now) + dueTime;
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="PeriodicSelfMonitoringJob"/> class.
        /// </summary>
        public PeriodicSelfMonitoringJob() : base()
        {
            this.CanPauseAndContinue = true;
            // The timer is armed here, at construction; StartJob re-arms it with a freshly
            // computed due time.
            _workTimer = new Timer(this.Execute, null, DueTime, Period);
        }
        #endregion

        #region Private methods
        /// <summary>
        /// started by the timer - starts the internal execution method
        /// </summary>
        /// <param name="obj"></param>
        private void Execute(object obj)
        {

            try
            {
                // Quick check before taking the lock; the second check inside the lock catches a
                // stop that began while this tick waited.
                if (this._stopping != true)
                {
                    bool locktaken2 = false;
                   
                        try
                        {
                            System.Threading.Monitor.Enter(_executeLock, ref locktaken2);
                            if (this._stopping != true)
                            {
                                this.ExecuteInternal();
                            }
                        }
                        finally
                        {
                            if (locktaken2) System.Threading.Monitor.Exit(_executeLock);
                        }


                   
                }

            }
            catch (Exception e)
            {
                // Exceptions from ExecuteInternal are written to the event log and not rethrown,
                // so they do not escape the timer thread.
                this.WriteEventEntry(e);
            }

        }

        /// <summary>
        /// virtual method to be overrided by derived classes
        /// </summary>
        protected virtual void ExecuteInternal()
        {
            throw new NotImplementedException();
        }
        #endregion

        #region Protected implementations
        protected override void StartJob()
        {
            //start the work timer
            _workTimer.Change(DueTime, Period);
        }

        protected override void StopJob()
        {
            StopAndWaitForCurrentExecution();
            _workTimer.Dispose();
        }

        private void StopAndWaitForCurrentExecution()
        {
            // Set before taking the lock so that a tick queued behind a running ExecuteInternal
            // skips its work once it gets the lock.
            _stopping = true;
            bool locktaken2 = false;
            try
            {
                System.Threading.Monitor.Enter(_executeLock, ref locktaken2);
                // stop the timer now
                _workTimer.Change(TimeSpan.Zero, TimeSpan.Zero);
            }
            finally
            {
                if (locktaken2) System.Threading.Monitor.Exit(_executeLock);
            }
        }

        protected override void PauseJob()
        {
            StopAndWaitForCurrentExecution();
        }

        protected override void ContinueJob()
        {
            // Clearing the flag first lets ticks do work again. The timer is rescheduled to the
            // next occurrence of the start time rather than run at once.
            _stopping = false;
            //start the work timer
            _workTimer.Change(DueTime, Period);
        }
        #endregion
    }
}

/*
 * Runs ExecuteInternal on a System.Timers.Timer every configured number of milliseconds. The timer
 * is turned off while the work runs, so runs do not overlap and the next interval counts from when
 * the work ends. Execute and StopAndWaitForCurrentExecution share _executeLock and _stopping. A
 * pause or stop therefore waits for a running ExecuteInternal, and the re-enable in Execute's
 * finally block does not undo it.
 */
using System;
using System.Configuration;
using System.Timers;


namespace Fenlalio.CommonLibrary.WindowsServicesBase.Jobs
{
    public abstract class TimedSelfMonitoringJob : SelfMonitoringJob
    {
        private Timer _workTimer;
        private bool _stopping;
        private object _executeLock = new object();

        private int _period
        {
            get
            {
                // Read once, by the constructor, to set the timer interval.
                return System.Int32.Parse(ConfigurationManager.AppSettings["TimerPeriodMiliseconds"]);
            }
        }

        protected bool Stopping
        {
            get
            {
                return _stopping;
            }
        }

        public TimedSelfMonitoringJob() : base()
        {
            this.CanPauseAndContinue = true;
            _workTimer = new Timer(_period);
            _workTimer.AutoReset = true;
            _workTimer.Elapsed += Execute;
        }

        private void Execute(object sender, ElapsedEventArgs e)
        {

            try
            {
                if (this._stopping != true)
                {
                    bool locktaken2=false;
                    try
                    {
                        System.Threading.Monitor.Enter(_executeLock, ref locktaken2);
                        if (this._stopping != true)
                        {
                            // Disabled before the work so no further ticks are raised during it.
                            // Example: with a period of 60000 and a 20-second run, the next run
                            // starts about 80 seconds after this one began.
                            _workTimer.Enabled = false;
                            this.ExecuteInternal();

                        }
                    }
                    finally
                    {
                        if (locktaken2)System.Threading.Monitor.Exit(_executeLock);
                    }
                }
                
            }
            catch (Exception exception)
            {
                this.WriteEventEntry(exception);
            }
            finally
            {
                // Re-enabled only under the lock and only if no stop has begun, so a StopJob or
                // PauseJob that ran during the work keeps the timer off.
                if (this._stopping != true)
                {
                    bool locktaken2=false;
                    try
                    {
                        System.Threading.Monitor.Enter(_executeLock, ref locktaken2);
                        if (this._stopping != true)
                        {
                            _workTimer.Enabled = true;
                        }
                    }
                    finally
                    {
                        if (locktaken2) System.Threading.Monitor.Exit(_executeLock);
                    }
                }
            }
        }

        protected virtual void ExecuteInternal()
        {
            throw new System.NotImplementedException();
        }
     

        protected override void StartJob()
        {
            _workTimer.Start();
        }

        protected override void StopJob()
        {
            StopAndWaitForCurrentExecution();
            _workTimer.Close();
        }

        private void StopAndWaitForCurrentExecution()
        {
            // Set before waiting on the lock so any tick that gets the lock afterwards skips its
            // work.
            _stopping = true;
            bool locktaken2=false;
            try
            {
                System.Threading.Monitor.Enter(_executeLock, ref locktaken2);
                _workTimer.Stop();
            }
            finally
            {
                if (locktaken2)System.Threading.Monitor.Exit(_executeLock);
            }
        }

        protected override void PauseJob()
        {
            StopAndWaitForCurrentExecution();
        }

        protected override void ContinueJob()
        {
            _stopping = false;
            // The first run after a resume comes one full period later.
            _workTimer.Start();
        }
    }
}

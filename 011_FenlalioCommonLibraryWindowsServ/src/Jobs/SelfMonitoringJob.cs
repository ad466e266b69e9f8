/*
 * Base for Windows services that report their lifecycle to the self-monitoring service and send a
 * keep-alive on a System.Timers.Timer. Each service handler writes an event-log entry and reports
 * the matching JobEventDataContract value. It then calls one of the StartJob, StopJob, PauseJob or
 * ContinueJob hooks that subclasses override. A failing ReportActivity is logged as an error and
 * never aborts the handler.
 */
using System;
using System.ServiceProcess;
using System.Timers;
using Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring;
using Fenlalio.CommonLibrary.WindowsServicesBase.Agent;
using Fenlalio.CommonLibrary.WindowsServicesBase.Configuration;
using Fenlalio.CommonLibrary.WindowsServicesBase.Reporting;
using Fenlalio.CommonLibrary.WindowsServicesBase.SelfReporting;

namespace Fenlalio.CommonLibrary.WindowsServicesBase.Jobs
{
    public abstract class SelfMonitoringJob : SelfDebugableJob
    {
        private int _period
        {
            get
            {
                // Read from configuration on each access; the constructor uses it once to set the
                // keep-alive interval in milliseconds.
                return System.Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["KeepAlivePeriodMiliseconds"]);
            }
        }
        private Timer _keepAliveTimer;
        private System.ComponentModel.IContainer components;

        public SelfMonitoringJob() : base()
        {
            // Runs first so that ServiceName is set from JobName; the base constructors have
            // already created the reporting object that CreateEventSource below uses.
            InitializeComponent();

            _keepAliveTimer = new Timer(_period);
            _keepAliveTimer.AutoReset = true;
            _keepAliveTimer.Elapsed += KeepAlive;
            CreateEventSource(JobName, LogName);
        }

        protected override void OnStart(string[] args)
        {
            WriteEventEntry(JobName + " started at : " + DateTime.UtcNow.ToString(), JobName);

            try
            {
                this.ReportActivity(JobEventDataContract.Start);
            }
            catch (Exception exception)
            {
                WriteEventEntry(ReportType.Error, "Start : " + exception.Message, JobName);
            }

            // Keep-alive starts before the job's work and keeps running through a pause, since
            // OnPause does not stop it.
            _keepAliveTimer.Start();
            StartJob();
        }

        protected override void OnStop()
        {
            // The job stops before the keep-alive timer, so keep-alive reports continue while
            // StopJob waits for running work.
            StopJob();
            _keepAliveTimer.Stop();
            _keepAliveTimer.Close();

            WriteEventEntry(JobName + " stoped at : " + DateTime.UtcNow.ToString(), JobName);

            try
            {
                this.ReportActivity(JobEventDataContract.Stop);
            }
            catch (Exception exception)
            {
                WriteEventEntry(ReportType.Error, "Stop : " + exception.Message, JobName);
            }
        }

        protected override void OnPause()
        {
            PauseJob();

            WriteEventEntry(JobName + " paused at : " + DateTime.UtcNow.ToString(), JobName);

            try
            {
                this.ReportActivity(JobEventDataContract.Pause);
            }
            catch (Exception exception)
            {
                WriteEventEntry(ReportType.Error, "Pause : " + exception.Message, JobName);
            }
        }

        protected override void OnContinue()
        {
            // Here the report comes before ContinueJob, the reverse of OnPause, where the job is
            // paused before logging.
            WriteEventEntry(JobName + " resumed at : " + DateTime.UtcNow.ToString(), JobName);

            try
            {
                this.ReportActivity(JobEventDataContract.Resume);
            }
            catch (Exception exception)
            {
                WriteEventEntry(ReportType.Error, "Resume : " + exception.Message, JobName);
            }

            ContinueJob();
        }

        private void KeepAlive(object sender, ElapsedEventArgs e)
        {
            try
            {
                // Stopped during the report so a slow call is not overlapped by the next tick. The
                // finally block restarts it even when the report throws, so the interval counts
                // from the end of the report.
                this._keepAliveTimer.Stop();

                this.ReportActivity(JobEventDataContract.KeepAlive);
            }
            catch (Exception exception)
            {
                WriteEventEntry(ReportType.Error, "Keep Alive : " + exception.Message, JobName);
            }
            finally
            {
                this._keepAliveTimer.Start();
            }
        }

        protected virtual void StartJob()
        {
            throw new NotImplementedException();
        }

        protected virtual void PauseJob()
        {
            throw new NotImplementedException();
        }

        protected virtual void ContinueJob()
        {
            throw new NotImplementedException();
        }

        protected virtual void StopJob()
        {
            throw new NotImplementedException();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ServiceName = JobName;
        }
    }
}

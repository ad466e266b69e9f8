/*
 * Runs one worker loop on its own thread. DoWork calls DoWorkInternal and then sleeps
 * RestAfterWorkTime milliseconds; while paused it only sleeps PausePeriodOfTime. The loop ends
 * after Stop is called. Stop, Pause and Continue only flip volatile flags that the loop reads, so
 * they take effect after the current work call and sleep finish. The constructor registers an
 * event source named after the runtime type and the agent number.
 */
using System.Threading;
using Fenlalio.CommonLibrary.WindowsServicesBase.Configuration;

namespace Fenlalio.CommonLibrary.WindowsServicesBase.Agent
{
    public abstract class AgentBase : SelfReportingAgent
    {
        public abstract int DueTimeToDoWork { get; }

        public abstract int PeriodTimeToDoWork { get; }

        public abstract int PausePeriodOfTime { get; }

        public abstract int RestAfterWorkTime { get; }

        private int _agentNumber;

        /// <summary>
        /// Volatile so that writes from the service thread are seen by the agent thread's loop
        /// without locking.
        /// </summary>
        private volatile bool _stopWorking;
        private volatile bool _pauseWorking;

        public int AgentNumber
        {
            get
            {
                return _agentNumber;
            }
        }
        public string LogName
        {
            get
            {
                return ConfigurationReader.Instance.EventLogName;
            }
        }
        public string SourceName
        {
            get
            {
                // GetType() returns the runtime subclass, so an agent of type FooAgent with number
                // 2 logs under the source FooAgent_2.
                return string.Format("{0}_{1}", this.GetType().Name, this.AgentNumber);
            }
        }

        public AgentBase(int agentNumber)
        {
            _agentNumber = agentNumber;
            _stopWorking = false;
            _pauseWorking = false;

            // Works here because base constructors run first, so the SelfReportingAgent
            // constructor has already created the reporting object.
            CreateEventSource(SourceName, LogName);
        }

        public void DoWork(object state)
        {
            while (!_stopWorking)
            {
                if (!_pauseWorking)
                {
                    DoWorkInternal();

                    Thread.Sleep(RestAfterWorkTime);
                }
                else
                {
                    Thread.Sleep(PausePeriodOfTime);
                }
            }
        }

        protected virtual void DoWorkInternal()
        {
            throw new System.NotImplementedException();
        }

        public virtual void Start()
        {
        }

        public virtual void Stop()
        {
            this._stopWorking = true;
        }

        public virtual void Pause()
        {
            this._pauseWorking = true;
        }

        public virtual void Continue()
        {
            this._pauseWorking = false;
        }
    }
}

/*
 * Runs a configured number of AgentBase workers, each on its own dedicated thread running the
 * agent's DoWork loop. The constructor builds the agents and threads, and StartJob starts the
 * threads. Stop, pause and continue are passed to every agent as flag changes, without waiting for
 * the threads to finish.
 */
using System;
using Fenlalio.CommonLibrary.WindowsServicesBase.Agent;
using Fenlalio.CommonLibrary.WindowsServicesBase.Configuration;
using Fenlalio.CommonLibrary.WindowsServicesBase.SelfReporting;

namespace Fenlalio.CommonLibrary.WindowsServicesBase.Jobs
{
    public abstract class SelfMonitoringMultiAgentJob : SelfMonitoringJob
    {
        private int _numberAgents
        {
            get
            {
                // Read from configuration on every access, so each array size and loop bound
                // re-reads the setting.
                return ConfigurationReader.Instance.NumberOfAgents;
            }
        }
        private AgentBase[] _agents;
        private System.Threading.Thread[] _agentsThreads;

        public SelfMonitoringMultiAgentJob() : base()
        {
            _agents = new AgentBase[_numberAgents];
            _agentsThreads = new System.Threading.Thread[_numberAgents];

            // A virtual call from the constructor: an override of CreateAgent or CreateAgents runs
            // before the derived class's constructor body.
            CreateAgents();
        }

        protected override void StartJob()
        {
            StartAgents();
        }

        protected override void StopJob()
        {
            StopAgents();
        }

        protected override void PauseJob()
        {
            PauseAgents();
        }

        protected override void ContinueJob()
        {
            ContinueAgents();
        }

        protected virtual AgentBase CreateAgent(int agentNumber)
        {
            throw new System.NotImplementedException();
        }

        protected virtual void CreateAgents()
        {
            for (int i = 0; i < _numberAgents; i++)
            {
                _agents[i] = CreateAgent(i);
                // Created but not started here; StartAgents starts them. Threads are foreground by
                // default, so a running agent keeps the process alive.
                _agentsThreads[i] = new System.Threading.Thread(_agents[i].DoWork);
            }
        }

        protected virtual void StartAgents()
        {
            for (int i = 0; i < _numberAgents; i++)
            {
                _agentsThreads[i].Start();
            }
        }

        protected virtual void StopAgents()
        {
            foreach (AgentBase agent in _agents)
            {
                agent.Stop();
            }
        }

        protected virtual void PauseAgents()
        {
            foreach (AgentBase agent in _agents)
            {
                agent.Pause();
            }
        }
        
        protected virtual void ContinueAgents()
        {
            foreach (AgentBase agent in _agents)
            {
                agent.Continue();
            }
        }
    }
}

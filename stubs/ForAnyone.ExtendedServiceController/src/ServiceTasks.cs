// Stand-in for the ForAnyone.ExtendedServiceController NAnt tasks (not served anywhere): they start
// and stop Windows services on a machine through its service control manager, which is not here,
// so each task fails as with the machine out of reach (a stop of a service that may not exist,
// FailIfDoesNotExist false, fails too: its existence can't be learnt). Only the members this
// project sets.
using NAnt.Core;

namespace ForAnyone.ExtendedServiceController.Tasks
{
    public abstract class ServiceTask : Task
    {
        public string MachineName { get; set; }

        public string ServiceName { get; set; }

        /// <summary>
        /// Milliseconds to wait for the new state.
        /// </summary>
        public int TimeOut { get; set; }

        protected abstract string Action { get; }

        protected override void ExecuteTask()
        {
            throw new BuildException(string.Format("Cannot {0} service '{1}' on computer '{2}': the service control manager is not available in this deployment.", Action, ServiceName, MachineName));
        }
    }

    public class StartServiceTask : ServiceTask
    {
        protected override string Action
        {
            get { return "start"; }
        }
    }

    public class StopServiceTask : ServiceTask
    {
        public bool FailIfDoesNotExist { get; set; }

        protected override string Action
        {
            get { return "stop"; }
        }
    }
}

// Stand-in for the NAntTasks IIS task library (not served anywhere): its tasks create and control
// IIS application pools, web sites and applications on a host, directly or through the host's
// management service. There is no IIS here, so each task fails as it would with the host out of
// reach. Only the members this project sets.
using NAnt.Core;

namespace NAntTasks
{
    public abstract class IISTask : Task
    {
        public string Host { get; set; }

        public string HostUsername { get; set; }

        public string HostPassword { get; set; }

        /// <summary>
        /// The tool run on the host.
        /// </summary>
        public string Executable { get; set; }

        public string ManagerServiceUrl { get; set; }

        protected abstract string Action { get; }

        protected override void ExecuteTask()
        {
            throw new BuildException(string.Format("Could not {0} on host '{1}': IIS is not available in this deployment.", Action, Host));
        }
    }

    public class AppPoolCreateTask : IISTask
    {
        public string AppPoolName { get; set; }

        public bool ReplaceExisting { get; set; }

        public string idletimeout { get; set; }

        public string ManagedRuntimeVersion { get; set; }

        public string ManagedPipelineMode { get; set; }

        public string IdentityType { get; set; }

        public string ProcessModelUsername { get; set; }

        public string ProcessModelPassword { get; set; }

        public string RecyclingRegularInterval { get; set; }

        public string RecyclingSpecificTimes { get; set; }

        protected override string Action
        {
            get { return "create the application pool '" + AppPoolName + "'"; }
        }
    }

    public class StartAppPoolTask : IISTask
    {
        public string AppPoolName { get; set; }

        protected override string Action
        {
            get { return "start the application pool '" + AppPoolName + "'"; }
        }
    }

    public class StopAppPoolTask : IISTask
    {
        public string AppPoolName { get; set; }

        protected override string Action
        {
            get { return "stop the application pool '" + AppPoolName + "'"; }
        }
    }

    public class CreateWebSiteTask : IISTask
    {
        public string WebSiteName { get; set; }

        public string Path { get; set; }

        public string AppPoolName { get; set; }

        public bool EnableAnonymousAuthentication { get; set; }

        public bool EnableBasicAuthentication { get; set; }

        /// <summary>
        /// "protocol,ip:port:host[,thumbprint]" entries separated by ';'.
        /// </summary>
        public string Bindings { get; set; }

        public bool ReplaceExisting { get; set; }

        public string EnabledProtocols { get; set; }

        protected override string Action
        {
            get { return "create the web site '" + WebSiteName + "'"; }
        }
    }

    public class AppCreateTask : IISTask
    {
        public string AppName { get; set; }

        public string Parent { get; set; }

        public string parentApp { get; set; }

        public string WebsiteName { get; set; }

        public string Path { get; set; }

        public bool EnableAnonymousAuthentication { get; set; }

        public bool EnableBasicAuthentication { get; set; }

        public string AppPoolName { get; set; }

        public bool ReplaceExisting { get; set; }

        public string EnabledProtocols { get; set; }

        protected override string Action
        {
            get { return "create the application '" + AppName + "' of the web site '" + WebsiteName + "'"; }
        }
    }
}

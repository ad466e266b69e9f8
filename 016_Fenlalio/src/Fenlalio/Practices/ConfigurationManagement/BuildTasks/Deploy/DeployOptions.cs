/*
 * NAnt element that carries the switches of a deploy run, read from the attributes of the build
 * file's opts element. They cover which object kinds to deploy, the environment, machine and group
 * names, and the parallelism and error flags.
 */
using NAnt.Core;
using NAnt.Core.Attributes;

namespace Fenlalio.Practices.ConfigurationManagement.BuildTasks.Deploy
{
    public class DeployOptions : Element
    {

        /// <summary>
        /// Every attribute here is optional. An omitted boolean stays false and an omitted string
        /// stays null, so an object kind is deployed only when its flag is set.
        /// </summary>
        [TaskAttribute("librariesbinaries", Required = false)]
        public bool DeployLibrariesBinaries { get; set; }

        [TaskAttribute("projectsbinaries", Required = false)]
        public bool DeployProjectsBinaries { get; set; }

        [TaskAttribute("apppools", Required = false)]
        public bool DeployApplicationPools { get; set; }

        [TaskAttribute("websites", Required = false)]
        public bool DeployWebSites { get; set; }

        [TaskAttribute("folders", Required = false)]
        public bool DeployFolders { get; set; }

        [TaskAttribute("dbinstances", Required = false)]
        public bool DeployDataBaseInstances { get; set; }

        [TaskAttribute("vdirs", Required = false)]
        public bool DeployVirtualDirectories { get; set; }

        [TaskAttribute("winsvcs", Required = false)]
        public bool DeployWindowsServices { get; set; }

        [TaskAttribute("envname", Required = false)]
        public string EnvironmentName { get; set; }

        [TaskAttribute("machinesinparallel", Required = false)]
        public bool MachinesInParallel { get; set; }

        [TaskAttribute("objectsinparallel", Required = false)]
        public bool ObjectsInParallel { get; set; }

        [TaskAttribute("recreateiis", Required = false)]
        public bool RecreateIIS { get; set; }

        [TaskAttribute("overwritefiles", Required = false)]
        public bool OverwriteFiles { get; set; }

        [TaskAttribute("stoponfirsterror", Required = false)]
        public bool StopOnFirstError { get; set; }

        [TaskAttribute("groupname", Required = false)]
        public string DeployGroupName { get; set; }

        /// <summary>
        /// This property has no TaskAttribute, so the build file never sets it. It stays null
        /// unless code assigns it.
        /// </summary>
        public string DeployFolderGroup { get; set; }

        [TaskAttribute("machinename", Required = false)]
        public string MachineName { get; set; }

    }
}

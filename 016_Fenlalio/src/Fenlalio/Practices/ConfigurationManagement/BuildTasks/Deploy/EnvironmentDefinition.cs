/*
 * Builds the deploy view of one named environment by reading its settings through the Deployer's
 * EnvFuncs and the project properties. The constructor reads the environment's flags and
 * directories. It then creates Machine and Cluster objects from the child contexts under Machines
 * and Clusters. Last, it works out the local paths where projects and libraries binaries go. All
 * of this runs once, at construction, and the properties only return the stored values, so later
 * configuration changes are not seen. An unknown deploy method type stops construction with
 * NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Fenlalio.Practices.ConfigurationManagement.BuildTasks.Deploy
{
    public class EnvironmentDefinition : DeployableObject
    {
        private bool _isProjectsBinariesDeployEnabled;
        private bool _isLibrariesBinariesDeployEnabled;
        private string _projectsBinariesLocalPath;
        private string _projectsBinariesSourceFile;
        private string _librariesBinariesLocalPath;
        /// <summary>
        /// Both lists stay null, not empty, when the environment defines no such context, so
        /// callers of Machines and Clusters must check for null.
        /// </summary>
        private List<Machine> _machines;
        private List<Cluster> _clusters;
        private string _releaseToDeploy;
        private string _deployRootDir;
        private bool _isLocal;

        /// <summary>
        /// The base constructor runs first, so Name and Deployer are usable below. Settings here
        /// are looked up with an empty object name, whereas Machine passes its own name.
        /// </summary>
        public EnvironmentDefinition(string name, Deployer deployer) : base(name, deployer)
        {
            // Convert.ToBoolean returns false for a null string and throws FormatException for any
            // text other than true or false (in any case).
            _isLocal = Convert.ToBoolean(deployer.EnvFuncs.GetProperty(name, string.Empty, "IsLocal"));
            _releaseToDeploy = deployer.EnvFuncs.GetProperty(name, string.Empty, "ReleaseToDeploy");
            _deployRootDir = deployer.EnvFuncs.GetProperty(name, string.Empty, "DeployRootDir");

            // Machines are created before clusters, and both before the binaries paths. Each
            // Machine and Cluster receives this partly built environment.
            InitializeMachines();
            InitializeClusters();
            GetProjectsBinariesLocalPath();
            GetLibrariesBinariesLocalPath();
        }

        private void InitializeClusters()
        {
            if (Deployer.EnvFuncs.HasContext(Name, @"\Clusters"))
            {
                // The full names come back as one comma-separated string. For example, "Web,Db"
                // yields two clusters in that order, each built with this environment.
                string clustersNames = Deployer.EnvFuncs.GetChildContextsFullNames(Name, @"\Clusters");
                if (!string.IsNullOrEmpty(clustersNames))
                {
                    string[] machinesSplit = clustersNames.Split(new char[]{','});
                    if (machinesSplit.Length > 0)
                    {
                        _clusters = new List<Cluster>(machinesSplit.Length);
                        Cluster cluster;
                        foreach (var machineName in machinesSplit)
                        {
                            cluster = new Cluster(machineName, this, Deployer);
                            _clusters.Add(cluster);
                        }
                    }
                }
            }
        }

        private void InitializeMachines()
        {
            if (Deployer.EnvFuncs.HasContext(Name, @"\Machines"))
            {
                // Follows the same pattern as clusters: each comma-separated name becomes a
                // Machine bound directly to this environment, with no cluster.
                string machinesNames = Deployer.EnvFuncs.GetChildContextsFullNames(Name, @"\Machines");
                if (!string.IsNullOrEmpty(machinesNames))
                {
                    string[] machinesSplit = machinesNames.Split(new char[]{','});
                    if (machinesSplit.Length > 0)
                    {
                        _machines = new List<Machine>(machinesSplit.Length);
                        Machine machine;
                        foreach (var machineName in machinesSplit)
                        {
                            machine = new Machine(machineName, this, Deployer);
                            _machines.Add(machine);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets the enabled flag, the projects destination path and the source list file. When
        /// projects deploy is disabled, the path and the source file stay null.
        /// </summary>
        private void GetProjectsBinariesLocalPath()
        {
            _isProjectsBinariesDeployEnabled = Convert.ToBoolean(Deployer.EnvFuncs.GetProperty(Name, string.Empty, "BinariesDeploy.Projects.Enabled"));
            if (_isProjectsBinariesDeployEnabled)
            {
                string deployMethodName = Deployer.EnvFuncs.GetProperty(Name, string.Empty, "BinariesDeploy.Projects.Method.Type");
                // Only the two named method types are accepted. Any other value, including a
                // missing one, throws NotSupportedException and aborts construction.
                switch (deployMethodName)
                {
                    case "FolderCopyDeployMethod" :
                        {
                            _projectsBinariesLocalPath = Deployer.EnvFuncs.GetProperty(Name, string.Empty, "BinariesDeploy.Projects.Method.DestinationFolder");
                            break;
                        }
                    case "NetworkFolderCopyDeployMethod":
                        {
                            // Builds a drive-rooted path. For example, drive Z and folder Apps\Bin
                            // give Z:\Apps\Bin.
                            _projectsBinariesLocalPath = string.Format("{0}:\\{1}", 
                                                                        Deployer.EnvFuncs.GetProperty(Name, string.Empty, "BinariesDeploy.Projects.Method.NetworkDrive"), 
                                                                        Deployer.EnvFuncs.GetProperty(Name, string.Empty, "BinariesDeploy.Projects.Method.RelativeDestinationFolder"));
                            break;
                        }
                    default:
                        {
                            throw new NotSupportedException();
                        }
                }

                // The source file sits in the Temporary.Folder property and is named after the
                // environment. For example, environment Prod gives Prod_ProjectsBinaries.txt.
                _projectsBinariesSourceFile = Path.Combine(Deployer.Project.Properties["Temporary.Folder"], string.Format("{0}_ProjectsBinaries.txt", Name));
            }

            // This check runs only when projects deploy is enabled; otherwise the local path stays
            // null.
            if (_isProjectsBinariesDeployEnabled && Convert.ToBoolean(Deployer.EnvFuncs.GetProperty(Name, string.Empty, "BinariesDeploy.UseBuildID")))
            {
                // Appends the build ID as a subfolder. For example, path D:\Drop with Build.ID 42
                // gives D:\Drop\42.
                _projectsBinariesLocalPath = Path.Combine(_projectsBinariesLocalPath, Deployer.Project.Properties["Build.ID"]);
            }
        }

        /// <summary>
        /// Unlike projects, libraries always get a path. It is the configured destination when
        /// libraries deploy is enabled, and otherwise the project's Libraries.Folder property.
        /// </summary>
        private void GetLibrariesBinariesLocalPath()
        {
            _isLibrariesBinariesDeployEnabled = Convert.ToBoolean(Deployer.EnvFuncs.GetProperty(Name, string.Empty, "BinariesDeploy.Libraries.Enabled"));
            if (_isLibrariesBinariesDeployEnabled)
            {
                string deployMethodName = Deployer.EnvFuncs.GetProperty(Name, string.Empty, "BinariesDeploy.Libraries.Method.Type");
                switch (deployMethodName)
                {
                    case "FolderCopyDeployMethod":
                    {
                        _librariesBinariesLocalPath = Deployer.EnvFuncs.GetProperty(Name, string.Empty, "BinariesDeploy.Libraries.Method.DestinationFolder");
                        break;
                    }
                    case "NetworkFolderCopyDeployMethod":
                    {
                        _librariesBinariesLocalPath = string.Format("{0}:\\{1}",
                                                                    Deployer.EnvFuncs.GetProperty(Name, string.Empty, "BinariesDeploy.Libraries.Method.NetworkDrive"),
                                                                    Deployer.EnvFuncs.GetProperty(Name, string.Empty, "BinariesDeploy.Libraries.Method.RelativeDestinationFolder"));
                        break;
                    }
                    default:
                        {
                            throw new NotSupportedException();
                        }
                }
            }
            else
            {
                _librariesBinariesLocalPath = Deployer.Project.Properties["Libraries.Folder"];
            }

            // This build ID check is not gated by the enabled flag. The Libraries.Folder fallback
            // therefore also gets the build ID subfolder when UseBuildID is true.
            if (Convert.ToBoolean(Deployer.EnvFuncs.GetProperty(Name, string.Empty, "BinariesDeploy.UseBuildID")))
            {
                _librariesBinariesLocalPath = Path.Combine(_librariesBinariesLocalPath, Deployer.Project.Properties["Build.ID"]);
            }
        }

        public string DeployRootDir
        {
            get { return _deployRootDir; }
        }

        public bool IsLocal
        {
            get { return _isLocal; }
        }

        public string ReleaseToDeploy
        {
            get { return _releaseToDeploy; }
        }

        public List<Cluster> Clusters
        {
            get { return _clusters; }
        }

        public List<Machine> Machines
        {
            get { return _machines; }
        }

        public bool IsProjectsBinariesDeployEnabled
        {
            get { return _isProjectsBinariesDeployEnabled; }
        }

        public bool IsLibrariesBinariesDeployEnabled
        {
            get { return _isLibrariesBinariesDeployEnabled; }
        }   

        /// <summary>
        /// Returns the path of the ProjectsBinaries list file under Temporary.Folder, or null when
        /// projects deploy is disabled.
        /// </summary>
        public string ProjectsBinariesSourcePath
        {
            get { return _projectsBinariesSourceFile; }
        }

        public string ProjectsBinariesDeployLocalPath
        {
            get { return _projectsBinariesLocalPath; }
        }

        public string LibrariesBinariesDeployLocalPath
        {
            get { return _librariesBinariesLocalPath; }
        }
    }
}

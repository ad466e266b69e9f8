using System;
using System.IO;

namespace Fenlalio.Practices.ConfigurationManagement.BuildTasks.Deploy
{
    /// <summary>
    /// Deploys an object whose Source is ProjectReferenceDeploySource: the files of the project
    /// named by Source.ProjectName, taken from its base folder in the environment's release, are
    /// copied to the object's folder; then the project's binaries (when its CreateSymLinks is true)
    /// and the object's listed dependencies are linked there, and the project's envride files are
    /// applied for the environment.
    /// </summary>
    public class ProjectReferenceSourceDeployer
    {
        private Deployer _deployer;

        public ProjectReferenceSourceDeployer(Deployer deployer)
        {
            _deployer = deployer;
        }

        /// <summary>
        /// virtualDirPath is the directory's Path, or the project's base folder when Path is empty.
        /// </summary>
        public void VirtualDirectory(Machine machine, string virtualDirName, string virtualDirPath, DeployOptions opts)
        {
            Deploy(machine, virtualDirName, virtualDirPath, opts);
        }

        public void WindowsService(Machine machine, string windowsService, DeployOptions opts)
        {
            Deploy(machine, windowsService, _deployer.EnvFuncs.GetProperty(machine.Environment.Name, windowsService, "Path"), opts);
        }

        private void Deploy(Machine machine, string objName, string path, DeployOptions opts)
        {
            string envName = machine.Environment.Name;
            string projName = _deployer.EnvFuncs.GetProperty(envName, objName, "Source.ProjectName");
            string sourceFolder = _deployer.ProjFuncs.GetBaseFolder(projName, machine.Environment.ReleaseToDeploy);

            // Network copies go to the share of the object's Method settings (or the machine's
            // administrative share); any other method copies to the path as it is.
            string destinationFolder = path;
            if (_deployer.EnvFuncs.GetProperty(envName, objName, "Method.Type") == "NetworkFolderCopyDeployMethod")
            {
                destinationFolder = _deployer.GetDestinationPathFromNetworkFolderCopy(machine, objName, path);
            }

            // The same build artefacts as for a folder source are left out.
            _deployer.CopyDirectories(sourceFolder, destinationFolder, new string[] { "**/*" },
                new string[] { @"**(gencode)**", "**/*.cs", "**/*.csproj*", "**/*StyleCop*", "obj/**" }, opts, machine);

            if (Convert.ToBoolean(_deployer.ProjFuncs.GetProperty(projName, "CreateSymLinks")))
            {
                _deployer.CreateSymLinks(machine, projName, destinationFolder);
            }
            _deployer.CreateDependenciesSymLinks(machine, objName, projName, destinationFolder);

            // The envride files are read with the object's host stack as property container.
            _deployer.EnvRide(destinationFolder, objName, _deployer.EnvFuncs.GetHostStackName(envName, objName, true));
        }
    }
}

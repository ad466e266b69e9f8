/*
 * Drives the deployment of one configured environment onto its machines and records each unit of
 * work as a DeployStep in the shared DeployExecution.Current list. Deploy calls SetUp on each
 * machine's management service, then runs a first phase (binaries, folders, application pools, web
 * sites, virtual directories, Windows services), then a summary that throws on any failed step,
 * then a second phase for databases, and always calls TearDown last. ExecuteActionOnAllMachines
 * spreads each action over machines and DeployMachineObjects spreads it over a machine's
 * configured objects; either may run in parallel, while GetDeployStep and DeployStep decide
 * whether a step runs and record its error and time. The step list is saved to a file named from
 * Build.ID, and StartNewDeploy or RetryDeploy must set the current execution before any step is
 * looked up. Status checks, service start and stop, symbolic links and file copying use the same
 * environment, application and project lookups.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;

using NAnt.Core.Tasks;
using NAnt.Core.Types;
using System.Windows.Forms;
using System.Xml.Serialization;
using Fenlalio.Practices.ConfigurationManagement.BuildTasks.PropertiesManagement;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.DirectoryServices;
using System.Collections;
using System.ServiceModel;

namespace Fenlalio.Practices.ConfigurationManagement.BuildTasks.Deploy
{
    /// <summary>
    /// Holds the NAnt project and the three configuration lookup objects, and passes itself to
    /// EnvironmentDefinition and ProjectReferenceSourceDeployer so they can reach the same project
    /// and lookups. Most methods read configuration through EnvFuncs using context names that are
    /// backslash-separated paths, for example a machine's Name followed by "\AppPools\" and a pool
    /// name.
    /// </summary>
    public class Deployer
    {
        #region Deployer Singleton

        /// <summary>
        /// Stays null until InitializeInstance runs; nothing shown here ever sets it back to null,
        /// so one process gets one shared instance.
        /// </summary>
        private static Deployer _instance;
        /// <summary>
        /// Throws InvalidOperationException instead of creating an instance on first use, because
        /// building a Deployer needs the NAnt project and the function objects, which only
        /// InitializeInstance receives.
        /// </summary>
        public static Deployer Instance
        {
            get
            {
                if (_instance == null)
                    throw new InvalidOperationException("The deployer instance was not initialized!");

                return _instance;
            }
        }

        /// <summary>
        /// May be called only once: a second call throws InvalidOperationException even with the
        /// same arguments. Instance throws until this has run.
        /// </summary>
        public static void InitializeInstance(NAnt.Core.Project proj, EnvironmentsFunctions envFuncs,
            ApplicationsFunctions appFuncs, ProjectsFunctions projFuncs)
        {
            if (_instance != null)
                throw new InvalidOperationException("The deployer instance was already initialized!");

            _instance = new Deployer(proj, envFuncs, appFuncs, projFuncs);
        }

        #endregion

        #region Fields

        /// <summary>
        /// The NAnt project is both the logger and a shared key/value store. Steps talk to each
        /// other and to NAnt targets through its Properties (for example BuildVersion, SchemaSource
        /// and PropMan.EnvChildCtxName), and Project.Execute runs named targets.
        /// </summary>
        NAnt.Core.Project _proj;
        /// <summary>
        /// Environment configuration lookup: HasContext, HasProperty, GetProperty and
        /// GetChildContextsFullNames are called with the environment name and a context path. Child
        /// context names come back as one comma-separated string.
        /// </summary>
        EnvironmentsFunctions _envFuncs;
        ApplicationsFunctions _appFuncs;
        ProjectsFunctions _projFuncs;
        /// <summary>
        /// Created in the constructor with this Deployer, and used by the
        /// ProjectReferenceDeploySource branches of virtual directory and Windows service
        /// deployment.
        /// </summary>
        ProjectReferenceSourceDeployer _projRefDeployer;

        #endregion

        #region Properties

        public NAnt.Core.Project Project
        {
            get { return _proj; }
        }

        public EnvironmentsFunctions EnvFuncs
        {
            get { return _envFuncs; }
        }

        public ApplicationsFunctions AppFuncs
        {
            get { return _appFuncs; }
        }

        public ProjectsFunctions ProjFuncs
        {
            get { return _projFuncs; }
        }

        #endregion

        #region Constructors/Destructors
        /// <summary>
        /// Public, so an instance can also be built without going through InitializeInstance; only
        /// InitializeInstance makes it reachable through Instance.
        /// </summary>
        public Deployer(NAnt.Core.Project proj, EnvironmentsFunctions envFuncs, ApplicationsFunctions appFuncs,
            ProjectsFunctions projFuncs)
        {
            _proj = proj;
            _envFuncs = envFuncs;
            _appFuncs = appFuncs;
            _projFuncs = projFuncs;

            // The BUILD_NUMBER environment variable wins when it is set and not empty; otherwise
            // BuildVersion is the literal "Standalone". For example, BUILD_NUMBER=412 gives
            // BuildVersion "412", and an unset or empty variable gives "Standalone".
            string buildNumber = "Standalone";
            if (!string.IsNullOrEmpty(Environment.GetEnvironmentVariable("BUILD_NUMBER"))) {
                buildNumber = Environment.GetEnvironmentVariable("BUILD_NUMBER");
            }

            proj.Properties["BuildVersion"] = buildNumber;

            // Created last, after every field is assigned, because it receives this instance and
            // may read its properties.
            _projRefDeployer = new ProjectReferenceSourceDeployer(this);
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// The order is fixed: SetUp on every machine, phase one, summary, phase two, then TearDown
        /// in the finally block. ShowDeploySummary throws a BuildException when any executed step
        /// failed, so database deployment in phase two is skipped after a failed first phase, and
        /// TearDown still runs. SetUp runs before the try block, so an exception during SetUp
        /// leaves the method without reaching TearDown.
        /// </summary>
        public void Deploy(DeployOptions opts)
        {
            // The environment definition is built from the requested environment name and gives
            // the machine and cluster lists that every ExecuteActionOnAllMachines call below
            // filters.
            EnvironmentDefinition env = new EnvironmentDefinition(opts.EnvironmentName, this);
            

            ExecuteActionOnAllMachines(env, opts, InitializeWebManager);

            try
            {
                DeployFirstPhase(opts, env);
                ShowDeploySummary();
                DeploySecondPhase(opts, env);
            }
            finally
            {
                ExecuteActionOnAllMachines(env, opts, FinalizeWebManager);
            }
        }

        /// <summary>
        /// Runs each enabled kind of object in a fixed order, each over all machines. The finally
        /// block saves the step list even when a step throws (for example with StopOnFirstError),
        /// so the file shows how far the deploy got.
        /// </summary>
        private void DeployFirstPhase(DeployOptions opts, EnvironmentDefinition env)
        {
            try
            {
                // An unknown deploy group is rejected before any work starts. For group "Web", the
                // environment must have a property named "DeployGroups.Web"; otherwise an
                // ArgumentException names the group and the environment.
                if (!string.IsNullOrEmpty(opts.DeployGroupName))
                {
                    if (!EnvFuncs.HasProperty(env.Name, "DeployGroups." + opts.DeployGroupName))
                        throw new ArgumentException(string.Format("The deploy group named \"" + opts.DeployGroupName +
                            "\" does not exist in Environment \"" + env.Name + "\"!"));
                }

                // The list of project binaries is written before any machine work, because
                // DeployProjectsBinaries later copies exactly the paths in this file.
                if (opts.DeployProjectsBinaries)
                {
                    CreateProjectsBinariesFile(env);
                }

                if (opts.DeployFolders)
                {
                    // DeployFoldersBefore limits this pass to folders whose Group is
                    // "BeforeDeploy"; folders in the "AfterDeploy" group are handled in phase two,
                    // after the databases exist.
                    ExecuteActionOnAllMachines(env, opts, DeployFoldersBefore);
                }

                if (opts.DeployLibrariesBinaries)
                {
                    ExecuteActionOnAllMachines(env, opts, DeployLibrariesBinaries);
                }

                if (opts.DeployProjectsBinaries)
                {
                    ExecuteActionOnAllMachines(env, opts, DeployProjectsBinaries);
                }

                if (opts.DeployApplicationPools)
                {
                    // Application pools come before web sites and virtual directories, whose
                    // create tasks are given an application pool FullName.
                    ExecuteActionOnAllMachines(env, opts, DeployApplicationPools);
                }

                if (opts.DeployWebSites)
                {
                    ExecuteActionOnAllMachines(env, opts, DeployWebSites);
                }

                if (opts.DeployVirtualDirectories)
                {
                    ExecuteActionOnAllMachines(env, opts, DeployVirtualDirectories);
                }

                if (opts.DeployWindowsServices)
                {
                    // Windows services come last in phase one. Each service is stopped and deleted
                    // before its files are copied.
                    ExecuteActionOnAllMachines(env, opts, DeployWindowsServices);
                }
            }
            finally
            {
                SaveDeploy();
            }
        }

        /// <summary>
        /// Only machines with UseSCMApps get a management client. The client uses a plain
        /// BasicHttpBinding to the machine's WebManagerServiceUrl and is disposed right after
        /// SetUp, so each call opens its own connection.
        /// </summary>
        private void InitializeWebManager(DeployOptions deploy, Machine machine)
        {
            if (machine.UseSCMApps)
            {
                using (ManagementClient client = new ManagementClient(new BasicHttpBinding(), new EndpointAddress(machine.WebManagerServiceUrl)))
                {
                    Project.Log(NAnt.Core.Level.Info, "Calling SetUp on machine {0}...", machine.Name);
                    client.SetUp();
                }
            }
        }

        /// <summary>
        /// Counterpart of InitializeWebManager. It runs from the finally block of Deploy, so
        /// TearDown is attempted for every SCM machine after SetUp succeeded, whether or not the
        /// deploy failed.
        /// </summary>
        private void FinalizeWebManager(DeployOptions deploy, Machine machine)
        {
            if (machine.UseSCMApps)
            {
                using (ManagementClient client = new ManagementClient(new BasicHttpBinding(), new EndpointAddress(machine.WebManagerServiceUrl)))
                {
                    Project.Log(NAnt.Core.Level.Info, "Calling TearDown on machine {0}...", machine.Name);
                    client.TearDown();
                }
            }
        }

        /// <summary>
        /// Does nothing unless DeployDataBaseInstances is set; in that case the "AfterDeploy"
        /// folders are also deployed here instead of in phase one.
        /// </summary>
        private void DeploySecondPhase(DeployOptions opts, EnvironmentDefinition env)
        {
            if (opts.DeployDataBaseInstances)
            {
                try
                {
                    // Objects and machines are forced to run one after another here because
                    // DeployDataBaseInstances sets the shared project properties SchemaSource and
                    // PropMan.EnvChildCtxName for each schema source. Running in parallel would
                    // let one step read another step's values. The caller's settings are put back in
                    // the finally block.
                    bool oldInParallel = opts.ObjectsInParallel;
                    bool oldMachinesInParallel = opts.MachinesInParallel;
                    opts.ObjectsInParallel = false;
                    opts.MachinesInParallel = false;
                    try
                    {
                        ExecuteActionOnAllMachines(env, opts, DeployDataBaseInstances);
                    }
                    finally
                    {
                        opts.ObjectsInParallel = oldInParallel;
                        opts.MachinesInParallel = oldMachinesInParallel;
                    }

                    // Runs only if the database pass returned normally. DeployDataBaseInstances
                    // throws through ShowDeploySummary when any step failed, and then these
                    // folders are not copied.
                    if (opts.DeployFolders)
                    {
                        // Deploy folders to be copied after creation on DBs
                        ExecuteActionOnAllMachines(env, opts, DeployFoldersAfter);
                    }
                }
                finally
                {
                    // The step list is saved whether the database pass succeeded or threw,
                    // matching the save at the end of phase one.
                    SaveDeploy();
                }
            }
        }

        /// <summary>
        /// Writes one absolute file path per line to env.ProjectsBinariesSourcePath: the assembly
        /// and the PDB of every C# project whose CreateSymLinks property is true. When the
        /// environment has project-binaries deployment disabled, the method writes nothing and
        /// leaves any existing file untouched.
        /// </summary>
        private void CreateProjectsBinariesFile(EnvironmentDefinition env)
        {
            // Convert.ToBoolean turns a missing (null) property into false, and any text other
            // than "true" or "false" (any case) into a FormatException.
            bool deployExternalApp = Convert.ToBoolean(Project.Properties["Deploy.ExternalApplication"]);
            if (env.IsProjectsBinariesDeployEnabled)
            {
                // Application names come from the "Applications" property of the "ALL" context,
                // split on commas. Entries are not trimmed, so "A, B" yields " B".
                string[] apps = AppFuncs.GetProperty("ALL", "Applications").Split(',');
                // StreamWriter truncates any earlier file, so the list always reflects only this
                // run.
                using (StreamWriter fileWriter = new StreamWriter(env.ProjectsBinariesSourcePath))
                {
                    foreach (string app in apps)
                    {
                        // The applications named "Portable" and "AnyTester" are left out unless
                        // the Deploy.ExternalApplication property is true.
                        if (!deployExternalApp && (app == "Portable" || app == "AnyTester"))
                            continue;

                        string csharpProjsStr = AppFuncs.GetProperty(app, "CSharpProjects");
                        if (!string.IsNullOrEmpty(csharpProjsStr))
                        {
                            string[] csharpProjs = csharpProjsStr.Split(',');

                            foreach (string csProj in csharpProjs)
                            {
                                if (Convert.ToBoolean(ProjFuncs.GetProperty(csProj, "CreateSymLinks")))
                                {
                                    // ProjFuncs.Combine gives the project's output folder path.
                                    // For example, if that path is C:\b\Core\bin and the file
                                    // names are Core.dll and Core.pdb, the lines
                                    // C:\b\Core\bin\Core.dll and C:\b\Core\bin\Core.pdb are
                                    // written.
                                    string outputFolderPath = ProjFuncs.Combine(csProj, "OutputFolder.Name");
                                    fileWriter.WriteLine(Path.Combine(outputFolderPath, ProjFuncs.GetProperty(csProj, "AssemblyFile.Name")));
                                    fileWriter.WriteLine(Path.Combine(outputFolderPath, ProjFuncs.GetProperty(csProj, "PDBFile.Name")));
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Public entry point shared by Deploy, its phases and the service start/stop commands.
        /// With MachinesInParallel, Parallel.ForEach runs machines concurrently and reports
        /// failures as an AggregateException once running iterations end. Sequentially, the first
        /// exception stops the remaining machines.
        /// </summary>
        public void ExecuteActionOnAllMachines(EnvironmentDefinition env, DeployOptions opts,
            Action<DeployOptions, Machine> action)
        {
            List<Machine> allMachines;
            allMachines = GetAllMachines(env, opts);

            if (opts.MachinesInParallel)
            {
                Parallel.ForEach(allMachines, (machine) =>
                {
                    ExecutionActionOnMachine(machine, opts, action);
                });
            }
            else
            {
                foreach (Machine machine in allMachines)
                {
                    ExecutionActionOnMachine(machine, opts, action);
                }
            }
        }

        /// <summary>
        /// Returns the environment's own machines followed by the machines of every cluster,
        /// optionally narrowed to one machine. opts is null when called from GetEnvironmentStatus,
        /// which always checks every machine. With no machines and no clusters, the list is empty.
        /// </summary>
        private static List<Machine> GetAllMachines(EnvironmentDefinition env, DeployOptions opts = null)
        {
            List<Machine> allMachines = new List<Machine>();

            // Machine names are full context paths, so the short name from opts is expanded before
            // comparing. For environment "QA" and MachineName "W1", the path compared is
            // "QA\Machines\W1".
            string machineNameToDeploy = (opts != null) ? opts.MachineName : null;
            string machinePath = null;
            if (env.Machines != null)
            {
                if (!string.IsNullOrEmpty(machineNameToDeploy))
                {
                    machinePath = string.Format("{0}\\Machines\\{1}", env.Name, machineNameToDeploy);
                }

                //
                // add machines from the environment
                //
                foreach (Machine machine in env.Machines)
                {
                    // The comparison is an exact, case-sensitive string match; with no machine
                    // requested, machinePath stays null and every machine is added.
                    if (string.IsNullOrEmpty(machinePath) || machine.Name.Equals(machinePath))
                    {
                        allMachines.Add(machine);
                    }
                }
            }

            //
            // add machines from the clusters
            //
            if (env.Clusters != null)
            {
                foreach (Cluster cluster in env.Clusters)
                {
                    if (cluster.Machines != null)
                    {
                        if (!string.IsNullOrEmpty(machineNameToDeploy))
                        {
                            // Cluster machines use a different path. For cluster "C1", the path is
                            // "QA\Clusters\C1\Machines\W1", so a requested name can match in
                            // several clusters and every match is added.
                            machinePath = string.Format("{0}\\Clusters\\{1}\\Machines\\{2}", env.Name, cluster.Name, machineNameToDeploy);
                        }

                        foreach (Machine machine in cluster.Machines)
                        {
                            // add if no machine specific was specified or if this is the one
                            if (string.IsNullOrEmpty(machinePath) || machine.Name.Equals(machinePath))
                            {
                                allMachines.Add(machine);
                            }
                        }
                    }
                }
            }
            return allMachines;
        }

        /// <summary>
        /// Logs in with the machine's credentials, if any, before the action. The using block
        /// disposes the credentials after every action, including when the action throws; a null
        /// Credentials is allowed in a using statement.
        /// </summary>
        public void ExecutionActionOnMachine(Machine machine, DeployOptions opts, Action<DeployOptions, Machine> action)
        {
            using (machine.Credentials)
            {
                if (machine.Credentials != null)
                {
                    machine.Credentials.Login();
                }

                action(opts, machine);
            }
        }

        /// <summary>
        /// Shorthand for the full overload with no before action, no after action and no per-step
        /// condition.
        /// </summary>
        public void DeployMachineObjects(Machine machine, DeployOptions opts, string objTypeName,
            string childObjTypeName, Action<DeployOptions, Machine, DeployStep> action)
        {
            DeployMachineObjects(machine, opts, objTypeName, childObjTypeName, action, null, null, null);
        }

        /// <summary>
        /// Turns each configured object into a DeployStep and runs the action on the steps that
        /// should execute. Deploy groups are honoured, and the step type used for group membership
        /// is childObjTypeName when given, else objTypeName. beforeAction and afterAction see the
        /// whole filtered set, as the virtual directory pool stop and start do.
        /// </summary>
        public void DeployMachineObjects(Machine machine, DeployOptions opts, string objTypeName,
            string childObjTypeName, Action<DeployOptions, Machine, DeployStep> action,
            Action<DeployOptions, Machine, IEnumerable<DeployStep>> beforeAction, Action<DeployOptions, Machine, IEnumerable<DeployStep>> afterAction,
            Func<DeployOptions, Machine, DeployStep, bool> shouldExecute)
        {
            List<string> objs = GetObjects(machine, objTypeName, childObjTypeName);
            if (objs != null && objs.Count > 0)
            {
                // steps is a lazy LINQ query, so it runs again, and calls GetDeployStep again,
                // each time beforeAction, the loop and afterAction enumerate it. Existing
                // error-free steps come back as the same objects. A step that DeployStep removed
                // from the list is created again as a new step.
                IEnumerable<DeployStep> steps = objs.Select((x) =>
                {
                    return GetDeployStep(x, (string.IsNullOrEmpty(childObjTypeName)) ?
                                                                objTypeName : childObjTypeName, machine, true, opts);
                }).Where((x) => { return x.ShouldExecute; });

                Project.Log(NAnt.Core.Level.Info, "Deploying {0} from machine {1}...",
                    (string.IsNullOrEmpty(childObjTypeName)) ? objTypeName : childObjTypeName, machine.Name);

                if (beforeAction != null)
                {
                    beforeAction(opts, machine, steps);
                }

                // With ObjectsInParallel, steps of one machine run concurrently; DeployStep stores
                // errors per step and rethrows only when StopOnFirstError is set.
                if (opts.ObjectsInParallel)
                {
                    System.Threading.Tasks.Parallel.ForEach(steps, (step) =>
                    {
                        DeployStep(opts, machine, step, action, shouldExecute);
                    });
                }
                else
                {
                    foreach (DeployStep step in steps)
                    {
                        DeployStep(opts, machine, step, action, shouldExecute);
                    }
                }

                if (afterAction != null)
                {
                    afterAction(opts, machine, steps);
                }
            }
        }

        /// <summary>
        /// Reads the comma-separated child contexts under machine.Name plus "\" plus objTypeName,
        /// and returns null when that context does not exist or has no children. With
        /// childObjTypeName, the list becomes the grandchildren instead: for "WebSites" and
        /// "VirtualDirectories" it holds every virtual directory of every web site on the machine.
        /// It can be empty but not null when no object has that child context.
        /// </summary>
        private List<string> GetObjects(Machine machine, string objTypeName, string childObjTypeName)
        {
            string objTypeNameInConfigMgrWeb = "\\" + objTypeName;
            List<string> objs = null;
            if (_envFuncs.HasContext(machine.Environment.Name, machine.Name, objTypeNameInConfigMgrWeb))
            {
                string objectsStr = _envFuncs.GetChildContextsFullNames(machine.Environment.Name,
                    machine.Name + objTypeNameInConfigMgrWeb);

                if (!string.IsNullOrEmpty(objectsStr))
                {
                    objs = new List<string>(objectsStr.Split(','));
                }
            }

            if(objs != null && objs.Count > 0 && ((!string.IsNullOrEmpty(childObjTypeName))))
            {
                // The list is copied before being cleared, because it is refilled from the copy;
                // objects without the child context add nothing.
                List<string> objsCopy = new List<string>(objs);
                objs.Clear();

                objTypeNameInConfigMgrWeb = "\\" + childObjTypeName;
                foreach (string obj in objsCopy)
                {
                    if (_envFuncs.HasContext(machine.Environment.Name, obj, objTypeNameInConfigMgrWeb))
                    {
                        string objectsStr = _envFuncs.GetChildContextsFullNames(machine.Environment.Name,
                            obj + objTypeNameInConfigMgrWeb);
                        if (!string.IsNullOrEmpty(objectsStr))
                        {
                            objs.AddRange(objectsStr.Split(','));
                        }
                    }
                }
            }

            return objs;
        }

        /// <summary>
        /// Same lookup as GetObjects, except that first-level objects whose ShouldStart property is
        /// exactly "false" (case-sensitive) are dropped, so the status check does not report
        /// services that are not meant to run.
        /// </summary>
        private List<string> GetObjectsForEnvStatus(Machine machine, string objTypeName, string childObjTypeName)
        {
            string objTypeNameInConfigMgrWeb = "\\" + objTypeName;
            List<string> objs = null;
            if (_envFuncs.HasContext(machine.Environment.Name, machine.Name, objTypeNameInConfigMgrWeb))
            {
                string objectsStr = _envFuncs.GetChildContextsFullNames(machine.Environment.Name,
                    machine.Name + objTypeNameInConfigMgrWeb);

                if (!string.IsNullOrEmpty(objectsStr))
                {
                    objs = new List<string>(objectsStr.Split(','));
                    // Iterates over a copy because removing from objs while enumerating it would
                    // throw InvalidOperationException.
                    List<string> objsCopy = new List<string>(objs);

                    // skipping services that should not start besauce they will fail
                    foreach (string obj in objsCopy)
                    {
                        if (_envFuncs.HasProperty(machine.Environment.Name, obj, "ShouldStart") &&
                            _envFuncs.GetProperty(machine.Environment.Name, obj, "ShouldStart").Equals("false"))
                        {
                            objs.Remove(obj);
                        }
                    }
                }
            }

            if (objs != null && objs.Count > 0 && ((!string.IsNullOrEmpty(childObjTypeName))))
            {
                List<string> objsCopy = new List<string>(objs);
                objs.Clear();

                objTypeNameInConfigMgrWeb = "\\" + childObjTypeName;
                foreach (string obj in objsCopy)
                {
                    if (_envFuncs.HasContext(machine.Environment.Name, obj, objTypeNameInConfigMgrWeb))
                    {
                        string objectsStr = _envFuncs.GetChildContextsFullNames(machine.Environment.Name,
                            obj + objTypeNameInConfigMgrWeb);
                        if (!string.IsNullOrEmpty(objectsStr))
                        {
                            objs.AddRange(objectsStr.Split(','));
                        }
                    }
                }
            }

            return objs;
        }

        /// <summary>
        /// The step name defaults to the object name, so each configured object has one step per
        /// execution.
        /// </summary>
        public DeployStep GetDeployStep(string objName, string objTypeName, Machine machine, bool supportDeployGroups,
            DeployOptions opts)
        {
            return GetDeployStep(objName, objTypeName, null, machine, supportDeployGroups, opts);
        }

        /// <summary>
        /// Finds the step with this name in DeployExecution.Current.Steps, or adds a new one with
        /// FirstExecution set. SingleOrDefault throws if two steps share a name. ShouldExecute is
        /// worked out again only for a new step or for a step that still carries an Error; a known
        /// step without an error is returned as it is.
        /// </summary>
        public DeployStep GetDeployStep(string objName, string objTypeName, string stepName, Machine machine, bool supportDeployGroups,
            DeployOptions opts)
        {
            DeployStep step = null;
            if (stepName == null) stepName = objName;

            //
            // informing of the first step execute to the first time we are retrieving the StepExecution
            //
            lock (DeployExecution.Current.Steps)
            {
                // The shared list is locked because machines and objects may run in parallel.
                // DeployExecution.Current must already be set by StartNewDeploy or RetryDeploy.
                step = DeployExecution.Current.Steps.SingleOrDefault(x => x.StepName == stepName);
            }
            bool firstStepExecute = (step == null);

            if (firstStepExecute)
            {
                step = new DeployStep();
                step.ObjectName = objName;
                step.StepName = stepName;
                step.FirstExecution = true;
                lock (DeployExecution.Current.Steps)
                {
                    DeployExecution.Current.Steps.Add(step);
                }
            }

            if (firstStepExecute || !string.IsNullOrEmpty(step.Error))
            {
                //
                // DeployGroups are only supported if the object is deployed separately
                //
                try
                {
                    // supportDeployGroups is false for machine-level steps such as binaries and
                    // pool stop/start, so only per-object steps can be marked
                    // DeployOnlyInDeployGroups.
                    bool deployGroupObject = (supportDeployGroups && Convert.ToBoolean(_envFuncs.GetProperty(
                            machine.Environment.Name, objName, "DeployOnlyInDeployGroups")));

                    // With no group requested, the step runs unless its object is marked
                    // group-only. With a group requested, it runs only if IsInGroup finds it, and
                    // this applies even to steps with supportDeployGroups false.
                    if ((string.IsNullOrEmpty(opts.DeployGroupName) && !deployGroupObject) ||
                        (!string.IsNullOrEmpty(opts.DeployGroupName) && IsInGroup(machine, objName, objTypeName, opts.DeployGroupName)))
                    {
                        // Deploy.StepName, when set, narrows the run to one step name. For
                        // example, "QA\Machines\W1\LibrariesBinaries" allows only the libraries
                        // copy on that machine.
                        string stepToExecute = Project.Properties["Deploy.StepName"];
                        if (string.IsNullOrEmpty(stepToExecute) || (stepName == stepToExecute))
                        {
                            step.ShouldExecute = true;
                        }
                    }
                }
                catch (Exception e)
                {
                    // A configuration lookup failure does not stop the deploy: the step keeps the
                    // error text and ShouldExecute false. ShowDeploySummary counts only steps with
                    // ShouldExecute, so this step is not listed among the failed steps.
                    Project.Log(NAnt.Core.Level.Warning, "Error getting deploy step for object <{0}>. This step will be market to NOT-EXECUTE. {1}",
                        step.ObjectName, e.ToString());

                    step.Error = e.GetAllMessagesAndStackTrace();
                    step.ShouldExecute = false;
                }
            }

            return step;
        }

        /// <summary>
        /// The group is an environment-level property (context "") holding comma-separated
        /// "Type:ObjectName" entries, with Type in the singular form from ConvertObjTypeName. For
        /// type "AppPools" and object "QA\Machines\W1\AppPools\P1", the entry must be
        /// "ApplicationPool:QA\Machines\W1\AppPools\P1", matched exactly with no trimming.
        /// </summary>
        private bool IsInGroup(Machine machine, string objName, string objTypeName, string groupName)
        {
            string groupProperty = "DeployGroups." + groupName;
            string[] groupMembers = EnvFuncs.GetProperty(machine.Environment.Name, "", groupProperty).Split(',');

            return groupMembers.Contains(ConvertObjTypeName(objTypeName) + ":" + objName);
        }

        /// <summary>
        /// Maps plural context type names to the singular form used in deploy group entries. Any
        /// other name, such as "Folders", is returned unchanged, and a null name falls to the
        /// default case and stays null, which gives entries of the form ":ObjectName".
        /// </summary>
        private string ConvertObjTypeName(string objTypeName)
        {
            // try to convert
            string converted = null;
            switch (objTypeName)
            {
                case "AppPools":
                    converted = "ApplicationPool";
                    break;
                case "VirtualDirectories":
                    converted = "VirtualDirectory";
                    break;
                case "WindowsServices":
                    converted = "WindowsService";
                    break;
                case "DataBases":
                    converted = "DataBase";
                    break;
                case "WebSites":
                    converted = "WebSite";
                    break;
                default:
                    converted = objTypeName;
                    break;
            }

            return converted;
        }

        /// <summary>
        /// Runs one step and records its outcome instead of throwing, unless StopOnFirstError is
        /// set; in that case the exception propagates without setting step.Error. A step with
        /// ShouldExecute false is left untouched. Exceptions from the shouldExecute callback are
        /// handled the same way as exceptions from the action.
        /// </summary>
        public void DeployStep(DeployOptions opts, Machine machine, DeployStep step, Action<DeployOptions, Machine, DeployStep> action,
            Func<DeployOptions, Machine, DeployStep, bool> shouldExecute)
        {
            Stopwatch sw = null;
            try
            {
                if (step.ShouldExecute)
                {
                    //
                    // let previous steps fail if it is a firs execution (to keep moving with deploys) or if step was already not successful (real fail to retry later)
                    //
                    if (shouldExecute == null || shouldExecute(opts, machine, step))
                    {
                        // Timing starts only when the action really runs, so steps skipped by the
                        // condition keep their previous EllapsedTime.
                        sw = new Stopwatch();
                        sw.Start();

                        Project.Log(NAnt.Core.Level.Info, "Executing deploy step: {0}", step.StepName);
                        action(opts, machine, step);

                        // Clearing Error on success lets a step that failed in an earlier run
                        // count as succeeded after a retry.
                        step.Error = null;
                    }
                    //
                    // if the step will not execute we are removing it so it will be marked as succeded at the end of the deploy
                    //
                    else
                    {
                        lock(DeployExecution.Current.Steps)
                        {
                            // A declined step leaves the list, so it appears in no count. The
                            // folder passes need this: a folder declined in the "BeforeDeploy"
                            // pass is created again as a new step and judged afresh in the
                            // "AfterDeploy" pass.
                            DeployExecution.Current.Steps.Remove(step);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // fail depending on opts
                if (opts.StopOnFirstError)
                    throw;

                // GetAllMessagesAndStackTrace is stored as text so the error survives XML
                // serialization in SaveDeploy and shows in ShowDeploySummary.
                step.Error = e.GetAllMessagesAndStackTrace();
            }
            finally
            {
                if (sw != null)
                {
                    sw.Stop();
                    // Recorded in finally, so failed steps also carry the time spent before the
                    // exception.
                    step.EllapsedTime = sw.Elapsed;
                }
            }
        }

        /// <summary>
        /// Logs the failed steps with their errors, then the totals, and throws a BuildException
        /// when at least one executed step has an Error. That exception stops Deploy before phase
        /// two and stops DeployDataBaseInstances before loading data. The queries are lazy and read
        /// the list without the lock, so the method is only called after the parallel work it
        /// summarises has finished.
        /// </summary>
        public void ShowDeploySummary()
        {
            IEnumerable<DeployStep> executedSteps = DeployExecution.Current.Steps.Where((x) => { return x.ShouldExecute; });
            IEnumerable<DeployStep> successfulSteps = executedSteps.Where((x) => { return x.Error == null; });
            IEnumerable<DeployStep> failedSteps = executedSteps.Where((x) => { return x.Error != null; });

            Project.Log(NAnt.Core.Level.Info, "#### Deploy Summay ####");

            // Only steps with ShouldExecute true are counted as executed; steps that were never
            // meant to run still count in the total.
            if (failedSteps.FirstOrDefault() != null)
            {
                Project.Log(NAnt.Core.Level.Info, "Showing list of {0} failed steps:", failedSteps.Count());

                int failedStepNum = 1;
                foreach (DeployStep step in failedSteps)
                {
                    Project.Log(NAnt.Core.Level.Info, "{0} - {1}", failedStepNum, step.ObjectName);
                    Project.Log(NAnt.Core.Level.Error, step.Error);

                    failedStepNum++;
                }
            }

            Project.Log(NAnt.Core.Level.Info, "Total steps: {0}", DeployExecution.Current.Steps.Count());
            Project.Log(NAnt.Core.Level.Info, "Executed steps: {0}", executedSteps.Count());
            if (successfulSteps.FirstOrDefault() != null) Project.Log(NAnt.Core.Level.Info, "Succeeded steps: {0}", successfulSteps.Count());
            if (failedSteps.FirstOrDefault() != null) Project.Log(NAnt.Core.Level.Info, "Failed steps: {0}", failedSteps.Count());

            if (failedSteps.FirstOrDefault() != null)
            {
                throw new NAnt.Core.BuildException("There are failed deploy steps!!! Check log.");
            }
        }

        /// <summary>
        /// Overwrites the execution file with an XML copy of DeployExecution.Current. With
        /// Deploy.ExecutionsFolder "D:\exec" and Build.ID "1234", the file is
        /// "D:\exec\1234.deploy".
        /// </summary>
        public void SaveDeploy()
        {
            using (FileStream execWriter = new FileStream(GetDeployExecutionFilePath(), FileMode.Create))
            {
                var serializer = new XmlSerializer(typeof(DeployExecution));
                serializer.Serialize(execWriter, DeployExecution.Current);
            }
        }

        /// <summary>
        /// Allowed only once per process, because SetCurrentExecution refuses to replace an
        /// execution that already exists.
        /// </summary>
        public void StartNewDeploy()
        {
            SetCurrentExecution(new DeployExecution());
        }

        private void SetCurrentExecution(DeployExecution exec)
        {
            if (DeployExecution.Current != null)
                throw new InvalidOperationException("The current deploy execution was already initialized!");

            DeployExecution.Current = exec;
        }

        /// <summary>
        /// Loads the saved step list for the current Build.ID and replaces DeployExecution.Current
        /// without the check that StartNewDeploy makes. When the file is missing, it logs an error
        /// and starts a new execution; that throws if an execution is already current.
        /// </summary>
        public void RetryDeploy()
        {
            string execFilePath = GetDeployExecutionFilePath();
            if (File.Exists(execFilePath))
            {
                using (FileStream reader = new FileStream(GetDeployExecutionFilePath(), FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    var deserializer = new XmlSerializer(typeof(DeployExecution));
                    DeployExecution.Current = (DeployExecution)deserializer.Deserialize(reader);
                }
            }
            else
            {
                Project.Log(NAnt.Core.Level.Error, "The deploy file \"{0}\" was not found! Starting a new deploy...", execFilePath);
                StartNewDeploy();
            }
        }

        /// <summary>
        /// The file name depends only on Build.ID, so running again with the same build ID reuses
        /// and overwrites the same file.
        /// </summary>
        private string GetDeployExecutionFilePath()
        {
            return Path.Combine(Project.Properties["Deploy.ExecutionsFolder"], string.Format("{0}.deploy", Project.Properties["Build.ID"]));
        }

        /// <summary>
        /// One step per machine, named from the machine's full context name, for example
        /// "QA\Machines\W1\LibrariesBinaries". Group support is off, and the object type passed to
        /// group checks is null.
        /// </summary>
        private void DeployLibrariesBinaries(DeployOptions opts, Machine machine)
        {
            DeployStep(opts, machine, GetDeployStep(string.Format(@"{0}\LibrariesBinaries", machine.Name), null,
                        machine, false, opts), DeployLibrariesBinaries, null);
        }

        private void DeployLibrariesBinaries(DeployOptions opts, Machine machine, DeployStep step)
        {
            // Skipped when the environment disables library deployment or the machine does not use
            // SCM apps; the step still counts as executed and succeeded.
            if (machine.Environment.IsLibrariesBinariesDeployEnabled && machine.UseSCMApps)
            {
                string libraryDeployMethodType = EnvFuncs.GetProperty(machine.Environment.Name, "", "BinariesDeploy.Libraries.Method.Type");

                string sourceFolder = Project.Properties["Libraries.Folder"];
                string destFolder = null;
                // FolderCopyDeployMethod copies to the local path as given, and
                // NetworkFolderCopyDeployMethod copies through the machine's administrative share.
                // For any other type, destFolder stays null and constructing the target
                // DirectoryInfo throws, which DeployStep records as the step's error.
                if (libraryDeployMethodType == "FolderCopyDeployMethod")
                {
                    destFolder = machine.Environment.LibrariesBinariesDeployLocalPath;
                }
                else if (libraryDeployMethodType == "NetworkFolderCopyDeployMethod")
                {
                    destFolder = GetRemotePathForCopy(machine, machine.Environment.LibrariesBinariesDeployLocalPath);
                }

                CopyDirectories(sourceFolder, destFolder, new string[] { "**/*" }, null, opts, machine);
            }
        }

        /// <summary>
        /// Same per-machine step pattern as the libraries copy, named
        /// "&lt;machine&gt;\ProjectsBinaries".
        /// </summary>
        private void DeployProjectsBinaries(DeployOptions opts, Machine machine)
        {
            DeployStep(opts, machine, GetDeployStep(string.Format(@"{0}\ProjectsBinaries", machine.Name), null,
                        machine, false, opts), DeployProjectsBinaries, null);
        }

        private void DeployProjectsBinaries(DeployOptions opts, Machine machine, DeployStep step)
        {
            if (machine.Environment.IsProjectsBinariesDeployEnabled && machine.UseSCMApps)
            {
                string projectsBinariesDeployType = EnvFuncs.GetProperty(machine.Environment.Name, "", "BinariesDeploy.Projects.Method.Type");
                string destFolder = null;
                if (projectsBinariesDeployType == "FolderCopyDeployMethod")
                {
                    destFolder = machine.Environment.ProjectsBinariesDeployLocalPath;
                }
                else if (projectsBinariesDeployType == "NetworkFolderCopyDeployMethod")
                {
                    destFolder = GetRemotePathForCopy(machine, machine.Environment.ProjectsBinariesDeployLocalPath);
                }

                // The source is the list file written by CreateProjectsBinariesFile, so only the
                // assemblies and PDBs listed there are copied, not whole output folders.
                CopyFiles(machine.Environment.ProjectsBinariesSourcePath, destFolder, opts);
            }
        }

        /// <summary>
        /// The group is stored on the shared options object that ShouldDeployFolder reads; it stays
        /// set after return until the "AfterDeploy" pass overwrites it.
        /// </summary>
        private void DeployFoldersBefore(DeployOptions deploy, Machine machine)
        {
            deploy.DeployFolderGroup = "BeforeDeploy";

            // ShouldDeployFolder acts as the per-step condition, so folders outside the current
            // group are removed from the step list instead of being marked as succeeded.
            DeployMachineObjects(machine, deploy, "Folders", null, DeployFolder, null, null, ShouldDeployFolder);
        }

        private void DeployFoldersAfter(DeployOptions deploy, Machine machine)
        {
            deploy.DeployFolderGroup = "AfterDeploy";

            DeployMachineObjects(machine, deploy, "Folders", null, DeployFolder, null, null, ShouldDeployFolder);
        }

        private void DeployApplicationPools(DeployOptions deploy, Machine machine)
        {
            DeployMachineObjects(machine, deploy, "AppPools", null, DeployApplicationPool);
        }

        private void DeployWebSites(DeployOptions opts, Machine machine)
        {
            DeployMachineObjects(machine, opts, "WebSites", null, DeployWebSite);
        }

        private void DeployVirtualDirectories(DeployOptions opts, Machine machine)
        {
            // Virtual directories are the grandchildren of the machine's web sites. Their
            // application pools are stopped before any of them is deployed and started again after
            // all of them.
            DeployMachineObjects(machine, opts, "WebSites", "VirtualDirectories", DeployVirtualDirectory,
                StopVirtualDirectoriesApplicationPools, StartVirtualDirectoriesApplicationPools, null);
        }

        /// <summary>
        /// Collects the distinct pools of the given virtual directories and stops each pool once,
        /// as its own step named "&lt;pool context&gt;\Stop". ShouldExecute is forced true so the
        /// stop also happens when a deploy group or Deploy.StepName would have excluded this step
        /// name.
        /// </summary>
        private void StopVirtualDirectoriesApplicationPools(DeployOptions opts, Machine machine, IEnumerable<DeployStep> virtualDirs)
        {
            IEnumerable<string> appPoolsToStop = virtualDirs.Select((x) => {
                return GetVirtualDirectoryApplicationPoolName(machine, x.ObjectName);
            }).Distinct();

            foreach (string appPoolName in appPoolsToStop)
            {
                string appPoolCtxName = GetApplicationPoolContextName(machine, appPoolName);
                DeployStep step = GetDeployStep(appPoolCtxName, null, appPoolCtxName + "\\Stop", machine, false, opts);
                step.ShouldExecute = true;
                DeployStep(opts, machine, step, StopApplicationPool, null);
            }
        }

        /// <summary>
        /// Mirror of the stop method with steps named "&lt;pool context&gt;\Start". It runs after
        /// every virtual directory step, including failed ones, unless StopOnFirstError let an
        /// exception skip the after action and leave the pools stopped.
        /// </summary>
        private void StartVirtualDirectoriesApplicationPools(DeployOptions opts, Machine machine, IEnumerable<DeployStep> virtualDirs)
        {
            IEnumerable<string> appPoolsToStop = virtualDirs.Select((x) =>
            {
                return GetVirtualDirectoryApplicationPoolName(machine, x.ObjectName);
            }).Distinct();

            foreach (string appPoolName in appPoolsToStop)
            {
                string appPoolCtxName = GetApplicationPoolContextName(machine, appPoolName);
                DeployStep step = GetDeployStep(appPoolCtxName, null, appPoolCtxName + "\\Start", machine, false, opts);
                step.ShouldExecute = true;
                DeployStep(opts, machine, step, StartApplicationPool, null);
            }
        }
            

        /// <summary>
        /// Walks the machine's database contexts: DataBaseInstances, then each instance, then child
        /// contexts whose names contain "DataBases", then each database, then child contexts
        /// containing "SchemaSources" with their comma-separated "List" property. Each schema
        /// source gets three chained steps that run in order. The shared project properties set
        /// here are why DeploySecondPhase runs this sequentially.
        /// </summary>
        private void DeployDataBaseInstances(DeployOptions opts, Machine machine)
        {
            string babaClassInfo = "\\DataBaseInstances";
            if (EnvFuncs.HasContext(machine.Environment.Name, machine.Name, babaClassInfo))
            {
                string dbInstContextsStr = _envFuncs.GetChildContextsFullNames(machine.Environment.Name,
                    machine.Name + babaClassInfo);

                if (!string.IsNullOrEmpty(dbInstContextsStr))
                {
                    string[] dbInstContexts = dbInstContextsStr.Split(',');
                    foreach (string dbInstContext in dbInstContexts)
                    {
                        string[] dbContextGroups = EnvFuncs.GetChildContextsFullNames(machine.Environment.Name, dbInstContext).Split(',');
                        foreach(string dbContextGroup in dbContextGroups)
                        {
                            // searching for the DBs container
                            if (dbContextGroup.Contains("DataBases"))
                            {
                                string[] dbContexts = EnvFuncs.GetChildContextsFullNames(machine.Environment.Name, dbContextGroup).Split(',');
                                foreach (string dbContext in dbContexts)
                                {
                                    string[] schemaSrcConts = EnvFuncs.GetChildContextsFullNames(machine.Environment.Name, dbContext).Split(',');
                                    foreach (string schemaSrcCont in schemaSrcConts)
                                    {
                                        if (schemaSrcCont.Contains("SchemaSources"))
                                        {
                                            string schemaSrcsStr = EnvFuncs.GetProperty(machine.Environment.Name, schemaSrcCont, "List");
                                            if (!string.IsNullOrEmpty(schemaSrcsStr))
                                            {
                                                string orgPropEnvChild = Project.Properties["PropMan.EnvChildCtxName"];
                                                try
                                                {
                                                    // PropMan.EnvChildCtxName is pointed at the schema
                                                    // source container while its targets run, and
                                                    // restored in finally. SchemaSource is not restored
                                                    // and keeps the last value.
                                                    Project.Properties["PropMan.EnvChildCtxName"] = schemaSrcCont;

                                                    string[] schemaSrcs = schemaSrcsStr.Split(',');
                                                    // each schema source is a chance for deploying a new DB
                                                    foreach (string schemaSrc in schemaSrcs)
                                                    {
                                                        Project.Properties["SchemaSource"] = schemaSrc;
                                                        // For container "X\SchemaSources" and source "Main",
                                                        // the steps are
                                                        // "X\SchemaSources\Main\Create\BeforeActions",
                                                        // "...\Main\Create" and
                                                        // "...\Main\Create\AfterActions".
                                                        string fullDbName = string.Format("{0}\\{1}", schemaSrcCont, schemaSrc);

                                                        DeployStep beforeStep = GetDeployStep(schemaSrc, null, fullDbName + @"\Create\BeforeActions", machine, false, opts);
                                                        DeployStep(opts, machine, beforeStep, DeployDataBaseBeforeCreateActions, null);

                                                        // only if the before step did not fail
                                                        if (beforeStep.Error == null)
                                                        {
                                                            DeployStep createStep = GetDeployStep(schemaSrc, null, fullDbName + @"\Create", machine, false, opts);
                                                            DeployStep(opts, machine, createStep, DeployDataBaseCreate, null);

                                                            // only if the create step did not fail
                                                            if (createStep.Error == null)
                                                            {
                                                                DeployStep afterStep = GetDeployStep(schemaSrc, null, fullDbName + @"\Create\AfterActions", machine, false, opts);
                                                                DeployStep(opts, machine, afterStep, DeployDataBaseAfterCreateActions, null);
                                                            }
                                                        }
                                                    }
                                                }
                                                finally
                                                {
                                                    Project.Properties["PropMan.EnvChildCtxName"] = orgPropEnvChild;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // show deploy summary before loading the data
                    ShowDeploySummary(); 

                    // loads for every DB Instance
                    foreach (string dbInstContext in dbInstContexts)
                    {
                        Project.Properties["Load.DataBaseInstance.Name"] = dbInstContext;
                        // The load target gets the instance through the Load.DataBaseInstance.Name
                        // property, one instance at a time, with the full instance context name.
                        Project.Execute("Load.DataBaseInstance");
                    }
                }
            }
        }

        /// <summary>
        /// The target reads SchemaSource and PropMan.EnvChildCtxName from the project properties
        /// set by DeployDataBaseInstances; the step arguments are not used.
        /// </summary>
        public void DeployDataBaseBeforeCreateActions(DeployOptions opts, Machine machine, DeployStep step)
        {
            Project.Execute("Create.DataBase.Before");
        }

        public void DeployDataBaseCreate(DeployOptions opts, Machine machine, DeployStep step)
        {
            // The target name ends with the value of the "<SchemaSource>.Source" property. For
            // SchemaSource "Main" with "Main.Source" set to "Scripts", the target run is
            // "Create.DataBase.SchemaSource.Scripts".
            Project.Execute(string.Format("Create.DataBase.SchemaSource.{0}", 
                EnvFuncs.GetProperty(Project.Properties["SchemaSource"] + ".Source")));
        }

        public void DeployDataBaseAfterCreateActions(DeployOptions opts, Machine machine, DeployStep step)
        {
            Project.Execute("Create.DataBase.After");
        }

        private void DeployWindowsServices(DeployOptions opts, Machine machine)
        {
            DeployMachineObjects(machine, opts, "WindowsServices", null, DeployWindowsService);
        }

        /// <summary>
        /// Reads the site's settings and binding strings, and touches the server only when
        /// RecreateIIS is set, replacing any existing site. Without RecreateIIS, the method only
        /// reads configuration, but lookup errors still fail the step.
        /// </summary>
        public void DeployWebSite(DeployOptions opts, Machine machine, DeployStep step)
        {
            string webSiteName = step.ObjectName;

            //get web site properties
            string webSiteFullName = _envFuncs.GetProperty(machine.Environment.Name,
                webSiteName, "FullName");

            string webSitePath = _envFuncs.GetProperty(machine.Environment.Name,
                webSiteName, "BaseDir");

            string webSiteEnableAnonymousAuth = _envFuncs.GetProperty(machine.Environment.Name,
                webSiteName, "EnableAnonymousAuth");

            string webSiteEnableBasicAuth = _envFuncs.GetProperty(machine.Environment.Name,
                webSiteName, "EnableBasicAuth");

            string webSiteAppPoolName = _envFuncs.GetProperty(machine.Environment.Name,
                webSiteName, "ApplicationPool");

            string webSiteEnabledProtocols = _envFuncs.GetProperty(machine.Environment.Name,
                webSiteName, "EnabledProtocols");

            List<String> arrBindings = new List<string>();
            //get web site bindings if they existing . they are not always set
            if (_envFuncs.HasContext(machine.Environment.Name, webSiteName, @"\Bindings"))
            {

                // Binding names are listed under the site's Bindings context, but IP, Port,
                // Protocol and HostName are read from the machine-level context
                // "<machine>\Bindings\<Name>".
                string bindings = _envFuncs.GetChildContextsFullNames(machine.Environment.Name, webSiteName + @"\Bindings");
                if (!string.IsNullOrEmpty(bindings))
                {
                    string[] arrstrBindings = bindings.Split(',');
                    //binding string format:  "http/net.tcp, IPAddress, port(required for http), host name"
                    foreach (string binding in arrstrBindings)
                    {
                        string strBinding = "";
                        string bindingName = _envFuncs.GetProperty(machine.Environment.Name, binding, "Name");
                        string bindingContext = machine.Name + @"\Bindings\" + bindingName;
                        string bindingIP = _envFuncs.GetProperty(machine.Environment.Name, bindingContext, "IP");
                        string bindingPort = _envFuncs.GetProperty(machine.Environment.Name, bindingContext, "Port");
                        string bindingProtocol = _envFuncs.GetProperty(machine.Environment.Name, bindingContext, "Protocol");
                        string bindingHostHeader = "";
                        if (_envFuncs.HasProperty(machine.Environment.Name, bindingContext, "HostName"))
                        {
                            bindingHostHeader = _envFuncs.GetProperty(machine.Environment.Name, bindingContext, "HostName");
                        }
                        //tcp is different
                        if (bindingProtocol == "net.tcp" && bindingIP == "")
                        {
                            strBinding = string.Format("{0},{1}:{2}", bindingProtocol, bindingPort,
                            bindingHostHeader);
                        }
                        else
                        {
                            strBinding = string.Format("{0},{1}:{2}:{3}", bindingProtocol, bindingIP, bindingPort,
                            bindingHostHeader);
                        }

                        //get the certificate
                        string bindingCertContext = bindingContext + "\\Certificate";
                        // With a certificate, its thumbprint is read from the machine's
                        // certificate tree (context, then store, then certificate name) and
                        // appended after a comma.
                        if (_envFuncs.HasProperty(machine.Environment.Name, bindingCertContext, "CertificateName"))
                        {
                            string certificateName = _envFuncs.GetProperty(machine.Environment.Name, bindingCertContext, "CertificateName");
                            string certContext = _envFuncs.GetProperty(machine.Environment.Name, bindingCertContext, "Context");
                            string storeContext = _envFuncs.GetProperty(machine.Environment.Name, bindingCertContext, "Store");
                            string thumbprint = _envFuncs.GetProperty(machine.Environment.Name, machine.Name +
                                @"\Certificates\Contexts\" + certContext +
                                @"\Stores\" + storeContext + @"\Certificates\" + certificateName, "Thumbprint");
                            strBinding = strBinding + "," + thumbprint;
                        }
                        //end cert
                        arrBindings.Add(strBinding);
                    }

                }
            }
            //end bindings

            // deleting and recreating the web site
            if (opts.RecreateIIS)
            {
                NAntTasks.CreateWebSiteTask task = new NAntTasks.CreateWebSiteTask();
                task.Project = Project;
                task.Host = machine.IP;
                task.WebSiteName = webSiteFullName;
                task.Path = webSitePath;
                // The pool's display name comes from the FullName of
                // "<machine>\AppPools\<ApplicationPool>".
                task.AppPoolName = EnvFuncs.GetProperty(machine.Environment.Name, machine.Name + @"\AppPools\" + webSiteAppPoolName, "FullName");
                task.EnableAnonymousAuthentication = Convert.ToBoolean(webSiteEnableAnonymousAuth);
                task.EnableBasicAuthentication = Convert.ToBoolean(webSiteEnableBasicAuth);
                // Bindings are joined with ";" and sent only when at least one exists; otherwise
                // the task's Bindings stays unset.
                if (arrBindings.Count > 0)
                    task.Bindings = arrBindings.ToDelimitedString(";"); ;
                if (machine.Credentials != null)
                {
                    task.HostUsername = machine.Credentials.UserName;
                    task.HostPassword = machine.Credentials.Password;
                }
                task.Executable = Project.Properties["Tools.IIS.WebSiteCreate"];
                task.ReplaceExisting = true;
                task.EnabledProtocols = webSiteEnabledProtocols;
                task.ManagerServiceUrl = machine.WebManagerServiceUrl;
                task.Execute();
            }
        }
        /// <summary>
        /// Works out the source, physical path and enabled protocols; creates the application when
        /// RecreateIIS is set; then copies files according to the source. An unrecognised Source
        /// throws NotSupportedException before anything is created.
        /// </summary>
        public void DeployVirtualDirectory(DeployOptions opts, Machine machine, DeployStep step)
        {
            string virtualDirName = step.ObjectName;

            // getting properties
            string virtualDirFullname = _envFuncs.GetProperty(machine.Environment.Name, virtualDirName, "FullName");
            string virtualDirPath = _envFuncs.GetProperty(machine.Environment.Name, virtualDirName, "Path");
            string virtualDirParentApp = "";
            if (_envFuncs.HasProperty(machine.Environment.Name, virtualDirName, "ParentApp"))
            {
                virtualDirParentApp = _envFuncs.GetProperty(machine.Environment.Name, virtualDirName, "ParentApp");
            }
            string virtualDirEnableAnonymousAuth = _envFuncs.GetProperty(machine.Environment.Name,
                virtualDirName, "EnableAnonymousAuth");
            string virtualDirEnableBasicAuth = _envFuncs.GetProperty(machine.Environment.Name,
                virtualDirName, "EnableBasicAuth");
            string enableNTLMAuth = _envFuncs.GetProperty(machine.Environment.Name,
                virtualDirName, "EnableNTLMAuth");
            string virtualDirEnabledProtocols = _envFuncs.GetProperty(machine.Environment.Name,
                virtualDirName, "EnabledProtocols");

            string virtualDirSource = "VirtualDirectoryWithNoSource"; // default value
            // Every later lookup of the parent web site, including its FullName and default
            // application pool, goes through this "^^" context name.
            string virtualDirParentWebSite = virtualDirName + @"^^"; // always under the same virtual dir called virtual dirname^^
            if (_envFuncs.HasProperty(machine.Environment.Name, virtualDirName, "Source"))
            {
                virtualDirSource = _envFuncs.GetProperty(machine.Environment.Name,
                    virtualDirName, "Source");
            }

            // has method or not accts to above
            string virtualDirMethod = _envFuncs.GetProperty(machine.Environment.Name,
                virtualDirName, "Method.Type");

            // getting deploy steps responsible for copying files and creating vdirs
            if (virtualDirSource == "ProjectReferenceDeploySource" ||
                virtualDirSource == "FolderDeploySource")
            {
                string sourceProject = null;
                if (virtualDirSource == "ProjectReferenceDeploySource")
                {
                    sourceProject = _envFuncs.GetProperty(machine.Environment.Name, virtualDirName, "Source.ProjectName");
                    // For a project reference without an explicit Path, the physical path is the
                    // project's base folder for the environment's ReleaseToDeploy.
                    if (string.IsNullOrEmpty(virtualDirPath))
                    {
                        virtualDirPath = _projFuncs.GetBaseFolder(sourceProject, machine.Environment.ReleaseToDeploy);
                    }
                }
                else
                {
                    sourceProject = _envFuncs.GetProperty(machine.Environment.Name, virtualDirName, "Source.Path");
                }

                // Empty protocols are filled only when the source has a Layer property. The
                // project's own VirtualDirectory.EnabledProtocols is tried first, then the project
                // property Deploy.VirtualDirectory.EnabledProtocols.<Layer>; for layer "Service",
                // that is Deploy.VirtualDirectory.EnabledProtocols.Service.
                if (string.IsNullOrEmpty(virtualDirEnabledProtocols) && _projFuncs.HasProperty(sourceProject, "Layer"))
                {
                    // default by project
                    if (_projFuncs.HasProperty(sourceProject, "VirtualDirectory") &&
                        _projFuncs.HasProperty(sourceProject, "VirtualDirectory.EnabledProtocols"))
                    {
                        virtualDirEnabledProtocols = _projFuncs.GetProperty(sourceProject, "VirtualDirectory.EnabledProtocols");
                    }
                    // default by layer
                    else
                    {
                        virtualDirEnabledProtocols = Project.Properties[string.Format("Deploy.VirtualDirectory.EnabledProtocols.{0}",
                            _projFuncs.GetProperty(sourceProject, "Layer"))];
                    }
                }
            }
            else if (virtualDirSource == "VirtualDirectoryWithNoSource")
            {
                virtualDirPath = _envFuncs.GetProperty(machine.Environment.Name, virtualDirName, "Path");
            }
            else
            {
                throw new NotSupportedException();
            }

            // The pool name follows the local or shared pool rules; appPoolContextName then points
            // at "<machine>\AppPools\<pool>", where the pool's FullName is read.
            string virtualDirAppPoolName = GetVirtualDirectoryApplicationPoolName(machine, virtualDirName);
            string appPoolContextName = GetApplicationPoolContextName(machine, virtualDirAppPoolName);

            //deleting and recreating the web site
            if (opts.RecreateIIS)
            {
                NAntTasks.AppCreateTask appTask = new NAntTasks.AppCreateTask();
                appTask.Project = Project;
                appTask.Host = machine.IP;
                appTask.AppName = virtualDirFullname;
                appTask.Parent = virtualDirFullname;
                appTask.parentApp = virtualDirParentApp;
                appTask.WebsiteName = EnvFuncs.GetProperty(machine.Environment.Name, virtualDirParentWebSite, "FullName");
                appTask.Path = virtualDirPath;
                appTask.EnableAnonymousAuthentication = Convert.ToBoolean(virtualDirEnableAnonymousAuth);
                appTask.EnableBasicAuthentication = Convert.ToBoolean(virtualDirEnableBasicAuth);
                appTask.AppPoolName = appTask.AppPoolName = EnvFuncs.GetProperty(machine.Environment.Name, appPoolContextName, "FullName");

                if (machine.Credentials != null)
                {
                    appTask.HostUsername = machine.Credentials.UserName;
                    appTask.HostPassword = machine.Credentials.Password;
                }
                appTask.Executable = Project.Properties["Tools.IIS.ApplicationCreate"];
                appTask.ReplaceExisting = true;
                appTask.EnabledProtocols = virtualDirEnabledProtocols;
                appTask.ManagerServiceUrl = machine.WebManagerServiceUrl;
                appTask.Execute();
            }

            // deleting and copying the directory
            if (virtualDirSource == "ProjectReferenceDeploySource")
            {
                // Project reference sources are copied by ProjectReferenceSourceDeployer into the
                // resolved physical path.
                _projRefDeployer.VirtualDirectory(machine, virtualDirName, virtualDirPath, opts);
            }
            else if (virtualDirSource == "VirtualDirectoryWithNoSource")
            {
                // nothing to copy
                return;
            }
            else if (virtualDirSource == "FolderDeploySource")
            {
                string sourcePath = EnvFuncs.GetProperty(machine.Environment.Name, virtualDirName, "Source.Path");
                string destFolder = null;
                // Network copies go to the machine's administrative share form of the path, and
                // folder copies use the path as given. Any other Method.Type throws
                // NotSupportedException after the application has been created.
                if (virtualDirMethod == "NetworkFolderCopyDeployMethod")
                {
                    destFolder = GetRemotePathForCopy(machine, virtualDirPath);
                }
                else if (virtualDirMethod == "FolderCopyDeployMethod")
                {
                    destFolder = virtualDirPath;
                }
                else
                {
                    throw new NotSupportedException(virtualDirSource);
                }

                // Everything is copied except source and build leftovers: generated-code paths,
                // .cs files, project files, StyleCop files and the obj folder.
                CopyDirectories(sourcePath, destFolder, new string[] { "**/*" },
                 new string[] { @"**(gencode)**", "**/*.cs", "**/*.csproj*", "**/*StyleCop*", "obj/**" }, opts, machine);
            }
            else
            {
                throw new NotSupportedException(virtualDirSource);
            }
        }

        /// <summary>
        /// Builds the context path of a machine's pool, for example "QA\Machines\W1\AppPools\P1".
        /// </summary>
        private static string GetApplicationPoolContextName(Machine machine, string appPoolName)
        {
            return machine.Name + @"\AppPools\" + appPoolName;
        }

        private string GetVirtualDirectoryApplicationPoolName(Machine machine, string vdirName)
        {
            // if is local and using the one application pool per project we should create the application pool with the same
            // name as the virtual directory (which is the project)
            string vdirAppPoolName = null;
            string vdirGenNoSourceWebName = vdirName + @"^^";
            // Otherwise the virtual directory's own ApplicationPool property wins when not empty,
            // and the parent "^^" web site's ApplicationPool is the fallback.
            if (machine.Environment.IsLocal && Project.Properties["Development.ApplicationPoolMode"] == "OnePerProject")
            {
                vdirAppPoolName = EnvFuncs.GetProperty(machine.Environment.Name, vdirName, "Name");
            }
            else
            {
                if (!string.IsNullOrEmpty(EnvFuncs.GetProperty(machine.Environment.Name, vdirName, "ApplicationPool")))
                {
                    vdirAppPoolName = EnvFuncs.GetProperty(machine.Environment.Name, vdirName, "ApplicationPool");
                }
                else
                {
                    vdirAppPoolName = EnvFuncs.GetProperty(machine.Environment.Name, vdirGenNoSourceWebName, "ApplicationPool");
                }
            }

            return vdirAppPoolName;
        }

        /// <summary>
        /// step.ObjectName here is the pool context name given by
        /// StopVirtualDirectoriesApplicationPools, so its FullName property is the name sent to the
        /// stop tool.
        /// </summary>
        public void StopApplicationPool(DeployOptions opts, Machine machine, DeployStep step)
        {
            string appPool = step.ObjectName;
            NAntTasks.StopAppPoolTask task = new NAntTasks.StopAppPoolTask();
            task.Project = Project;
            task.Host = machine.IP;
            task.AppPoolName = EnvFuncs.GetProperty(machine.Environment.Name, appPool, "FullName");

            if (machine.Credentials != null)
            {
                task.HostUsername = machine.Credentials.UserName;
                task.HostPassword = machine.Credentials.Password;
            }
            task.Executable = Project.Properties["Tools.IIS.AppPoolStop"];
            task.ManagerServiceUrl = machine.WebManagerServiceUrl;
            task.Execute();
        }

        /// <summary>
        /// Same as StopApplicationPool but with the Tools.IIS.AppPoolStart tool; the step comes
        /// from StartVirtualDirectoriesApplicationPools.
        /// </summary>
        public void StartApplicationPool(DeployOptions opts, Machine machine, DeployStep step)
        {
            string appPool = step.ObjectName;
            NAntTasks.StartAppPoolTask task = new NAntTasks.StartAppPoolTask();
            task.Project = Project;
            task.Host = machine.IP;
            task.AppPoolName = EnvFuncs.GetProperty(machine.Environment.Name, appPool, "FullName");
            if (machine.Credentials != null)
            {
                task.HostUsername = machine.Credentials.UserName;
                task.HostPassword = machine.Credentials.Password;
            }
            task.Executable = Project.Properties["Tools.IIS.AppPoolStart"];
            task.ManagerServiceUrl = machine.WebManagerServiceUrl;
            task.Execute();
        }

        /// <summary>
        /// Used as the per-step condition for folders. A loader-dependent folder is skipped unless
        /// Should.Copy.Loader.Dependent.Folders is true, and the rest are kept only when no group
        /// is set or the folder's Group equals the current group exactly.
        /// </summary>
        public bool ShouldDeployFolder(DeployOptions opts, Machine machine, DeployStep step)
        {
            string folder = step.ObjectName;

            bool isLoaderDependent = System.Convert.ToBoolean(EnvFuncs.GetProperty(machine.Environment.Name,
                folder, "IsLoaderDependent"));
            bool shouldCopyLoaderDependent = System.Convert.ToBoolean(Project.Properties["Should.Copy.Loader.Dependent.Folders"]);

            bool shouldDeploy = false;
            if (!isLoaderDependent || shouldCopyLoaderDependent)
            {
                string folderGroup = EnvFuncs.GetProperty(machine.Environment.Name, folder, "Group");

                // deploy only if a specific deploy folder group was not specificied or if the current one is the group that should be deployed
                if (string.IsNullOrEmpty(opts.DeployFolderGroup) || opts.DeployFolderGroup == folderGroup)
                {
                    shouldDeploy = true;
                }
            }

            return shouldDeploy;
        }

        /// <summary>
        /// Chooses between a single-file copy and a directory copy from the folder's Method.Type
        /// and Source. Combinations not handled below throw NotSupportedException, which DeployStep
        /// records as the step's error.
        /// </summary>
        public void DeployFolder(DeployOptions opts, Machine machine, DeployStep step)
        {
            string folder = step.ObjectName;

            string folderFullName = EnvFuncs.GetProperty(machine.Environment.Name, folder, "FullName");
            string folderPath = EnvFuncs.GetProperty(machine.Environment.Name, folder, "Path");
            string folderSource = EnvFuncs.GetProperty(machine.Environment.Name, folder, "Source");
            string folderMethod = EnvFuncs.GetProperty(machine.Environment.Name, folder, "Method.Type");
            string folderSourcePath = EnvFuncs.GetProperty(machine.Environment.Name, folder, "Source.Path");

            if (folderMethod == "NetworkFolderCopyDeployMethod")
            {
                // Network copies may target a separate host and share instead of the machine
                // itself (see GetDestinationPathFromNetworkFolderCopy). Paths containing WIP are
                // excluded from directory copies.
                string destinationFolderPath = GetDestinationPathFromNetworkFolderCopy(machine, folder, folderPath);

                // we should copy...
                if (folderSource == "FileDeploySource")
                {
                    CopyFile(folderSourcePath, destinationFolderPath, opts);
                }
                else if (folderSource == "FolderDeploySource")
                {
                    CopyDirectories(folderSourcePath, destinationFolderPath, new string[] { "**/*" }, new string[] { "**WIP**" }, opts, machine);
                }
                else
                {
                    throw new NotSupportedException();
                }

                return;
            }

            // Method.DestinationFolder overrides Path when set. Both file-source branches below
            // copy a single file, whichever copy method is named.
            string destinationFolder = EnvFuncs.GetProperty(machine.Environment.Name, folder, "Method.DestinationFolder");

            if (string.IsNullOrEmpty(destinationFolder))
            {
                destinationFolder = folderPath;
            }

            if (folderMethod == "FileCopyDeployMethod" && folderSource == "FileDeploySource")
            {
                CopyFile(folderSourcePath, destinationFolder, opts);
            }
            else if (folderMethod == "FolderCopyDeployMethod" && folderSource == "FileDeploySource")
            {
                // the same as the above
                CopyFile(folderSourcePath, destinationFolder, opts);
            }
            else if (folderMethod == "FolderCopyDeployMethod" && folderSource == "FolderDeploySource")
            {
                CopyDirectories(folderSourcePath, destinationFolder, new string[] { "**/*" }, null, opts, machine);
            }
            else
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Collects the pool settings (runtime, pipeline mode, recycling times, idle timeout,
        /// identity) and always recreates the pool, because ReplaceExisting is true. When the pool
        /// has no explicit identity model, empty user name and password are sent with the
        /// configured IdentityType.
        /// </summary>
        public void DeployApplicationPool(DeployOptions opts, Machine machine, DeployStep step)
        {
            string appPool = step.ObjectName;

            // get app pool properties
            string appPoolFullname = _envFuncs.GetProperty(machine.Environment.Name, appPool, "FullName");

            //IIS NormalIISWorkerProcessUser
            //SpecificUser
            string appPoolIdentityType = _envFuncs.GetProperty(machine.Environment.Name,
                appPool, "IdentityType");
            string appPoolManagedPipelineMode = _envFuncs.GetProperty(machine.Environment.Name,
                appPool, "ManagedPipelineMode");
            string appPoolFrameworkVersion = _envFuncs.GetProperty(machine.Environment.Name,
                appPool, "FrameworkVersion");

            string appPoolRecyclingRegularInterval = "";
            string appPoolRecyclingSpecificTimes = "";
            string appPoolTotalIntervals = "";
            // The loop count is read from Recycling.SpecificTimes.TotalIntervals (kept in
            // appPoolRecyclingRegularInterval), and RecyclingRegularInterval is sent the
            // Recycling.RegularInterval value (kept in appPoolTotalIntervals).
            if (_envFuncs.HasProperty(machine.Environment.Name, appPool,
                "Recycling.SpecificTimes.TotalIntervals"))
            {
                appPoolTotalIntervals = _envFuncs.GetProperty(machine.Environment.Name,
                    appPool, "Recycling.RegularInterval");

                appPoolRecyclingRegularInterval = _envFuncs.GetProperty(machine.Environment.Name,
                    appPool, "Recycling.SpecificTimes.TotalIntervals");

                appPoolRecyclingSpecificTimes = "";
                StringBuilder strSpecTime = new StringBuilder();
                // Each time comes from Recycling.SpecificTimes.RegularInterval1 up to
                // RegularIntervalN. With N "2" and values "03:00" and "15:00", the result is
                // "03:00|15:00" after the trailing bar is removed. A count of 0 leaves the builder
                // empty, and Remove(-1) then throws ArgumentOutOfRangeException.
                for (int i = 1; i <= int.Parse(appPoolRecyclingRegularInterval); i++)
                {
                    strSpecTime.Append(string.Format("{0}|",
                        _envFuncs.GetProperty(machine.Environment.Name,
                    appPool, "Recycling.SpecificTimes.RegularInterval" + i)));
                }
                appPoolRecyclingSpecificTimes = strSpecTime.ToString().Remove(strSpecTime.Length - 1);
            }
            // A pool without an IdleTimeOut property gets "0".
            string idleTimeOut = "0";
            if (_envFuncs.HasProperty(machine.Environment.Name, appPool, "IdleTimeOut"))
            {
                idleTimeOut = _envFuncs.GetProperty(machine.Environment.Name, appPool, "IdleTimeOut");
            }

            string appPoolIdentityUsername = null;
            string appPoolIdentityPassword = null;
            if (_envFuncs.HasProperty(machine.Environment.Name, appPool,
                "ProcessModel.Identity.IdentityModel"))
            {
                // Any identity model forces IdentityType to "SpecificUser", whatever the
                // IdentityType property says.
                appPoolIdentityType = "SpecificUser";
                string user = _envFuncs.GetProperty(machine.Environment.Name, appPool,
                    "ProcessModel.Identity.IdentityModel.Name");

                UserCredentials credentials = null;
                if (_envFuncs.HasProperty(machine.Environment.Name, appPool,
                    "ProcessModel.Identity.IdentityModel.DomainName"))
                {
                    string domain = _envFuncs.GetProperty(machine.Environment.Name, appPool,
                        "ProcessModel.Identity.IdentityModel.DomainName");
                    credentials = new UserCredentials(machine.Environment, user, domain);
                }
                else
                {
                    credentials = new UserCredentials(machine, user);
                }

                appPoolIdentityUsername = string.Format(@"{0}\{1}", credentials.Domain, credentials.UserName);
                appPoolIdentityPassword = credentials.Password;
            }
            else
            {
                appPoolIdentityUsername = "";
                appPoolIdentityPassword = "";
            }

            NAntTasks.AppPoolCreateTask task = new NAntTasks.AppPoolCreateTask();
            task.Executable = Project.Properties["Tools.IIS.AppPoolCreate"];
            task.ManagerServiceUrl = machine.WebManagerServiceUrl;
            task.ReplaceExisting = true;
            task.idletimeout = idleTimeOut;
            task.Project = Project;
            task.Host = machine.IP;
            task.AppPoolName = appPoolFullname;
            task.ManagedRuntimeVersion = appPoolFrameworkVersion;
            task.ManagedPipelineMode = appPoolManagedPipelineMode;
            task.IdentityType = appPoolIdentityType;
            task.ProcessModelUsername = appPoolIdentityUsername;
            task.ProcessModelPassword = appPoolIdentityPassword;
            task.RecyclingRegularInterval = appPoolTotalIntervals;
            task.RecyclingSpecificTimes = appPoolRecyclingSpecificTimes;

            if (machine.Credentials != null)
            {
                task.HostUsername = machine.Credentials.UserName;
                task.HostPassword = machine.Credentials.Password;
            }

            task.Execute();
        }

        /// <summary>
        /// Stops and deletes the service, then installs it from a project reference or as a jar
        /// under the wrapper. Any other combination throws NotSupportedException, but only after
        /// the service has been stopped and deleted. ShouldStart must parse as a boolean; otherwise
        /// bool.Parse throws before anything is stopped.
        /// </summary>
        public void DeployWindowsService(DeployOptions opts, Machine machine, DeployStep step)
        {
            string windowsService = step.ObjectName;

            // get windows service properties
            string windowsServiceFullname = _envFuncs.GetProperty(machine.Environment.Name, windowsService, "FullName");
            string windowsServiceRootFolder = _envFuncs.GetProperty(machine.Environment.Name, windowsService, "Path");
            string windowsServiceSource = _envFuncs.GetProperty(machine.Environment.Name, windowsService, "Source");
            string windowsServiceSourceMethod = _envFuncs.GetProperty(machine.Environment.Name, windowsService, "Method.Type");
            string machineIP = _envFuncs.GetProperty(machine.Environment.Name, machine.Name, "IP");
            string machineUser = _envFuncs.GetProperty(machine.Environment.Name, machine.Name, "User");
            string machinePassword = _envFuncs.GetProperty(machine.Environment.Name, machine.Name, "Password");
            bool shouldStart = bool.Parse(_envFuncs.GetProperty(machine.Environment.Name, windowsService, "ShouldStart"));

            // first stopping and deleting the services if it exists. deleting here because yajsw requires to re-install the service
            // we are first stopping before getting the files, that is we are not stopping it on the last possible moment
            // I know that this is not the best approach but it prevents files being in use problems
            StopWindowsService(opts, machine, step);
            // sc delete runs with FailOnError off, so a missing service does not fail the step.
            DeleteWindowsService(machine, windowsService);

            // deploying the external reference service
            if (windowsServiceSource == "ProjectReferenceDeploySource")
            {
                _projRefDeployer.WindowsService(machine, windowsService, opts);

                // starting the service if required
                if (shouldStart)
                {
                    StartWindowsService(opts, machine, step);
                }
            }
            // deploying the jar type service using yajsw method which is similar to the external mechanism
            else if (windowsServiceSourceMethod == "YAJSWDeployMethod" && windowsServiceSource == "JarDeploySource")
            {
                string jarSource = EnvFuncs.GetProperty(machine.Environment.Name, windowsService, "Source.Path");
                string jarCommand = EnvFuncs.GetProperty(machine.Environment.Name, windowsService, "Method.Command");
                string jarClassPath = EnvFuncs.GetProperty(machine.Environment.Name, windowsService, "Method.ClassPath");
                string jarArguments = EnvFuncs.GetProperty(machine.Environment.Name, windowsService, "Method.Arguments");
                string jarWorkingDir = EnvFuncs.GetProperty(machine.Environment.Name, windowsService, "Method.WorkingDir");

                string yajswConfigFileName = string.Format("{0}.config", windowsServiceFullname);
                string yajswConfigFilePath = Path.Combine(jarWorkingDir, yajswConfigFileName);
                string yajswRemoteFolder = EnvFuncs.GetProperty(machine.Environment.Name, windowsService, "Path");
                string yajswRemoteModelDir = EnvFuncs.GetProperty(machine.Environment.Name, windowsService, "Method.RemoteModelDir");
                string yajswRemoteJava = EnvFuncs.GetProperty(machine.Environment.Name, windowsService, "Method.RemoteJava");
                // The tray port falls back to this default when Method.RemoteWrapperTrayPort is
                // not configured.
                string yajswRemoteWTPort = "15002";
                if (EnvFuncs.HasProperty(machine.Environment.Name, windowsService, "Method.RemoteWrapperTrayPort"))
                {
                    yajswRemoteWTPort = EnvFuncs.GetProperty(machine.Environment.Name, windowsService, "Method.RemoteWrapperTrayPort");
                }

                string yajswJarFile = null;
                string yajswJarFolder = null;
                StringBuilder yajswConfigFileContents = new StringBuilder();

                // Locally, the wrapper jar from Tools.YAJSW.Jar runs the configured jar in place.
                // Remotely, the config points at a copied jar and the remote model folder. Each
                // backslash in the remote paths is doubled in the file, so C:\svc is written as
                // C:\\svc.
                if (machine.Environment.IsLocal)
                {
                    yajswJarFile = Project.Properties["Tools.YAJSW.Jar"];
                    yajswConfigFileContents.AppendLine(string.Format("wrapper.java.app.jar={0}", jarSource));
                    yajswConfigFileContents.AppendLine(string.Format("wrapper.working.dir={0}", jarWorkingDir.Replace("\\", "\\\\")));
                }
                else
                {
                    yajswJarFolder = Path.Combine(yajswRemoteFolder, "yajsw-beta-10.6");
                    yajswJarFile = Path.Combine(yajswJarFolder, "wrapper.jar");
                    yajswConfigFileContents.AppendLine(string.Format("wrapper.java.app.jar={0}",
                        Path.Combine(yajswRemoteFolder, "NieService.jar").Replace("\\", "\\\\")));
                    yajswConfigFileContents.AppendLine(string.Format("wrapper.working.dir={0}", yajswRemoteModelDir.Replace("\\", "\\\\")));
                }
                yajswConfigFileContents.AppendLine(string.Format("wrapper.java.app.mainclass="));
                yajswConfigFileContents.AppendLine(string.Format("wrapper.console.loglevel=INFO"));
                yajswConfigFileContents.AppendLine(string.Format("wrapper.console.title={0}",windowsServiceFullname));
                yajswConfigFileContents.AppendLine(string.Format("wrapper.ntservice.name={0}",windowsServiceFullname));
                yajswConfigFileContents.AppendLine(string.Format("wrapper.ntservice.displayname={0}", windowsServiceFullname));
                yajswConfigFileContents.AppendLine(string.Format("wrapper.ntservice.description={0}", windowsServiceFullname));
                yajswConfigFileContents.AppendLine("wrapper.daemon.run_level_dir=${if (new File('\\/etc\\/rc0.d').exists()) return '\\/etc\\/rcX.d' else return '\\/etc\\/init.d\\/rcX.d'}");
                yajswConfigFileContents.AppendLine(string.Format("wrapper.tray=true"));
                yajswConfigFileContents.AppendLine(string.Format("wrapper.tray.port={0}", yajswRemoteWTPort));
                yajswConfigFileContents.AppendLine(string.Format("wrapper.on_exit.0=SHUTDOWN"));
                yajswConfigFileContents.AppendLine(string.Format("wrapper.on_exit.default=RESTART"));
                yajswConfigFileContents.AppendLine(string.Format("wrapper.filter.trigger.0=Exception"));
                yajswConfigFileContents.AppendLine(string.Format("wrapper.filter.script.0=scripts\\/trayMessage.gv"));
                yajswConfigFileContents.AppendLine(string.Format("wrapper.filter.script.0.args=Exception"));
                yajswConfigFileContents.AppendLine(string.Format("placeHolderSoGenPropsComeHere="));
                yajswConfigFileContents.AppendLine(string.Format("wrapper.java.command=java"));
                yajswConfigFileContents.AppendLine(string.Format("wrapper.java.classpath.1={0}", jarClassPath));
                // Each comma-separated name in Method.Arguments becomes one parameter line. For
                // names "1,2", the lines are wrapper.app.parameter.1 and wrapper.app.parameter.2,
                // set to the values of Method.Arguments.1.Value and Method.Arguments.2.Value.
                string[] args = jarArguments.Split(',');
                foreach (string arg in args)
                {
                    yajswConfigFileContents.AppendLine(string.Format("wrapper.app.parameter.{0}={1}",
                        arg, EnvFuncs.GetProperty(machine.Environment.Name, windowsService, "Method.Arguments." + arg + ".Value")));
                }

                //YAJSW CONFIGURATION FILE
                using (StreamWriter writer = new StreamWriter(yajswConfigFilePath))
                {
                    writer.Write(yajswConfigFileContents.ToString());
                }

                if (machine.Environment.IsLocal)
                {
                    // Local install runs "java -jar <wrapper jar> -i <config file>" on the build
                    // machine.
                    NAnt.Core.Tasks.ExecTask execTask = new NAnt.Core.Tasks.ExecTask();
                    execTask.FileName = "java";
                    execTask.Project = Project;
                    execTask.Arguments.Add(new NAnt.Core.Types.Argument("-jar"));
                    execTask.Arguments.Add(new NAnt.Core.Types.Argument(yajswJarFile));
                    execTask.Arguments.Add(new NAnt.Core.Types.Argument("-i"));
                    execTask.Arguments.Add(new NAnt.Core.Types.Argument(yajswConfigFilePath));
                    execTask.Execute();
                }
                else
                {
                    //local yajsw jar
                    string remoteYAJSWBinDir = GetRemotePathForCopy(machine, yajswJarFolder);
                    // Remote install first copies the wrapper binaries, every application's
                    // models, configuration and resources, the environment property files, the
                    // config file, the service jar, its logging config, libraries, model and
                    // scripts, all through administrative share paths.
                    CopyDirectories(Project.Properties["Tools.YAJSW.Folder"], remoteYAJSWBinDir, new string[] { "**/*" }, null, opts, machine);

                    //copy app DLLs
                    string[] apps = AppFuncs.GetProperty("ALL", "Applications").Split(',');
                    foreach (string app in apps)
                    {
                        string baseContainerDirectoryName = AppFuncs.GetProperty(app, "BaseFolder.Name");

                        CopyDirectories(AppFuncs.GetBaseFolder(app),
                            GetRemotePathForCopy(machine, Path.Combine(yajswRemoteModelDir, "1_Applications", baseContainerDirectoryName)),
                            new string[] { "1_Models/**", "0_ConfigManagement/**", "4_Resources/BLs**" }, null, opts, machine);
                    }

                    //copy props file host by host
                    //remote machine
                    string driveletter = yajswRemoteModelDir.Split(':')[0];


                    //Local machine
                    string remotePropsDir = Path.Combine(machine.Environment.DeployRootDir,"0_Scripts","Environments");
                    remotePropsDir = driveletter + remotePropsDir.Split(':')[1];
                    string remotePropsNetDir = GetRemotePathForCopy(machine, remotePropsDir);
                    CopyDirectories(remotePropsDir, remotePropsNetDir, new string[] { "**/*.cfgMan" }, null, opts, machine);

                    //YAJSW binary DLL and generated files. This does not do the install on Linux
                    string remoteFolder = Path.Combine(yajswRemoteFolder, yajswConfigFileName);
                    string remotePath = GetRemotePathForCopy(machine, remoteFolder);
                    CopyFile(yajswConfigFilePath, remotePath, opts);

                    //windows service binary dll
                    string remoteExternalAppService = GetRemotePathForCopy(machine, Path.Combine(yajswRemoteFolder, "NieService.jar"));
                    CopyFile(jarSource, remoteExternalAppService, opts);

                    //NieLogger config file
                    string remoteLogging = GetRemotePathForCopy(machine, Path.Combine(yajswRemoteFolder, "NieServicesConfig.cfg"));
                    CopyFile(Path.Combine(Project.Properties["Log.Config.Folder"],"NieServicesConfig.cfg"), remoteLogging, opts);

                    //libraries
                    string remoteLibrariesDir = GetRemotePathForCopy(machine, Path.Combine(yajswRemoteFolder, "Libraries"));
                    CopyDirectories(Path.Combine(Project.Properties["MdaStudio.Folder"],"Libraries"), remoteLibrariesDir, new string[] { "**/*.jar", "**/*.dll" }, null, opts, machine);

                    //Model dir
                    string remoteModelDir = GetRemotePathForCopy(machine, Path.Combine(yajswRemoteModelDir, "1_Applications", "MdaStudio", "fenlalio.1.0.0"));
                    CopyDirectories(Path.Combine(Project.Properties["MdaStudio.Folder"], "fenlalio.1.0.0"), remoteModelDir, new string[] { "**/*" }, null, opts, machine);

                    //scripts dir
                    string remoteScriptsDir = GetRemotePathForCopy(machine, Path.Combine(yajswRemoteModelDir, "0_Scripts"));
                    CopyDirectories(Path.Combine(machine.Environment.DeployRootDir, "0_Scripts"), remoteScriptsDir, new string[] { "**/*" }, null, opts, machine);

                    // Runs the install on the remote machine through the program named by
                    // Tools.PSExec, as "\\<ip> /accepteula <remote java> -jar <wrapper jar> -i
                    // <remote config path>".
                    NAnt.Core.Tasks.ExecTask execTask = new NAnt.Core.Tasks.ExecTask();
                    execTask.FileName = Project.Properties["Tools.PSExec"];
                    execTask.Project = Project;
                    execTask.Arguments.Add(new NAnt.Core.Types.Argument(string.Format(@"\\{0}", machine.IP)));
                    execTask.Arguments.Add(new NAnt.Core.Types.Argument(@"/accepteula"));
                    execTask.Arguments.Add(new NAnt.Core.Types.Argument(yajswRemoteJava));
                    execTask.Arguments.Add(new NAnt.Core.Types.Argument("-jar"));
                    execTask.Arguments.Add(new NAnt.Core.Types.Argument(yajswJarFile));
                    execTask.Arguments.Add(new NAnt.Core.Types.Argument("-i"));
                    execTask.Arguments.Add(new NAnt.Core.Types.Argument(remoteFolder));
                    execTask.Execute();
                }
            }
            else
            {
                throw new NotSupportedException(windowsServiceSource);
            }
        }

        /// <summary>
        /// Removes the service from the machine's service control manager by its FullName;
        /// FailOnError is off so that a first deploy, with no service yet, continues.
        /// </summary>
        public void DeleteWindowsService(Machine machine, string windowsServiceName)
        {
            NAnt.Core.Tasks.ExecTask task = new NAnt.Core.Tasks.ExecTask();
            task.FailOnError = false;
            task.FileName = "sc"; // Required parameter
            task.Project = _proj;
            task.Arguments.Add(new NAnt.Core.Types.Argument(@"\\" + machine.IP));
            task.Arguments.Add(new NAnt.Core.Types.Argument("delete"));
            task.Arguments.Add(new NAnt.Core.Types.Argument(_envFuncs.GetProperty(machine.Environment.Name, windowsServiceName, "FullName")));
            task.Execute();
        }

        /// <summary>
        /// Starts the service only when its ShouldStart property parses as true. The timeout comes
        /// from the environment-level Deploy.WindowsService.Timeout, converted with
        /// Convert.ToInt32, which turns a missing value into 0.
        /// </summary>
        public void StartWindowsService(DeployOptions opts, Machine machine, DeployStep step)
        {
            ForAnyone.ExtendedServiceController.Tasks.StartServiceTask startService =
                new ForAnyone.ExtendedServiceController.Tasks.StartServiceTask();
            startService.Project = _proj;
            startService.MachineName = machine.IP;
            startService.ServiceName = _envFuncs.GetProperty(machine.Environment.Name, step.ObjectName, "FullName");
            startService.TimeOut = Convert.ToInt32(_envFuncs.GetProperty(machine.Environment.Name, "", "Deploy.WindowsService.Timeout"));

            bool shouldStart = bool.Parse(_envFuncs.GetProperty(machine.Environment.Name, step.ObjectName, "ShouldStart"));
            if (shouldStart)
                startService.Execute();
        }

        /// <summary>
        /// FailIfDoesNotExist is off so a service that was never installed does not fail the
        /// deploy; it uses the same environment-level timeout as StartWindowsService.
        /// </summary>
        public void StopWindowsService(DeployOptions opts, Machine machine, DeployStep step)
        {
            ForAnyone.ExtendedServiceController.Tasks.StopServiceTask stopService =
                new ForAnyone.ExtendedServiceController.Tasks.StopServiceTask();
            stopService.Project = _proj;
            stopService.MachineName = machine.IP;
            stopService.ServiceName = _envFuncs.GetProperty(machine.Environment.Name, step.ObjectName, "FullName");
            stopService.FailIfDoesNotExist = false;
            stopService.TimeOut = Convert.ToInt32(_envFuncs.GetProperty(machine.Environment.Name, "", "Deploy.WindowsService.Timeout"));

            stopService.Execute();
        }

        /// <summary>
        /// Runs the EnvRide task once per *.envride file in baseDir\Environment, for the
        /// Build.Environment environment, and does nothing when that folder is missing.
        /// EnvRide.Execute.PropContainerType must name a member of PropertyContainerType, or
        /// Enum.Parse throws.
        /// </summary>
        public void EnvRide(string baseDir, string ownerName, string propContainer)
        {
            string environmentFolder = Path.Combine(baseDir, "Environment");

            if (Directory.Exists(environmentFolder))
            {
                string[] envRideFiles = Directory.GetFiles(environmentFolder, "*.envride");

                if (envRideFiles != null && envRideFiles.Length > 0)
                {
                    foreach (string envRideFile in envRideFiles)
                    {
                        global::EnvRide.NAnt.EnvRideTask task = new global::EnvRide.NAnt.EnvRideTask();
                        task.Project = _proj;
                        task.FilePath = envRideFile;
                        task.Environment = _proj.Properties["Build.Environment"];
                        task.OutputPath = "";
                        task.PropContainer = propContainer;
                        task.PropContainerType = (global::EnvRide.NAnt.PropertyContainerType)Enum.Parse(typeof(global::EnvRide.NAnt.PropertyContainerType), _proj.Properties["EnvRide.Execute.PropContainerType"]);
                        task.SaveWithChangesOnly = true;
                        task.CreateOutputFileDirectory = true;
                        task.Execute();
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the binaries in destinationFolder\&lt;OutputFolder.Name&gt; with symbolic links
        /// to the project's own assembly and PDB and to each dependency. LIBRARY.X entries link
        /// X.dll, and X.xml when present, from the libraries deploy path; other entries are treated
        /// as projects. Local environments create links directly, while remote ones collect them
        /// and send them to the machine's management service.
        /// </summary>
        public void CreateSymLinks(Machine machine, string projName, string destinationFolder)
        {
            //
            // first delete existing dlls and exes to prevent a lock between tester in use
            //
            string dependencyDestinationFolder = Path.Combine(destinationFolder, _projFuncs.GetProperty(projName, "OutputFolder.Name"));
            string projBinariesPath = null;
            // With project-binaries deployment enabled, all projects share one binaries folder;
            // otherwise each project's own output folder is the link target.
            if (machine.Environment.IsProjectsBinariesDeployEnabled)
                projBinariesPath = machine.Environment.ProjectsBinariesDeployLocalPath;
            else
                projBinariesPath = _projFuncs.Combine(projName, "OutputFolder.Name");

            string dependencyFolder = dependencyDestinationFolder;
            if (!machine.Environment.IsLocal)
            {
                dependencyFolder = GetRemotePathForCopy(machine, dependencyDestinationFolder);
            }

            // The widgets library file is kept while all other dll, exe and pdb files are deleted.
            DeleteFiles(dependencyFolder, new string[] { "**/*.dll", "**/*.exe", "**/*.pdb" },
                new string[] { @"**/Widgets/Fenlalio.CommonLibrary.WidgetsLib.dll" });

            //
            // get dependencies and create symlinks
            //
            List<SymLinkInfo> remoteLinks = (!machine.Environment.IsLocal) ? new List<SymLinkInfo>() : null;

            CreateProjectSymLink(machine, projName,
                dependencyDestinationFolder, projBinariesPath, remoteLinks);

            // Dependencies is a comma-separated list; empty entries, including the single one an
            // empty string gives, are skipped.
            string dependencies = _projFuncs.GetProperty(projName, "Dependencies");
            string[] projDependencies = dependencies.Split(',');
            foreach (string projDep in projDependencies)
            {
                if (!string.IsNullOrEmpty(projDep))
                {
                    //
                    // libraries dependencies do not exist as projects, therefore we should create a link to the Release folder
                    //
                    if (projDep.StartsWith("LIBRARY"))
                    {
                        // For dependency "LIBRARY.Foo", the link is Foo.dll in the output folder,
                        // pointing at Foo.dll in LibrariesBinariesDeployLocalPath.
                        string libAssemblyFile = projDep.Replace("LIBRARY.", "") + ".dll";
                        string linkPath = Path.Combine(dependencyDestinationFolder, libAssemblyFile);
                        string sourcePath = Path.Combine(machine.Environment.LibrariesBinariesDeployLocalPath, libAssemblyFile);

                        if (machine.Environment.IsLocal)
                        {
                            Fenlalio.CommonLibrary.Interop.Junctions.CreateSymbolicLink(linkPath, sourcePath, false);
                        }
                        else
                        {
                            remoteLinks.Add(new SymLinkInfo() { LinkPath = linkPath, TargetPath = sourcePath });
                        }

                        string libXmlFile = projDep.Replace("LIBRARY.", "") + ".xml";
                        string libXmlSourcePath = Path.Combine(machine.Environment.LibrariesBinariesDeployLocalPath, libXmlFile);
                        // The XML documentation link is added only if File.Exists finds the file
                        // at that path as seen from the build machine, also for remote
                        // environments.
                        if (File.Exists(libXmlSourcePath))
                        {
                            string libXmlLinkPath = Path.Combine(dependencyDestinationFolder, libXmlFile);
                            string libXmlSourceLinkPath = Path.Combine(machine.Environment.LibrariesBinariesDeployLocalPath, libXmlFile);

                            if (machine.Environment.IsLocal)
                            {
                                Fenlalio.CommonLibrary.Interop.Junctions.CreateSymbolicLink(libXmlLinkPath, libXmlSourceLinkPath, false);
                            }
                            else
                            {
                                remoteLinks.Add(new SymLinkInfo() { LinkPath = libXmlLinkPath, TargetPath = libXmlSourceLinkPath });
                            }
                        }
                    }
                    //
                    // for project we should create a sym link with every binary file plus their external
                    // dependencies (recursively)
                    //
                    else
                    {
                        // if projects binaries are copied together, the binaries path remains the same, since its only one folder
                        if (!machine.Environment.IsProjectsBinariesDeployEnabled)
                            projBinariesPath = _projFuncs.Combine(projDep, "OutputFolder.Name");
                        CreateProjectSymLink(machine, projDep, dependencyDestinationFolder,
                            projBinariesPath, remoteLinks);
                    }
                }
            }

            // For remote machines, CreateProjectSymLink has already sent the shared list through
            // CreateLibrariesSymLinks, so links sent earlier are included again in this final
            // call.
            if (!machine.Environment.IsLocal)
            {
                using (ManagementClient client = new ManagementClient(new BasicHttpBinding(), new EndpointAddress(machine.WebManagerServiceUrl)))
                {
                    client.CreateSymLinks(remoteLinks.ToArray());
                }
            }
        }

        /// <summary>
        /// Adds links only for the LIBRARY. dependencies of projName, in the same way as
        /// CreateSymLinks. For remote machines, it sends the whole shared remoteLinks list,
        /// including entries added by its callers, to the management service.
        /// </summary>
        private void CreateLibrariesSymLinks(Machine machine, string projName, string symLinksDestinationFolder,
            List<SymLinkInfo> remoteLinks)
        {
            // get dependencies and create symlinks
            string dependencies = _projFuncs.GetProperty(projName, "Dependencies");
            string[] projDependencies = dependencies.Split(',');

            bool localMachine = machine.Environment.IsLocal;

            for (int i = 0; i < projDependencies.Length; i++)
            {
                string projDep = projDependencies[i];
                if (!string.IsNullOrEmpty(projDep))
                {
                    //
                    // libraries dependencies do not exist as projects, therefore we should create a link to the Release folder
                    //
                    if (projDep.StartsWith("LIBRARY"))
                    {
                        string libAssemblyFile = projDep.Replace("LIBRARY.", "") + ".dll";
                        string linkPath = Path.Combine(symLinksDestinationFolder, libAssemblyFile);
                        string sourcePath = Path.Combine(machine.Environment.LibrariesBinariesDeployLocalPath, libAssemblyFile);

                        if (localMachine)
                        {
                            Fenlalio.CommonLibrary.Interop.Junctions.CreateSymbolicLink(linkPath, sourcePath, false);
                        }
                        else
                        {
                            remoteLinks.Add(new SymLinkInfo() { LinkPath = linkPath, TargetPath = sourcePath });
                        }

                        string libXmlFile = projDep.Replace("LIBRARY.", "") + ".xml";
                        string libXmlSourcePath = Path.Combine(machine.Environment.LibrariesBinariesDeployLocalPath, libXmlFile);
                        if (File.Exists(libXmlSourcePath))
                        {
                            string libXmlLinkPath = Path.Combine(symLinksDestinationFolder, libXmlFile);
                            string libXmlSourceLinkPath = Path.Combine(machine.Environment.LibrariesBinariesDeployLocalPath, libXmlFile);

                            if (localMachine)
                            {
                                Fenlalio.CommonLibrary.Interop.Junctions.CreateSymbolicLink(libXmlLinkPath, libXmlSourceLinkPath, false);
                            }
                            else
                            {
                                remoteLinks.Add(new SymLinkInfo() { LinkPath = libXmlLinkPath, TargetPath = libXmlSourceLinkPath });
                            }
                        }
                    }
                }
            }

            if (!localMachine)
            {
                using (ManagementClient client = new ManagementClient(new BasicHttpBinding(), new EndpointAddress(machine.WebManagerServiceUrl)))
                {
                    client.CreateSymLinks(remoteLinks.ToArray());
                }
            }
        }

        /// <summary>
        /// Finds the child context of objName whose name contains "Dependencies" (the last one wins
        /// if several match) and links each listed ProjectName's assembly and PDB into
        /// destinationFolder\&lt;OutputFolder.Name of projName&gt;. Without such a context, nothing
        /// is created or sent.
        /// </summary>
        public void CreateDependenciesSymLinks(Machine machine, string objName, string projName, string destinationFolder)
        {
            List<SymLinkInfo> remoteLinks = (!machine.Environment.IsLocal) ? new List<SymLinkInfo>() : null;
            string symlinksDestinationFolder = Path.Combine(destinationFolder, _projFuncs.GetProperty(projName, "OutputFolder.Name"));
            List<string> dependenciesToCreateSymLinks = null;
            List<string> objsChilds = new List<string>();
            string objsChildsStr = _envFuncs.GetChildContextsFullNames(machine.Environment.Name, objName);
            if(!string.IsNullOrEmpty(objsChildsStr))
            {
                objsChilds = new List<string>(objsChildsStr.Split(','));
                foreach (string objChild in objsChilds)
                {
                    if (objChild.Contains("Dependencies"))
                    {
                        objsChildsStr = _envFuncs.GetChildContextsFullNames(machine.Environment.Name, objChild);
                        if (!string.IsNullOrEmpty(objsChildsStr))
                        {
                            //
                            // found the dependencies list
                            //
                            dependenciesToCreateSymLinks = new List<string>(objsChildsStr.Split(','));
                        }
                    }
                }
            }

            if (dependenciesToCreateSymLinks != null)
            {
                //
                // create the symlink for every dependency
                //
                foreach (string dependencyInfo in dependenciesToCreateSymLinks)
                {
                    string dependencyProjName = _envFuncs.GetProperty(machine.Environment.Name, dependencyInfo, "ProjectName");
                    string copyOutputOption = _envFuncs.GetProperty(machine.Environment.Name, dependencyInfo, "CopyOnly");
                    string dependencyBaseFolder = ProjFuncs.GetBaseFolder(dependencyProjName, machine.Environment.ReleaseToDeploy);
                    string dependencyOutputFolder = null;
                    // Dependency binaries come from the shared project-binaries folder when that
                    // deployment is enabled; otherwise from the dependency's base folder for the
                    // release plus its output folder name.
                    if (machine.Environment.IsProjectsBinariesDeployEnabled)
                        dependencyOutputFolder = machine.Environment.ProjectsBinariesDeployLocalPath;
                    else
                        dependencyOutputFolder = Path.Combine(dependencyBaseFolder, _projFuncs.GetProperty(dependencyProjName, "OutputFolder.Name"));

                    CreateProjectSymLink(machine, dependencyProjName, symlinksDestinationFolder, dependencyOutputFolder, remoteLinks);
                }

                if (!machine.Environment.IsLocal)
                {
                    using (ManagementClient client = new ManagementClient(new BasicHttpBinding(), new EndpointAddress(machine.WebManagerServiceUrl)))
                    {
                        client.CreateSymLinks(remoteLinks.ToArray());
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the files under pathToFolder matched by the include patterns, minus the exclude
        /// patterns; null arrays add no patterns.
        /// </summary>
        public void DeleteFiles(string pathToFolder, string[] includes, string[] excludes)
        {
            ExtendedDeleteTask delete = new ExtendedDeleteTask();
            delete.Project = Project;
            delete.DeleteFileSet = new DeployFileSet();
            delete.DeleteFileSet.BaseDirectory = new DirectoryInfo(pathToFolder);

            if (includes != null)
            {
                foreach (string include in includes)
                {
                    delete.DeleteFileSet.Includes.Add(include);
                }
            }

            if (excludes != null)
            {
                foreach (string exclude in excludes)
                {
                    delete.DeleteFileSet.Excludes.Add(exclude);
                }
            }
            delete.Execute();
        }

        /// <summary>
        /// The link and its target have the same file name, from the project's AssemblyFile.Name
        /// and PDBFile.Name. Remote machines also get the project's library links here; local ones
        /// do not.
        /// </summary>
        private void CreateProjectSymLink(Machine machine, string projName, string symLinksDestinationFolder, string projBinariesPath,
            List<SymLinkInfo> remoteLinks)
        {
            string prjAssemblyFileLinkPath = Path.Combine(symLinksDestinationFolder,
                _projFuncs.GetProperty(projName, "AssemblyFile.Name"));

            string prjAssemblyFileSourcePath = Path.Combine(projBinariesPath,
                _projFuncs.GetProperty(projName, "AssemblyFile.Name"));
            string prjPdbFileLinkPath = Path.Combine(symLinksDestinationFolder, _projFuncs.GetProperty(projName, "PDBFile.Name"));

            string prjPdbFileSourcePath = Path.Combine(projBinariesPath,
                _projFuncs.GetProperty(projName, "PDBFile.Name"));

            if (machine.Environment.IsLocal)
            {
                Fenlalio.CommonLibrary.Interop.Junctions.CreateSymbolicLink(prjAssemblyFileLinkPath, prjAssemblyFileSourcePath, false);

                Fenlalio.CommonLibrary.Interop.Junctions.CreateSymbolicLink(prjPdbFileLinkPath, prjPdbFileSourcePath, false);
            }
            else
            {
                remoteLinks.Add(new SymLinkInfo() { LinkPath = prjAssemblyFileLinkPath, TargetPath = prjAssemblyFileSourcePath });
                remoteLinks.Add(new SymLinkInfo() { LinkPath = prjPdbFileLinkPath, TargetPath = prjPdbFileSourcePath });

                CreateLibrariesSymLinks(machine, projName, symLinksDestinationFolder, remoteLinks);
            }
        }
        #endregion

        public object Machines { get; set; }

        #region Private Methods

        /// <summary>
        /// Reads Method.NetworkDrive, Method.RelativeDestinationFolder and Method.Host for the
        /// object. Only when all three are set is the copy sent to that host's share instead of the
        /// machine itself.
        /// </summary>
        public string GetDestinationPathFromNetworkFolderCopy(Machine machine, string objName, string path)
        {
            string destinationFolderPath = null;

            // if not local, we should copy to the staging folder, which is different for DEV and PROD
            string networkDrive = EnvFuncs.GetProperty(machine.Environment.Name, objName, "Method.NetworkDrive");
            string relativeDestinationFolder = EnvFuncs.GetProperty(machine.Environment.Name, objName, "Method.RelativeDestinationFolder");
            string host = EnvFuncs.GetProperty(machine.Environment.Name, objName, "Method.Host");

            destinationFolderPath = GetRemotePathForCopy(machine, path, networkDrive, relativeDestinationFolder, host);

            return destinationFolderPath;
        }

        private static string GetRemotePathForCopy(Machine machine, string path)
        {
            return GetRemotePathForCopy(machine, path, null, null, null);
        }

        private static string GetRemotePathForCopy(Machine machine, string path,
            string networkDrive, string relativeDestinationFolder, string host)
        {
            string machinePath = null;
            if (string.IsNullOrEmpty(networkDrive) || string.IsNullOrEmpty(relativeDestinationFolder) || string.IsNullOrEmpty(host))
            {
                machinePath = path.Trim();

                if (!machinePath.StartsWith(@"\\"))
                {
                    // Every colon is replaced, not only the drive colon, and a null path throws at
                    // Trim.
                    machinePath = string.Format(@"\\{0}\{1}", machine.IP, machinePath.Replace(':', '$'));
                }
            }
            else
            {
                machinePath = string.Format(@"\\{0}\{1}$\{2}", host, networkDrive, relativeDestinationFolder);
            }

            return machinePath;
        }

        /// <summary>
        /// Copies one file to an exact destination file path; the options only decide whether
        /// existing files are overwritten.
        /// </summary>
        public void CopyFile(string source, string destination, DeployOptions opts)
        {
            ExtendedCopyTask task = new ExtendedCopyTask();
            task.ToFile = new FileInfo(destination);
            task.SourceFile = new FileInfo(source);
            task.Project = Project;
            task.Overwrite = opts.OverwriteFiles;
            task.Execute();
        }

        public void CopyFiles(string includeFilePath, string destination, DeployOptions opts)
        {
            ExtendedCopyTask task = new ExtendedCopyTask();
            task.Project = Project;
            task.ToDirectory = new DirectoryInfo(destination);
            task.CopyFileSet = new DeployFileSet();
            // AsIs is set so that each line of the list file is taken as the path written there,
            // not as a pattern relative to a base directory.
            task.CopyFileSet.IncludesFiles = new NAnt.Core.Types.FileSet.IncludesFile[1] { new NAnt.Core.Types.FileSet.IncludesFile() { 
                AsIs = true, PatternFile = new FileInfo(includeFilePath)} 
            };
            task.Overwrite = opts.OverwriteFiles;
            task.Execute();
        }

        public void CopyDirectories(string source, string destination, string[] includes, string[] excludes, DeployOptions opts, Machine machine)
        {
            ExtendedCopyTask task = new ExtendedCopyTask();
            task.Project = Project;
            task.ToDirectory = new DirectoryInfo(destination);
            task.CopyFileSet = new DeployFileSet();
            task.CopyFileSet.BaseDirectory = new DirectoryInfo(source);
            task.Overwrite = opts.OverwriteFiles;

            if (includes != null)
            {
                foreach (string include in includes)
                {
                    task.CopyFileSet.Includes.Add(include);
                }
            }

            if (excludes != null)
            {
                foreach (string exclude in excludes)
                {
                    task.CopyFileSet.Excludes.Add(exclude);
                }
            }

            task.Execute();
        }

        private DateTime GetLastWriteTime(string path)
        {
            return File.GetLastWriteTime(path);
        }

        /// <summary>
        /// Checks every SCM machine of the environment in parallel, ignoring any machine filter.
        /// For each, it asks the management service for the state of its pools, sites, applications
        /// and startable services, then logs every stopped or unknown object and throws a
        /// BuildException when at least one exists.
        /// </summary>
        public void GetEnvironmentStatus(string environmentName)
        {
            EnvironmentDefinition env = new EnvironmentDefinition(environmentName, this);
            List<Machine> allMachines = GetAllMachines(env);
            Dictionary<string, StatusResult> statuses = new Dictionary<string, StatusResult>();

            Parallel.ForEach(allMachines, (machine) =>
            {
                if (machine.UseSCMApps)
                {
                    using (ManagementClient client = new ManagementClient(new BasicHttpBinding(), new EndpointAddress(machine.WebManagerServiceUrl)))
                    {
                        Project.Log(NAnt.Core.Level.Info, "Calling SetUp on machine {0}...", machine.Name);
                        client.SetUp();

                        List<string> appPools = GetObjects(machine, "AppPools", null);
                        List<string> webSites = GetObjects(machine, "WebSites", null);
                        List<string> virtualDirs = GetObjects(machine, "WebSites",
                            "VirtualDirectories");
                        List<string> windowsServices = GetObjectsForEnvStatus(machine,
                            "WindowsServices", null);

                        // Dictionary is not thread-safe, so adds are locked; because GetStatus
                        // runs inside the lock, status calls to different machines are made one at
                        // a time.
                        lock (statuses)
                        {
                            statuses.Add(machine.Name, client.GetStatus(
                                (appPools == null) ? null : appPools.Select(x => EnvFuncs.GetProperty(machine.Environment.Name,
                                    x, "FullName")).ToArray(),
                                (webSites == null) ? null : webSites.Select(x => EnvFuncs.GetProperty(machine.Environment.Name,
                                    x, "FullName")).ToArray(),
                                (virtualDirs != null) ?
                                    virtualDirs.Select(x => new ApplicationName()
                                {
                                    Name = EnvFuncs.GetProperty(machine.Environment.Name, x, "FullName"),
                                    WebSiteName = EnvFuncs.GetProperty(machine.Environment.Name, x + @"^^", "FullName")
                                }).ToArray() : null,
                                (windowsServices == null) ? null : windowsServices.Select(x => EnvFuncs.GetProperty(machine.Environment.Name,
                                    x, "FullName")).ToArray()
                                ));
                        }

                        Project.Log(NAnt.Core.Level.Info, "Calling TearDown on machine {0}...", machine.Name);
                        client.TearDown();
                    }
                }
            });

            bool hasErrorObjects = false;
            foreach (var machineStatus in statuses)
            {
                // The single | evaluates all four checks even after one fails, so every problem
                // object is logged before the exception.
                if (!CheckObjects(machineStatus.Key, "ApplicationPools", machineStatus.Value.ApplicationPools) |
                    !CheckObjects(machineStatus.Key, "WebSites", machineStatus.Value.WebSites) |
                    !CheckObjects(machineStatus.Key, "WindowsServices", machineStatus.Value.WindowsServices) |
                    !CheckObjects(machineStatus.Key, machineStatus.Value.Applications))
                {
                    hasErrorObjects = true;
                }
            }

            if (hasErrorObjects)
            {
                throw new NAnt.Core.BuildException("There were object(s) with error(s)!");
            }
        }

        /// <summary>
        /// Treats Stopped and Unknown as errors and logs each as "machine\type\name -&gt; state". A
        /// null array counts as success.
        /// </summary>
        private bool CheckObjects(string machine, string objType, ObjectStatus[] objs)
        {
            bool success = true;

            if (objs != null)
            {
                IEnumerable<ObjectStatus> objsWithError = objs.Where(x => x.State == ObjectState.Stopped || x.State == ObjectState.Unknown);

                if (objsWithError.FirstOrDefault() != null)
                {
                    success = false;
                    foreach (ObjectStatus objWithError in objsWithError)
                    {
                        Project.Log(NAnt.Core.Level.Info, @"{0}\{1}\{2} -> {3}", machine, objType, objWithError.Name, objWithError.State);
                    }
                }
            }

            return success;
        }

        /// <summary>
        /// Same rule for applications, logged as "machine\WebSites\&lt;site&gt;\&lt;app&gt; -&gt;
        /// state".
        /// </summary>
        private bool CheckObjects(string machine, ApplicationStatus[] objs)
        {
            bool success = true;

            if (objs != null)
            {
                IEnumerable<ApplicationStatus> objsWithError = objs.Where(x => x.State == ObjectState.Stopped ||
                    x.State == ObjectState.Unknown);

                if (objsWithError.FirstOrDefault() != null)
                {
                    success = false;
                    foreach (ApplicationStatus objWithError in objsWithError)
                    {
                        Project.Log(NAnt.Core.Level.Info, @"{0}\WebSites\{1}\{2} -> {3}",
                            machine, objWithError.AppName.WebSiteName, objWithError.AppName.Name, objWithError.State);
                    }
                }
            }

            return success;
        }

        /// <summary>
        /// Starts every configured service in the environment with machines and objects in
        /// parallel, using fresh options, so no deploy group or machine filter applies.
        /// Deploy.StepName still narrows the steps. DeployExecution.Current must be set, and
        /// ShowDeploySummary throws if any start failed.
        /// </summary>
        public void StartWindowsServices(string envName)
        {
            DeployOptions opts = new DeployOptions();
            opts.EnvironmentName = envName;
            opts.MachinesInParallel = true;
            opts.ObjectsInParallel = true;

            EnvironmentDefinition env = new EnvironmentDefinition(envName, this);
            ExecuteActionOnAllMachines(env, opts, StartWindowsServices);
            ShowDeploySummary();
        }

        private void StartWindowsServices(DeployOptions opts, Machine machine)
        {
            // Services whose ShouldStart is false are skipped inside StartWindowsService, but
            // their steps still count as executed and succeeded.
            DeployMachineObjects(machine, opts, "WindowsServices", null, StartWindowsService);
        }

        /// <summary>
        /// Counterpart of StartWindowsServices; every configured service is stopped whatever its
        /// ShouldStart value.
        /// </summary>
        public void StopWindowsServices(string envName)
        {
            DeployOptions opts = new DeployOptions();
            opts.EnvironmentName = envName;
            opts.MachinesInParallel = true;
            opts.ObjectsInParallel = true;

            EnvironmentDefinition env = new EnvironmentDefinition(envName, this);
            ExecuteActionOnAllMachines(env, opts, StopWindowsServices);
            ShowDeploySummary();
        }

        private void StopWindowsServices(DeployOptions opts, Machine machine)
        {
            DeployMachineObjects(machine, opts, "WindowsServices", null, StopWindowsService);
        }
        #endregion
    }
}

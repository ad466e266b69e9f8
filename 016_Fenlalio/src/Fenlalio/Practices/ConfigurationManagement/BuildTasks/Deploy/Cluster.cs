using System.Collections.Generic;

namespace Fenlalio.Practices.ConfigurationManagement.BuildTasks.Deploy
{
    /// <summary>
    /// A cluster of an environment; its machines are the child contexts of &lt;cluster&gt;\Machines,
    /// read when constructed.
    /// </summary>
    public class Cluster : EnvironmentObject
    {
        private List<Machine> _machines;

        public Cluster(string name, EnvironmentDefinition environment, Deployer deployer) : base(name, environment, deployer)
        {
            InitializeMachines();
        }

        /// <summary>
        /// Null when the cluster has no Machines context or it lists no names, as for the
        /// environment's own machines.
        /// </summary>
        public List<Machine> Machines
        {
            get { return _machines; }
        }

        private void InitializeMachines()
        {
            if (Deployer.EnvFuncs.HasContext(Environment.Name, Name, @"\Machines"))
            {
                string machinesNames = Deployer.EnvFuncs.GetChildContextsFullNames(Environment.Name, Name + @"\Machines");
                if (!string.IsNullOrEmpty(machinesNames))
                {
                    string[] machinesSplit = machinesNames.Split(new char[] { ',' });
                    _machines = new List<Machine>(machinesSplit.Length);
                    foreach (var machineName in machinesSplit)
                    {
                        _machines.Add(new Machine(machineName, this, Deployer));
                    }
                }
            }
        }
    }
}

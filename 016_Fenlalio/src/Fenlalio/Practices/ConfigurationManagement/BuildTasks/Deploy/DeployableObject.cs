namespace Fenlalio.Practices.ConfigurationManagement.BuildTasks.Deploy
{
    /// <summary>
    /// Base for everything a deploy works on: its name (the full context name in the environment
    /// settings, e.g. "Prod\Machines\Web01") and the deployer whose function sets read its settings.
    /// </summary>
    public abstract class DeployableObject
    {
        private string _name;
        private Deployer _deployer;

        protected DeployableObject(string name, Deployer deployer)
        {
            _name = name;
            _deployer = deployer;
        }

        public string Name
        {
            get { return _name; }
        }

        public Deployer Deployer
        {
            get { return _deployer; }
        }
    }
}

/*
 * Base for deployable objects that belong to an environment. It stores the owning
 * EnvironmentDefinition passed in at construction and exposes it read-only.
 */
using System;

namespace Fenlalio.Practices.ConfigurationManagement.BuildTasks.Deploy
{
    public abstract class EnvironmentObject : DeployableObject
    {
        private EnvironmentDefinition _environment;

        protected EnvironmentObject(string name, EnvironmentDefinition environment, Deployer deployer) : base(name, deployer)
        {
            _environment = environment;
        }

        public EnvironmentDefinition Environment
        {
            get { return _environment; }
        }
    }
}

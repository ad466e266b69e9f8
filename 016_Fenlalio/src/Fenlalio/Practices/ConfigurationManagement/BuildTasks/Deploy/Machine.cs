/*
 * Reads one machine's deploy settings from its environment: the IP, the web manager URL, the SCM
 * apps flag and optional credentials. Lookups are keyed by the environment name and the machine
 * name, and a machine may also belong to a cluster.
 */
using System;

namespace Fenlalio.Practices.ConfigurationManagement.BuildTasks.Deploy
{
    public class Machine : EnvironmentObject
    {
        private UserCredentials _credentials;
        private Cluster _cluster;
        private string _ip;
        private string _webManagerServiceUrl;
        private bool _useSCMApps;

  public bool UseSCMApps
  {
      get { return _useSCMApps; }
  }
  public string WebManagerServiceUrl
  {
      get { return _webManagerServiceUrl; }
  }
  public string IP
  {
      get { return _ip; }
  }
  public Cluster Cluster
  {
      get { return _cluster; }
  }

  public UserCredentials Credentials
  {
      get { return _credentials; }
  }

  /// <summary>
  /// Chains to the environment constructor with cluster.Environment, so all settings are read
  /// before _cluster is set. A null cluster throws NullReferenceException.
  /// </summary>
  public Machine(string name, Cluster cluster, Deployer deployer) : this(name, cluster.Environment, deployer)
        {
            _cluster = cluster;
        }

        public Machine(string name, EnvironmentDefinition environment, Deployer deployer) : base(name, environment, deployer)
        {
            _ip = Deployer.EnvFuncs.GetProperty(environment.Name, Name, "IP");
            
            // The project property Deploy.UseWebManager gates both web manager settings. When it
            // is false, the URL stays null and UseSCMApps is false.
            if (Convert.ToBoolean(deployer.Project.Properties["Deploy.UseWebManager"]))
            {
                _webManagerServiceUrl = Deployer.EnvFuncs.GetProperty(environment.Name, Name, "SCMWebManagerUrl");
                _useSCMApps = Convert.ToBoolean(Deployer.EnvFuncs.GetProperty(environment.Name, Name, "UseSCMApps"));
            }
            else
            {
                _useSCMApps = false;
            }

            bool useCredentials = Convert.ToBoolean(Deployer.EnvFuncs.GetProperty(environment.Name, Name, "UseCredentials"));
            if (useCredentials)
            {
                // Credentials are built last, after the IP and web manager fields are set. They
                // stay null when UseCredentials is false or missing.
                _credentials = new UserCredentials(this);
            }
        }
    }
}

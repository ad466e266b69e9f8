using System;
using System.Security.Principal;

namespace Fenlalio.Practices.ConfigurationManagement.BuildTasks.Deploy
{
    /// <summary>
    /// A user, domain and password read from the environment settings. Login impersonates the user
    /// (as the login task does) until the credentials are disposed.
    /// </summary>
    public class UserCredentials : IDisposable
    {
        private string _userName;
        private string _password;
        private string _domain;
        private WindowsImpersonationContext _session;

        /// <summary>
        /// The machine's own account: its User, Password and Domain properties.
        /// </summary>
        public UserCredentials(Machine machine)
        {
            string envName = machine.Environment.Name;
            _userName = machine.Deployer.EnvFuncs.GetProperty(envName, machine.Name, "User");
            _password = machine.Deployer.EnvFuncs.GetProperty(envName, machine.Name, "Password");
            _domain = machine.Deployer.EnvFuncs.GetProperty(envName, machine.Name, "Domain");
        }

        /// <summary>
        /// Another account of the machine's domain; its password is the Password of
        /// &lt;machine&gt;\Users\&lt;user&gt;.
        /// </summary>
        public UserCredentials(Machine machine, string user)
        {
            string envName = machine.Environment.Name;
            _userName = user;
            _domain = machine.Deployer.EnvFuncs.GetProperty(envName, machine.Name, "Domain");
            _password = machine.Deployer.EnvFuncs.GetProperty(envName, machine.Name + @"\Users\" + user, "Password");
        }

        /// <summary>
        /// An account of the given domain; its password is the Password of
        /// &lt;environment&gt;\Users\&lt;user&gt;.
        /// </summary>
        public UserCredentials(EnvironmentDefinition environment, string user, string domain)
        {
            _userName = user;
            _domain = domain;
            _password = environment.Deployer.EnvFuncs.GetProperty(environment.Name, environment.Name + @"\Users\" + user, "Password");
        }

        public string UserName
        {
            get { return _userName; }
        }

        public string Password
        {
            get { return _password; }
        }

        public string Domain
        {
            get { return _domain; }
        }

        public void Login()
        {
            _session = BuildTasks.Login.ExecuteLogin(_userName, _domain, _password);
        }

        /// <summary>
        /// Ends the impersonation started by Login, if any.
        /// </summary>
        public void Dispose()
        {
            if (_session != null)
            {
                _session.Dispose();
                _session = null;
            }
        }
    }
}

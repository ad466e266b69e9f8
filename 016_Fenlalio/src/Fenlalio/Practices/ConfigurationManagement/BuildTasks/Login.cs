#region Imports

using System;
using System.Collections.Generic;
using NAnt.Core;
using NAnt.Core.Attributes;
using System.Security.Principal;
using Fenlalio.CommonLibrary.Interop;

#endregion

namespace Fenlalio.Practices.ConfigurationManagement.BuildTasks
{
    /// <summary>
    /// Custom NAnt task to add an impersonation authentication to the highest level available
    /// </summary>
    [TaskName("login")]
    public class Login : Task
    {
        /// <summary>
        /// Public and static so Logout can reach it. A session stays open for the process until
        /// logout is called with the same name.
        /// </summary>
        public static Dictionary<string, WindowsImpersonationContext> _sessions = new Dictionary<string, WindowsImpersonationContext>();

        #region Public Properties

        /// <summary>
        /// Attribute defines the user name of the Login session
        /// </summary>
        [TaskAttribute("user", Required = true)]
        [StringValidator(AllowEmpty = false)]
        public string UserName
        {
            get;
            set;
        }

        /// <summary>
        /// Attribute defines the password of the Login session
        /// </summary>
        [StringValidator(AllowEmpty = false)]
        [TaskAttribute("pwd", Required = true)]
        public string Password
        {
            get;
            set;
        }

        /// <summary>
        /// Attribute defines the domain of the Login session
        /// </summary>
        [TaskAttribute("domain", Required = true)]
        [StringValidator(AllowEmpty = false)]
        public string Domain
        {
            get;
            set;
        }

        /// <summary>
        /// Attribute defines the session name of the login session
        /// </summary>
        [TaskAttribute("sessionname", Required = true)]
        [StringValidator(AllowEmpty = false)]
        public string SessionName
        {
            get;
            set;
        }
        #endregion

        #region Task Execution

        /// <summary>
        /// Executes the login for the impersonation session with the highest impersonation level
        /// </summary>
        protected override void ExecuteTask()
        {
            // Checked before logging in, so a name already in use never starts a second
            // impersonation.
            if (_sessions.ContainsKey(SessionName))
            {
                throw new BuildException(String.Format("The session name \"{0}\" already exists!", SessionName));
            }
            // From here on the current thread runs as the given user, until Logout disposes this
            // context.
            WindowsImpersonationContext impersonateSession = Login.ExecuteLogin(UserName, Domain, Password);
            _sessions.Add(SessionName, impersonateSession);
        }

        /// <summary>
        /// Executes the login pass to the Impersonation API.
        /// </summary>
        /// <returns></returns>
        /// <param name="userName">User name.</param>
        /// <param name="domain">Domain.</param>
        /// <param name="password">Password.</param>
        public static WindowsImpersonationContext ExecuteLogin(string userName, string domain, string password)
        {
            IntPtr token = IntPtr.Zero;

            // LogonUser returns false on failure, and the token is used only on success.
            if (!Logon.LogonUser(userName, domain, password, 9, 0, ref token))
            {
                throw new BuildException(String.Format("An error occurred: {0}!", Errors.GetErrorMessage()));
            }

            WindowsIdentity sessionIdentity = new WindowsIdentity(token);
            WindowsImpersonationContext impersonateSession = sessionIdentity.Impersonate();

            // The caller owns the context; disposing it reverts the impersonation.
            return impersonateSession;
        }

        #endregion
    }

    /// <summary>
    /// Custom NAnt task to remove an Impersonation Session
    /// </summary>
    [TaskName("logout")]
    public class Logout : Task
    {
        #region Public Properties

        /// <summary>
        /// Attribute defines the neme of the login session to be removed
        /// </summary>
        [TaskAttribute("sessionname", Required = true)]
        [StringValidator(AllowEmpty = false)]
        public string SessionName
        {
            get;
            set;
        }

        #endregion

        #region Task Execution

        /// <summary>
        /// Removes the impersonation session from the Login sessions container.
        /// </summary>
        protected override void ExecuteTask()
        {
            // An unknown session name is ignored. Dispose reverts the impersonation before the
            // entry is removed.
            if (Login._sessions.ContainsKey(SessionName))
            {
                Login._sessions[SessionName].Dispose();
                Login._sessions.Remove(SessionName);
            }
        }

        #endregion
    }
}

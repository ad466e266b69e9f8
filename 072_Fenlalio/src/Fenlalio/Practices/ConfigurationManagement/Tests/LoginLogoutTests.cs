/*
 * Ignored test that loads Project.build into a NAnt project at Debug threshold, runs it, then
 * executes its Login target.
 */
using NAnt.Core;
using NUnit.Framework;

namespace Fenlalio.Practices.ConfigurationManagement.Tests
{
    [TestFixture]
    public class LoginLogoutTests
    {
        [Test, Ignore]
        public void ExecuteLogin()
        {
            var project = new Project("Project.build", Level.Debug, 0);
            project.Run();

            project.Execute("Login");
        }
    }
}

// The build scripts' get-deploy-projects function (ReleaseFunctions) over property files named by
// the legacy AlneDex layout (061), as a build sets EnvironmentProperties up.
using System;
using System.IO;
using System.Xml;
using Fenlalio.Practices.ConfigurationManagement.BuildTasks;
using Fenlalio.Practices.ConfigurationManagement.Functions;
using NAnt.Core;
using NUnit.Framework;

namespace Fenlalio.Practices.ConfigurationManagement.AlneDex.Tests
{
    [TestFixture]
    public class DeployProjectsTests
    {
        /// <summary>
        /// A fresh temporary root for each test, deleted recursively in TearDown.
        /// </summary>
        private string _root;

        [SetUp]
        public void SetUp()
        {
            _root = Path.Combine(Path.GetTempPath(), "deployprojects" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(_root, "environments"));
            Directory.CreateDirectory(Path.Combine(_root, "releases"));
            // The environment file defines only prod.web01.WebSites, as a comma-separated list.
            // The release file is an empty project, and the projects folder is never created.
            File.WriteAllText(Path.Combine(_root, "environments", "prod_environment.properties"),
                "<project><property name=\"prod.web01.WebSites\" value=\"Sales.Web,Billing.Web\" /></project>");
            File.WriteAllText(Path.Combine(_root, "releases", "all.properties"), "<project></project>");

            // EnvironmentProperties is static: it is cleared before the folders are set so values
            // from an earlier test are not reused, and it is cleared again in TearDown.
            EnvironmentProperties.Clear();
            EnvironmentProperties.PropertiesFileEncoding = "";
            EnvironmentProperties.EnvironmentsPropertiesFolder = Path.Combine(_root, "environments");
            EnvironmentProperties.ReleasesPropertiesFolder = Path.Combine(_root, "releases");
            EnvironmentProperties.ProjectsPropertiesFolder = Path.Combine(_root, "projects");
            EnvironmentProperties.PropertiesFileManager = new AlneDexEnvironmentPropertiesFileManager();
        }

        [TearDown]
        public void TearDown()
        {
            EnvironmentProperties.Clear();
            Directory.Delete(_root, true);
        }

        /// <summary>
        /// Loads an empty project and runs it once, so the release functions get a project that has
        /// executed, as it would during a build.
        /// </summary>
        private static Project NewProject()
        {
            var doc = new XmlDocument();
            doc.LoadXml("<project/>");
            var project = new Project(doc, Level.Debug, 0);
            project.Run();
            return project;
        }

        [Test]
        public void GetDeployProjectsListsTheHostsProjectsOfTheType()
        {
            Project project = NewProject();
            var functions = new ReleaseFunctions(project, project.Properties);

            // The comma-separated value comes back joined with semicolons in the same order:
            // "Sales.Web,Billing.Web" becomes "Sales.Web;Billing.Web".
            Assert.AreEqual("Sales.Web;Billing.Web", functions.getDeployProjects("prod.web01", "WebSites"));
        }

        [Test]
        public void GetDeployProjectsFailsForATypeTheHostDoesNotList()
        {
            Project project = NewProject();
            var functions = new ReleaseFunctions(project, project.Properties);

            // The host has no Services property, so the lookup throws instead of returning an
            // empty list.
            Assert.Throws<PropertyNotFoundException>(() => functions.getDeployProjects("prod.web01", "Services"));
        }
    }
}

using System;
using System.Linq;
using System.Xml;
using NUnit.Framework;
using NAnt.Core;
using NAnt.Core.Attributes;
using Fenlalio.Practices.ConfigurationManagement.BuildTasks;


namespace Fenlalio.Practices.ConfigurationManagement.Tests
{
    /// <summary>
    /// Set of tests for the build properties extraction for the configuration management project
    /// </summary>
    [TestFixture()]
    public class PropertiesHelperTests
    {
        #region SetUp & TearDown Methods

        /// <summary>
        /// EnvironmentProperties is static, so every setting assigned here is shared by all tests
        /// and has to be set again before each one. Otherwise a value left by an earlier test would
        /// change where later lookups read.
        /// </summary>
        [SetUp()]
        public void SetUp()
        {
            EnvironmentProperties.EnvironmentsPropertiesFolder = "Environments";
            EnvironmentProperties.ReleasesPropertiesFolder = "Releases";
            EnvironmentProperties.ProjectsPropertiesFolder = "Projects";
            EnvironmentProperties.PropertiesFileEncoding = "";
            // Clear drops cached properties; without it values loaded by an earlier test would be
            // returned instead of being reread (see PropertiesCache).
            EnvironmentProperties.Clear();

            // The mock builds file names from plain format patterns, e.g.
            // GetEnvironmentPropertiesFileName("Local") gives "Local_Environment.properties" and
            // GetReleaseOnEnvironmentPropertiesFileName("Local", "Release1") gives
            // "Local_Release1.properties".
            var propertiesFileManagerMock = new Moq.Mock<IEnvironmentPropertiesFileManager>();
            propertiesFileManagerMock.Setup(obj => obj.GetEnvironmentPropertiesFileName(Moq.It.IsAny<string>())).
                Returns((string envName) => string.Format("{0}_Environment.properties", envName));
            propertiesFileManagerMock.Setup(obj => obj.GetReleasePropertiesFileName(Moq.It.IsAny<string>())).
                Returns((string releaseName) => string.Format("{0}.properties", releaseName));
            propertiesFileManagerMock.Setup(obj => obj.GetReleaseOnEnvironmentPropertiesFileName(Moq.It.IsAny<string>(), Moq.It.IsAny<string>())).
                Returns((string environmentName, string releaseName) => string.Format("{0}_{1}.properties", environmentName, releaseName));
            // Project file names use the same "{0}.properties" pattern as release file names, so
            // project "Release1.Project1" maps to "Release1.Project1.properties".
            propertiesFileManagerMock.Setup(obj => obj.GetProjectPropertiesFileName(Moq.It.IsAny<string>())).
                Returns((string projectName) => string.Format("{0}.properties", projectName));
            propertiesFileManagerMock.Setup(obj => obj.GetProjectOnEnvironmentPropertiesFileName(Moq.It.IsAny<string>(), Moq.It.IsAny<string>())).
                Returns((string environmentName, string projectName) => string.Format("{0}_{1}.properties", environmentName, projectName));
            // The host variant takes the deploy name first and uses the same "{0}_{1}" shape as
            // the environment variants.
            propertiesFileManagerMock.Setup(obj => obj.GetProjectOnHostPropertiesFileName(Moq.It.IsAny<string>(), Moq.It.IsAny<string>())).
                Returns((string deployName, string projectName) => string.Format("{0}_{1}.properties", deployName, projectName));
            // The all-releases file name is a fixed "ALL.properties" and takes no arguments.
            propertiesFileManagerMock.Setup(obj => obj.GetAllReleasesPropertiesFileName()).
                Returns(() => "ALL.properties");
            // Assigned last, after Clear, so every lookup made by a test goes through this mock.
            EnvironmentProperties.PropertiesFileManager = propertiesFileManagerMock.Object;
        }

        [TearDown()]
        public void TearDown()
        {
            // Clears the cache again so values loaded here are not seen by other fixtures sharing
            // the static state.
            EnvironmentProperties.Clear();
        }
        #endregion

        #region Methods

        [Test()]
        public void GetEnvironmentProperty()
        {
            var doc = new XmlDocument();
            doc.LoadXml("<project/>");

            Project proj = new Project(doc, Level.Debug, 0);
            proj.Run();

            // The first call reads the environment's own "Property"; the second passes
            // "Environment.Deploys" as a prefix and reads "Steps", which comes back as a
            // comma-joined list of deploy names.
            Assert.AreEqual("Local", EnvironmentProperties.GetEnvironmentProperty(proj, "Local", "", "ALL", null, null, "Property"));
            Assert.AreEqual("Local.Deploys.FirstDeploy,Local.Deploys.SecondDeploy", 
                EnvironmentProperties.GetEnvironmentProperty(proj, "Local", "", "ALL", null, "Environment.Deploys", "Steps"));
        }

        [Test()]
        public void GetReleaseProperty()
        {
            var doc = new XmlDocument();
            doc.LoadXml("<project/>");

            Project proj = new Project(doc, Level.Debug, 0);
            proj.Run();

            // The expected "Value1Value2" starts with TestProperty1's value "Value1", so this pair
            // of checks covers a value that includes another property of the same release.
            string property = EnvironmentProperties.GetReleaseProperty(proj, "Local", "", "ALL", null, "TestProperty1");
            Assert.AreEqual("Local", EnvironmentProperties.GetEnvironmentProperty(proj, "Local", "", "ALL", null, null, "Property"));
            Assert.AreEqual("Value1", property);

            property = EnvironmentProperties.GetReleaseProperty(proj, "Local", "", "ALL", null, "TestProperty2");
            Assert.AreEqual("Value1Value2", property);

            // With a null environment only the release-level value is returned; with "Local" the
            // environment-specific value "Release1.PropertyValue.Environment" wins, so environment
            // settings take precedence over release settings.
            property = EnvironmentProperties.GetReleaseProperty(proj, null, null, "Release1", null, "Property");
            Assert.AreEqual("Release1.PropertyValue", property, "Value from release not in a specific environment");

            property = EnvironmentProperties.GetReleaseProperty(proj, "Local", null, "Release1", null, "Property");
            Assert.AreEqual("Release1.PropertyValue.Environment", property, "Value from release overriden in a specific environment");
        }

        [Test()]
        public void GetReleasePropertyThatReferencesEnvironment()
        {
            var doc = new XmlDocument();
            doc.LoadXml("<project/>");

            Project proj = new Project(doc, Level.Debug, 0);
            proj.Run();

            // The expected value "Local" equals the environment's "Property", so a release file
            // can use environment properties loaded during the same lookup.
            string property = EnvironmentProperties.GetReleaseProperty(proj, "Local", "", "ReleaseThatReferencesEnvironment", null, "Property");
            Assert.AreEqual("Local", property);
        }

        [Test()]
        public void GetProjects()
        {
            var doc = new XmlDocument();
            doc.LoadXml("<project/>");

            Project proj = new Project(doc, Level.Debug, 0);
            // The fifth argument names one or more project lists; with selector "ALL" and list
            // "Projects" all four projects come back in release order.
            string projects = EnvironmentProperties.GetProjects(proj, "Local", "", "ALL", "Projects");
            Assert.AreEqual("Local", EnvironmentProperties.GetEnvironmentProperty(proj, "Local", "", null, null, null, "Property"));
            Assert.AreEqual("Release1.Project1,Release1.Project2,Release2.Project1,Release2.Project2", projects);

            projects = EnvironmentProperties.GetProjects(proj, "Local", "", "ALL", "EspecialProjects");
            Assert.AreEqual("Release1.Project1,Release2.Project1", projects);

            projects = EnvironmentProperties.GetProjects(proj, "Local", "", "Release1", "EspecialProjects");
            Assert.AreEqual("Release1.Project1", projects);

            // Selecting the single project "Release2.Project2" returns it even though
            // "EspecialProjects" under "ALL" gives only the Project1 entries, so a project
            // selector is expected to be returned whatever the list says.
            projects = EnvironmentProperties.GetProjects(proj, "Local", "", "Release2.Project2", "EspecialProjects");
            Assert.AreEqual("Release2.Project2", projects);

            // Two comma-separated list names combine into one result; under "ALL" it holds all
            // four projects, each listed once.
            projects = EnvironmentProperties.GetProjects(proj, "Local", "", "ALL", "EspecialProjects,AnotherListOfProjects");
            Assert.AreEqual("Release1.Project1,Release1.Project2,Release2.Project1,Release2.Project2", projects);

            projects = EnvironmentProperties.GetProjects(proj, "Local", "", "Release1", "EspecialProjects,AnotherListOfProjects");
            Assert.AreEqual("Release1.Project1,Release1.Project2", projects);
        }

        [Test()]
        public void GetProjectsListFunction()
        {
            // Loads "Project.build" from the working directory and runs its "Test" target, which
            // stores function results in properties ProjectList1 to ProjectList11; the expected
            // values match the direct GetProjects calls above.
            Project proj = new Project("Project.build", Level.Debug, 0);
            proj.Run();

            proj.Execute("Test");

            Assert.AreEqual("Local", EnvironmentProperties.GetEnvironmentProperty(proj, "Local", "", null, null, null, "Property"));
            Assert.AreEqual("Release1.Project1,Release1.Project2,Release2.Project1,Release2.Project2", proj.Properties["ProjectList1"]);
            Assert.AreEqual("Release1.Project1,Release1.Project2,Release2.Project1,Release2.Project2", proj.Properties["ProjectList2"]);
            Assert.AreEqual("Release1.Project1,Release2.Project1", proj.Properties["ProjectList3"]);
            Assert.AreEqual("Release1.Project1,Release1.Project2", proj.Properties["ProjectList4"]);
            Assert.AreEqual("Release1.Project1,Release1.Project2", proj.Properties["ProjectList5"]);
            Assert.AreEqual("Release1.Project1", proj.Properties["ProjectList6"]);
            Assert.AreEqual("Release1.Project2", proj.Properties["ProjectList7"]);
            Assert.AreEqual("Release2.Project1,Release2.Project2", proj.Properties["ProjectList8"]);
            Assert.AreEqual("Release2.Project1,Release2.Project2", proj.Properties["ProjectList9"]);
            Assert.AreEqual("Release2.Project1", proj.Properties["ProjectList10"]);
            Assert.AreEqual("Release2.Project2", proj.Properties["ProjectList11"]);
        }

        [Test()]
        public void GetProjectProperty()
        {
            var doc = new XmlDocument();
            doc.LoadXml("<project/>");
		
            Project proj = new Project(doc, Level.Debug, 0);
            // Resolution order shown by this test: a deploy value overrides the project file, and
            // an environment value overrides it only where the environment defines one.
            // "Release1.Project1" under "Local" still gives "PropertyValue1".
            string property = EnvironmentProperties.GetProjectProperty(proj, "Local", "", "Release1.Project1", "Property");
            Assert.AreEqual("Local", EnvironmentProperties.GetEnvironmentProperty(proj, "Local", "", "Release1", "Release1.Project1", null, "Property"),
                "Asserts the the environment properties are loaded!");
            string prop1 = EnvironmentProperties.GetProjectProperty(proj, "", "", "Release1.Project2", "Property");
            Assert.AreEqual("PropertyValue1", property, "Asserts values from the project");
            Assert.AreEqual("PropertyValue2", prop1, "Asserts values from the project", "Asserts the value without the environment override.");
		
            //Environment override
            property = EnvironmentProperties.GetProjectProperty(proj, "Local", "Local.Deploys.FirstDeploy", "Release1.Project1", "Property");
            Assert.AreEqual("PropertyValueInDeploy", property, "Asserts that value in deploy overrides the one on the project file");
            // An empty-environment lookup runs just before the "Local" one. The next assertion
            // therefore also checks that the cached result of the empty-environment lookup does
            // not hide the environment value "PropertyInEnvironment".
            prop1 = EnvironmentProperties.GetProjectProperty(proj, "", "", "Release1.Project2", "Property");
            prop1 = EnvironmentProperties.GetProjectProperty(proj, "Local", "", "Release1.Project2", "Property");
            Assert.AreEqual("PropertyInEnvironment", prop1, "Asserts the value without the environment override.");
        }

        [Test()]
        public void GetProjectPropertyFunction()
        {
            Project proj = new Project("Project.build", Level.Debug, 0);
            proj.Run();

            proj.Execute("Test");

            // ProjectProp1 to ProjectProp3 are set by the "Test" target and must equal the values
            // the direct GetProjectProperty calls return.
            Assert.AreEqual("PropertyValue1", proj.Properties["ProjectProp1"]);
            Assert.AreEqual("PropertyValue2", proj.Properties["ProjectProp2"]);
            Assert.AreEqual("PropertyInEnvironment", proj.Properties["ProjectProp3"]);
        }

        [Test()]
        public void GetReleasePropertyFunction()
        {
            Project proj = new Project("Project.build", Level.Debug, 0);
            proj.Run();

            proj.Execute("Test");

            // ReleaseProp2 must carry the environment-specific value, matching the precedence seen
            // in GetReleaseProperty.
            Assert.AreEqual("Release1.PropertyValue", proj.Properties["ReleaseProp1"]);
            Assert.AreEqual("Release1.PropertyValue.Environment", proj.Properties["ReleaseProp2"]);
            Assert.AreEqual("Release2.PropertyValue", proj.Properties["ReleaseProp3"]);
        }

        [Test()]
        public void IncludeWithPropertyInPath()
        {
            var doc = new XmlDocument();
            doc.LoadXml("<project/>");

            Project proj = new Project(doc, Level.Debug, 0);
            // No assertion: the test passes as long as resolving "CurrentDirProp" for release
            // "PropertyInInclude" throws no exception.
            EnvironmentProperties.GetReleaseProperty(proj, "Local", "", "PropertyInInclude", null, "CurrentDirProp");
        }

        [Test()]
        public void GetInvalidProjectProperty()
        {
            var doc = new XmlDocument();
            doc.LoadXml("<project/>");
		
            Project proj = new Project(doc, Level.Debug, 0);
            string property = EnvironmentProperties.GetProjectProperty(proj, "Local", "", "Release1.Project1", "Property");
            Assert.AreEqual("PropertyValue1", property);
            // In NUnit the string after the delegate is the failure message; it is not compared
            // with the exception's message, only the exception type is checked.
            Assert.Throws<PropertyNotFoundException>(() => EnvironmentProperties.GetProjectProperty(proj, "Local", "", "Release1.Project1", "InvalidProperty"), "The property named \"Release1.Project1.InvalidProperty\" was not found!");
        }

        [Test()]
        public void GetInvalidReleaseProperty()
        {
            var proj = Helper.CreateDummyProject();
            Assert.Throws<PropertyNotFoundException>(() => EnvironmentProperties.GetReleaseProperty(proj, "", "", "Release1", null, "InvalidProperty"), "The property named \"Release1.InvalidProperty\" was not found!");
        }

        [Test()]
        public void GetProjectsAndDependencies()
        {
            var proj = Helper.CreateDummyProject();
            // The sixth argument true adds dependencies after each selected project, each listed
            // only once. For example, "Release1.Project1" expands to Release1.Project1,
            // Release2.Project1 and Release2.Project2, so under "ALL" Release1.Project2 ends up
            // last.
            var dependProjects = EnvironmentProperties.GetProjects(proj, "Local", "", "ALL", null, true);
            Assert.AreEqual("Release1.Project1,Release2.Project1,Release2.Project2,Release1.Project2", dependProjects);
            dependProjects = EnvironmentProperties.GetProjects(proj, "Local", "", "Release1", null, true);
            Assert.AreEqual("Release1.Project1,Release2.Project1,Release2.Project2,Release1.Project2", dependProjects);
            dependProjects = EnvironmentProperties.GetProjects(proj, "Local", "", "Release1.Project1", null, true);
            Assert.AreEqual("Release1.Project1,Release2.Project1,Release2.Project2", dependProjects);
            dependProjects = EnvironmentProperties.GetProjects(proj, "Local", "", "Release1.Project2", null, true);
            Assert.AreEqual("Release1.Project2,Release2.Project1,Release2.Project2", dependProjects);
            dependProjects = EnvironmentProperties.GetProjects(proj, "Local", "", "Release2", null, true);
            Assert.AreEqual("Release2.Project1,Release2.Project2", dependProjects);
            dependProjects = EnvironmentProperties.GetProjects(proj, "Local", "", "Release2.Project2", null, true);
            Assert.AreEqual("Release2.Project2", dependProjects);
        }

        [Test()]
        public void PropertiesCache()
        {
            // The relative path resolves against the working directory, and the file is rewritten
            // at the start of the test so its first value is known.
            var testFilePath = System.IO.Path.Combine(EnvironmentProperties.ReleasesPropertiesFolder, "TestRelease1.properties");
            using (var fileStream = new System.IO.StreamWriter(testFilePath))
            {
                fileStream.Write("<project><property name=\"TestRelease1.TestProp\" value=\"FirstValue\"/></project>");
            }
            {
                var proj = Helper.CreateDummyProject();
                Assert.AreEqual("FirstValue", EnvironmentProperties.GetReleaseProperty(proj, null, null, "TestRelease1", null, "TestProp"), "Should get value");
                using (var fileStream = new System.IO.StreamWriter(testFilePath))
                {
                    fileStream.Write("<project><property name=\"TestRelease1.TestProp\" value=\"SecondValue\"/></project>");
                }
                // The file now holds "SecondValue", yet the first loaded value is still returned,
                // because release properties are cached after the first read until Clear is
                // called.
                Assert.AreEqual("FirstValue", EnvironmentProperties.GetReleaseProperty(proj, null, null, "TestRelease1", null, "TestProp"), "Cache should prevent from updating");
                EnvironmentProperties.Clear();
                Assert.AreEqual("SecondValue", EnvironmentProperties.GetReleaseProperty(proj, null, null, "TestRelease1", null, "TestProp"), "Cache should have been cleared.");
            }
        }

        [Test]
        public void GetVirtualDirectoryMachineName()
        {
            var proj = Helper.CreateDummyProject();
            // ReleaseFunctions is built over the project and its property dictionary, as a build
            // script would use it.
            var releaseFunctions = new Functions.ReleaseFunctions(proj, proj.Properties);
            // The machine name is the part of the path before ".WebSites"; both a plain machine
            // path and one under "Clusters.Cluster" are checked.
            Assert.AreEqual("Environment.Machines.Localhost", 
                releaseFunctions.GetVirtualDirectoryMachineName("Environment.Machines.Localhost.WebSites.TestWebSite.VirtualDirectories.TestVirtualDir"));
            Assert.AreEqual("Environment.Clusters.Cluster.Machines.Localhost", 
                releaseFunctions.GetVirtualDirectoryMachineName("Environment.Clusters.Cluster.Machines.Localhost.WebSites.TestWebSite.VirtualDirectories.TestVirtualDir"));
        }

        [Test]
        public void GetWebSiteMachineName()
        {
            var proj = Helper.CreateDummyProject();
            var releaseFunctions = new Functions.ReleaseFunctions(proj, proj.Properties);
            Assert.AreEqual("Environment.Machines.Localhost",
                releaseFunctions.GetWebSiteMachineName("Environment.Machines.Localhost.WebSites.TestWebSite"));
            Assert.AreEqual("Environment.Clusters.Cluster.Machines.Localhost",
                releaseFunctions.GetWebSiteMachineName("Environment.Clusters.Cluster.Machines.Localhost.WebSites.TestWebSite"));
        }

        [Test]
        public void GetWindowsServiceMachineName()
        {
            var proj = Helper.CreateDummyProject();
            var releaseFunctions = new Functions.ReleaseFunctions(proj, proj.Properties);
            // Same as above, but the cut is made before ".WindowsServices".
            Assert.AreEqual("Environment.Machines.Localhost",
                releaseFunctions.GetWindowsServiceMachineName("Environment.Machines.Localhost.WindowsServices.TestWindowsService"));
            Assert.AreEqual("Environment.Clusters.Cluster.Machines.Localhost",
                releaseFunctions.GetWindowsServiceMachineName("Environment.Clusters.Cluster.Machines.Localhost.WindowsServices.TestWindowsService"));
        }

        #endregion
    }
}

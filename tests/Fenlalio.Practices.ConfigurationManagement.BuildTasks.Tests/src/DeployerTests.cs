/*
 * Drives Deployer end to end over a temporary folder. SetUp creates an Environments folder for
 * property files and a Source folder holding one file, points the NAnt project properties at them,
 * and builds the Deployer from three function sets that share that project. WriteEnvironment
 * writes one environment whose only machine holds one folder to copy from Source to Target. The
 * tests check the copied file, the saved execution record, and that a failing management call
 * stops the deploy before any copy. DeployExecution.Current and
 * NAntPropertyContextManager.Instance are process-wide, so TearDown resets both and deletes the
 * folder.
 */
using System;
using System.IO;
using System.ServiceModel;
using System.Xml;
using CodeMadeSimple.PropertiesManagement;
using CodeMadeSimple.PropertiesManagement.NAnt.Tasks;
using Fenlalio.Practices.ConfigurationManagement.BuildTasks.Deploy;
using Fenlalio.Practices.ConfigurationManagement.BuildTasks.PropertiesManagement;
using NAnt.Core;
using NUnit.Framework;

namespace Fenlalio.Practices.ConfigurationManagement.BuildTasks.Tests
{
    [TestFixture]
    public class DeployerTests
    {
        private string _dir;
        private Project _project;
        private Deployer _deployer;

        [SetUp]
        public void SetUp()
        {
            _dir = Path.Combine(Path.GetTempPath(), "DeployerTests" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(_dir, "Environments"));
            Directory.CreateDirectory(Path.Combine(_dir, "Source"));
            File.WriteAllText(Path.Combine(_dir, "Source", "readme.txt"), "deployed");

            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<project/>");
            _project = new Project(doc, Level.Warning, 0);
            // These properties say where environment files live, which extension they use, and
            // where execution records are saved. Build.ID "42" is why the last test reads the
            // record from 42.deploy in the same folder.
            _project.Properties["PropMan.Environments.Folder"] = Path.Combine(_dir, "Environments");
            _project.Properties["PropMan.FileExtension"] = "properties";
            _project.Properties["Deploy.ExecutionsFolder"] = _dir;
            _project.Properties["Build.ID"] = "42";
            _deployer = new Deployer(_project, new EnvironmentsFunctions(_project, _project.Properties),
                new ApplicationsFunctions(_project, _project.Properties), new ProjectsFunctions(_project, _project.Properties));
            // A fresh execution for each test, so Steps holds only what this test's Deploy
            // records.
            DeployExecution.Current = new DeployExecution();
        }

        [TearDown]
        public void TearDown()
        {
            DeployExecution.Current = null;
            // Clears the shared context manager so contexts loaded from this test's files are not
            // seen by the next test.
            NAntPropertyContextManager.Instance.Clear();
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// An environment with one machine that holds one folder to copy from Source to Target.
        /// </summary>
        private void WriteEnvironment(string envName, bool useSCMApps)
        {
            // {0} is the environment name, {1} is the temporary folder, used as DeployRootDir and
            // as the base of the Source and Target paths, and {2} is the bool, which string.Format
            // writes as "True" or "False". The three BinariesDeploy flags are off, leaving the
            // Docs folder copy. SCMWebManagerUrl names a loopback endpoint that the first test
            // expects to be unreachable.
            File.WriteAllText(Path.Combine(_dir, "Environments", envName + ".properties"), string.Format(@"
<PropertyContext Name=""{0}"">
  <Properties>
    <Property Name=""IsLocal"" Value=""true"" />
    <Property Name=""ReleaseToDeploy"" Value=""Release1"" />
    <Property Name=""DeployRootDir"" Value=""{1}"" />
    <Property Name=""BinariesDeploy.Projects.Enabled"" Value=""false"" />
    <Property Name=""BinariesDeploy.Libraries.Enabled"" Value=""false"" />
    <Property Name=""BinariesDeploy.UseBuildID"" Value=""false"" />
  </Properties>
  <ChildContexts>
    <Context Name=""Machines"">
      <ChildContexts>
        <Context Name=""M1"">
          <Properties>
            <Property Name=""IP"" Value=""127.0.0.1"" />
            <Property Name=""UseCredentials"" Value=""false"" />
            <Property Name=""UseSCMApps"" Value=""{2}"" />
            <Property Name=""SCMWebManagerUrl"" Value=""http://127.0.0.1:1/Management.svc"" />
          </Properties>
          <ChildContexts>
            <Context Name=""Folders"">
              <ChildContexts>
                <Context Name=""Docs"">
                  <Properties>
                    <Property Name=""FullName"" Value=""Docs"" />
                    <Property Name=""Path"" Value=""{1}/Target"" />
                    <Property Name=""Source"" Value=""FolderDeploySource"" />
                    <Property Name=""Source.Path"" Value=""{1}/Source"" />
                    <Property Name=""Method.Type"" Value=""FolderCopyDeployMethod"" />
                    <Property Name=""Method.DestinationFolder"" Value="""" />
                    <Property Name=""IsLoaderDependent"" Value=""false"" />
                    <Property Name=""Group"" Value=""BeforeDeploy"" />
                    <Property Name=""DeployOnlyInDeployGroups"" Value=""false"" />
                  </Properties>
                </Context>
              </ChildContexts>
            </Context>
          </ChildContexts>
        </Context>
      </ChildContexts>
    </Context>
  </ChildContexts>
</PropertyContext>", envName, _dir, useSCMApps));
        }

        [Test]
        public void Deploy_MachineUsesTheWebManager_StopsAtTheManagementServiceBeforeCopying()
        {
            WriteEnvironment("WithWebManager", true);
            // UseSCMApps on the machine together with Deploy.UseWebManager routes the deploy
            // through the management service.
            _project.Properties["Deploy.UseWebManager"] = "true";

            Assert.Throws<EndpointNotFoundException>(() => _deployer.Deploy(new DeployOptions { EnvironmentName = "WithWebManager", DeployFolders = true }));

            // The exception comes before any copy, so Target is never created and no step is
            // recorded.
            Assert.IsFalse(Directory.Exists(Path.Combine(_dir, "Target")));
            Assert.IsEmpty(DeployExecution.Current.Steps);
        }

        [Test]
        public void GetProperty_MissingPropertyWithReturnNull_ReturnsNull()
        {
            WriteEnvironment("Local", false);
            EnvironmentsFunctions funcs = new EnvironmentsFunctions(_project, _project.Properties);

            // ReturnNull turns a missing property into null instead of an error, while an existing
            // property such as IsLocal comes back as its text.
            Assert.AreEqual("true", funcs.GetProperty("Local", null, "IsLocal", PropertyNotFoundAction.ReturnNull));
            Assert.IsNull(funcs.GetProperty("Local", null, "NoSuchProperty", PropertyNotFoundAction.ReturnNull));
        }

        [Test]
        public void Deploy_LocalFolder_CopiesItAndSavesTheSucceededStep()
        {
            WriteEnvironment("Local", false);

            _deployer.Deploy(new DeployOptions { EnvironmentName = "Local", DeployFolders = true });

            Assert.AreEqual("deployed", File.ReadAllText(Path.Combine(_dir, "Target", "readme.txt")));
            XmlDocument saved = new XmlDocument();
            // The record is saved in Deploy.ExecutionsFolder under the Build.ID, which gives
            // 42.deploy.
            saved.Load(Path.Combine(_dir, "42.deploy"));
            XmlNode step = saved.SelectSingleNode("/DeployExecution/Steps/DeployStep");
            // The step name joins environment, Machines, machine, Folders and folder with
            // backslashes, following the context path of the environment file. The absence of an
            // Error element marks the step as succeeded.
            Assert.AreEqual(@"Local\Machines\M1\Folders\Docs", step["StepName"].InnerText);
            Assert.IsNull(step["Error"]);
        }
    }
}

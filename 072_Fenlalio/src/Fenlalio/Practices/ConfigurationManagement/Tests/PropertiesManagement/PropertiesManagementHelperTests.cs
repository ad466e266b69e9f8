/*
 * Exercises the build-side properties-management helper against NAnt Project objects and a
 * PropertyContextStack. Each folder getter is checked three ways: it rejects a null project, it
 * fails with an empty-string error naming its folder property until that property is set, and it
 * then returns the property's value unchanged. The path tests check that context file paths are
 * built from those folder properties. The Add tests push contexts onto one stack in sequence,
 * removing and re-adding them to prove the same instances come back. Environment-specific contexts
 * only appear after TestsHelper writes their files, so each test's call order matters.
 */
using CodeMadeSimple.Common.Tests;
using CodeMadeSimple.PropertiesManagement;
using CodeMadeSimple.PropertiesManagement.Tests;
using NAnt.Core;
using NUnit.Framework;
using System.IO;
using NPropContextManager = CodeMadeSimple.PropertiesManagement.NAnt.Tasks.NAntPropertyContextManager;
using BuildPropMgmtHelper = Fenlalio.Practices.ConfigurationManagement.BuildTasks.PropertiesManagement.PropertiesManagementHelper;

namespace Fenlalio.Practices.ConfigurationManagement.Tests.PropertiesManagement
{
    /// <summary>
    /// Each test builds its own Project through TestsHelper.CreateProject, and the folder
    /// properties start unset there. Every path or Add call therefore needs its folder property
    /// added first.
    /// </summary>
    [TestFixture]
    public class PropertiesManagementHelperTests : BaseTest
    {
        /// <summary>
        /// Expects actionToExecute to throw the empty-string exception for the environments folder.
        /// The expected text is built from the property name constant, so renaming the constant
        /// keeps this check in step with the helper.
        /// </summary>
        public static void AssertEnvironmentsPropCtxFolderNotDefined(Project proj, TestDelegate actionToExecute)
        {
            ExceptionAssert.AssertEmptyStringException(string.Format("environments PropertyContext files folder property({0})", BuildPropMgmtHelper.ENVIRONMENTS_CTX_FOLDER_PROPERTY_NAME), () => actionToExecute());
        }
        /// <summary>
        /// Same pattern as above, for the projects folder property.
        /// </summary>
        public static void AssertProjectsPropCtxFolderNotDefined(Project proj, TestDelegate actionToExecute)
        {
            ExceptionAssert.AssertEmptyStringException(string.Format("projects PropertyContext files folder property({0})", BuildPropMgmtHelper.PROJECTS_CTX_FOLDER_PROPERTY_NAME), () => actionToExecute());
        }
        /// <summary>
        /// Same pattern as above, for the applications folder property.
        /// </summary>
        public static void AssertApplicationsPropCtxFolderNotDefined(Project proj, TestDelegate actionToExecute)
        {
            ExceptionAssert.AssertEmptyStringException(string.Format("applications PropertyContext files folder property({0})", BuildPropMgmtHelper.APPLICATIONS_CTX_FOLDER_PROPERTY_NAME), () => actionToExecute());
        }

        [Test]
        public void GetApplicationsPropCtxFolder()
        {
            // A null project must be rejected with an argument error naming "proj".
            ExceptionAssert.AssertNullArgumentException("proj", () => BuildPropMgmtHelper.GetApplicationsPropCtxFolder(null));

            Project proj = TestsHelper.CreateProject();
            // A fresh project has no applications folder property, so the getter must fail with
            // the unset-folder error instead of returning a value.
            AssertApplicationsPropCtxFolderNotDefined(proj, () => BuildPropMgmtHelper.GetApplicationsPropCtxFolder(proj));

            // Once the property is set through the indexer, the getter must return exactly the
            // stored string.
            proj.Properties[BuildPropMgmtHelper.APPLICATIONS_CTX_FOLDER_PROPERTY_NAME] = TestsHelper.APPLICATIONS_FOLDER;
            Assert.AreEqual(TestsHelper.APPLICATIONS_FOLDER, BuildPropMgmtHelper.GetApplicationsPropCtxFolder(proj));
        }
        [Test]
        public void GetApplicationPropCtxFilePath()
        {
            Project proj = TestsHelper.CreateProject();
            // Path building needs the folder property first. The one-name overload yields the
            // application's own file, and the two-name overload takes the environment first, then
            // the application.
            proj.Properties.Add(BuildPropMgmtHelper.APPLICATIONS_CTX_FOLDER_PROPERTY_NAME, TestsHelper.APPLICATIONS_FOLDER);
            Assert.AreEqual(TestsHelper.TEST_1_APP_FILE_PATH, BuildPropMgmtHelper.GetApplicationPropCtxFilePath(proj, "TestApp1"));
            Assert.AreEqual(TestsHelper.TEST_2_APP_FILE_PATH, BuildPropMgmtHelper.GetApplicationPropCtxFilePath(proj, "TestApp2"));

            Assert.AreEqual(TestsHelper.TEST_1_APP_ON_ENV_FILE_PATH, BuildPropMgmtHelper.GetApplicationPropCtxFilePath(proj, "TestEnv1", "TestApp1"));
            Assert.AreEqual(TestsHelper.TEST_2_APP_ON_ENV_FILE_PATH, BuildPropMgmtHelper.GetApplicationPropCtxFilePath(proj, "TestEnv2", "TestApp2"));
        }
        [Test]
        public void GetEnvironmentPropCtxFilePath()
        {
            Project proj = TestsHelper.CreateProject();
            proj.Properties.Add(BuildPropMgmtHelper.ENVIRONMENTS_CTX_FOLDER_PROPERTY_NAME, TestsHelper.ENVIRONMENTS_FOLDER);
            // Worked example: for environment "Local" the expected path is the environments folder
            // combined with "Local.properties". The file name is the environment name plus a
            // .properties extension.
            Assert.AreEqual(Path.Combine(TestsHelper.ENVIRONMENTS_FOLDER, "Local.properties"), BuildPropMgmtHelper.GetEnvironmentPropCtxFilePath(proj, "Local"));
        }
        [Test]
        public void GetEnvironmentsPropCtxFolder()
        {
            // The cast selects the Project overload of GetEnvironmentsPropCtxFolder for the null
            // check.
            ExceptionAssert.AssertNullArgumentException("proj", () => BuildPropMgmtHelper.GetEnvironmentsPropCtxFolder((Project)null));

            Project proj = TestsHelper.CreateProject();
            AssertEnvironmentsPropCtxFolderNotDefined(proj, () => BuildPropMgmtHelper.GetEnvironmentsPropCtxFolder(proj));

            proj.Properties[BuildPropMgmtHelper.ENVIRONMENTS_CTX_FOLDER_PROPERTY_NAME] = TestsHelper.ENVIRONMENTS_FOLDER;
            Assert.AreEqual(TestsHelper.ENVIRONMENTS_FOLDER, BuildPropMgmtHelper.GetEnvironmentsPropCtxFolder(proj));
        }
        [Test]
        public void GetProjectPropCtxFilePath()
        {
            Project proj = TestsHelper.CreateProject();
            proj.Properties.Add(BuildPropMgmtHelper.PROJECTS_CTX_FOLDER_PROPERTY_NAME, TestsHelper.PROJECTS_FOLDER);
            // Project paths follow the same two shapes as application paths: the project name
            // alone, or the environment name followed by the project name.
            Assert.AreEqual(TestsHelper.TEST_1_PROJ_FILE_PATH, BuildPropMgmtHelper.GetProjectPropCtxFilePath(proj, TestsHelper.TEST_1_PROJ_NAME));
            Assert.AreEqual(TestsHelper.TEST_1_PROJ_ON_ENV_FILE_PATH, BuildPropMgmtHelper.GetProjectPropCtxFilePath(proj, TestsHelper.ENV_1_NAME, TestsHelper.TEST_1_PROJ_NAME));
            Assert.AreEqual(TestsHelper.TEST_2_PROJ_FILE_PATH, BuildPropMgmtHelper.GetProjectPropCtxFilePath(proj, TestsHelper.TEST_2_PROJ_NAME));
            Assert.AreEqual(TestsHelper.TEST_2_PROJ_ON_ENV_FILE_PATH, BuildPropMgmtHelper.GetProjectPropCtxFilePath(proj, TestsHelper.ENV_2_NAME, TestsHelper.TEST_2_PROJ_NAME));
        }
        [Test]
        public void GetProjectsPropCtxFolder()
        {
            ExceptionAssert.AssertNullArgumentException("proj", () => BuildPropMgmtHelper.GetProjectsPropCtxFolder(null));

            Project proj = TestsHelper.CreateProject();
            AssertProjectsPropCtxFolderNotDefined(proj, () => BuildPropMgmtHelper.GetProjectsPropCtxFolder(proj));

            proj.Properties[BuildPropMgmtHelper.PROJECTS_CTX_FOLDER_PROPERTY_NAME] = TestsHelper.PROJECTS_FOLDER;
            Assert.AreEqual(TestsHelper.PROJECTS_FOLDER, BuildPropMgmtHelper.GetProjectsPropCtxFolder(proj));
        }
        [Test]
        public void AddProjectPropertyContext()
        {
            Project proj = TestsHelper.CreateProject();
            PropertyContextStack stack = new PropertyContextStack();

            // Before the projects folder is set, adding a project context fails with the same
            // unset-folder error that the getter reports.
            AssertProjectsPropCtxFolderNotDefined(proj, () => BuildPropMgmtHelper.AddProjectPropertyContext(proj, TestsHelper.TEST_1_PROJ_NAME, stack));

            proj.Properties.Add(BuildPropMgmtHelper.PROJECTS_CTX_FOLDER_PROPERTY_NAME, TestsHelper.PROJECTS_FOLDER);
            BuildPropMgmtHelper.AddProjectPropertyContext(proj, TestsHelper.TEST_1_PROJ_NAME, stack);
            // Throughout these tests the first number passed to AssertContainsContext tracks how
            // many contexts the stack holds, and the second tracks where this one sits. Here the
            // values are 1 and 0, meaning the only context.
            IPropertyContext proj1Ctx = PropertyContextStackTests.AssertContainsContext(stack, TestsHelper.TEST_1_PROJ_NAME, 1, 0);

            // After the context is removed from the stack, re-adding it by name must hand back the
            // very same object. A context once obtained is reused, not created anew.
            stack.RemoveContext(proj1Ctx.Name);
            BuildPropMgmtHelper.AddProjectPropertyContext(proj, proj1Ctx.Name, stack);
            Assert.AreSame(proj1Ctx, PropertyContextStackTests.AssertContainsContext(stack, proj1Ctx.Name, 1, 0));

            // A second project context is appended behind the first. The count becomes 2, the
            // first stays at 0 and the new one takes position 1.
            BuildPropMgmtHelper.AddProjectPropertyContext(proj, TestsHelper.TEST_2_PROJ_NAME, stack);
            Assert.AreSame(proj1Ctx, PropertyContextStackTests.AssertContainsContext(stack, proj1Ctx.Name, 2, 0));
            IPropertyContext proj2Ctx = PropertyContextStackTests.AssertContainsContext(stack, TestsHelper.TEST_2_PROJ_NAME, 2, 1);

            // Removing and re-adding the second context restores it at position 1 as the same
            // instance, without disturbing the first.
            stack.RemoveContext(proj2Ctx.Name);
            BuildPropMgmtHelper.AddProjectPropertyContext(proj, proj2Ctx.Name, stack);
            Assert.AreSame(proj1Ctx, PropertyContextStackTests.AssertContainsContext(stack, proj1Ctx.Name, 2, 0));
            Assert.AreSame(proj2Ctx, PropertyContextStackTests.AssertContainsContext(stack, proj2Ctx.Name, 2, 1));

            // Before the per-environment file exists, this call must leave the stack at two
            // contexts and must not add the per-environment context.
            BuildPropMgmtHelper.AddProjectPropertyContext(proj, TestsHelper.TEST_1_PROJ_ON_ENV_NAME, proj1Ctx.Name, stack);
            Assert.AreSame(proj1Ctx, PropertyContextStackTests.AssertContainsContext(stack, proj1Ctx.Name, 2, 0));
            Assert.AreSame(proj2Ctx, PropertyContextStackTests.AssertContainsContext(stack, proj2Ctx.Name, 2, 1));
            PropertyContextStackTests.AssertDoesNotContainsContext(stack, TestsHelper.TEST_1_PROJ_ON_ENV_NAME, 2);
            // Writes the project-1-on-environment-1 file. From here on the environment overload is
            // expected to find it and push a third context.
            TestsHelper.CreateProject1OnEnvironment1File();

            // With the file present, the per-environment context is appended at position 2, behind
            // both plain project contexts, which keep their slots and identities.
            BuildPropMgmtHelper.AddProjectPropertyContext(proj, TestsHelper.ENV_1_NAME, proj1Ctx.Name, stack);
            Assert.AreSame(proj1Ctx, PropertyContextStackTests.AssertContainsContext(stack, proj1Ctx.Name, 3, 0));
            Assert.AreSame(proj2Ctx, PropertyContextStackTests.AssertContainsContext(stack, proj2Ctx.Name, 3, 1));
            IPropertyContext proj1OnEnv1Ctx = PropertyContextStackTests.AssertContainsContext(stack, TestsHelper.TEST_1_PROJ_ON_ENV_NAME, 3, 2);

            // Re-adding after removal again yields the same per-environment instance at position
            // 2, so the reuse rule covers environment-specific contexts too.
            stack.RemoveContext(proj1OnEnv1Ctx.Name);
            BuildPropMgmtHelper.AddProjectPropertyContext(proj, TestsHelper.ENV_1_NAME, proj1Ctx.Name, stack);
            Assert.AreSame(proj1Ctx, PropertyContextStackTests.AssertContainsContext(stack, proj1Ctx.Name, 3, 0));
            Assert.AreSame(proj2Ctx, PropertyContextStackTests.AssertContainsContext(stack, proj2Ctx.Name, 3, 1));
            Assert.AreSame(proj1OnEnv1Ctx, PropertyContextStackTests.AssertContainsContext(stack, TestsHelper.TEST_1_PROJ_ON_ENV_NAME, 3, 2));

            // Environment 2 has no project-2 file yet, so this call must leave the stack at three
            // contexts.
            BuildPropMgmtHelper.AddProjectPropertyContext(proj, TestsHelper.ENV_2_NAME, proj2Ctx.Name, stack);
            Assert.AreSame(proj1Ctx, PropertyContextStackTests.AssertContainsContext(stack, proj1Ctx.Name, 3, 0));
            Assert.AreSame(proj2Ctx, PropertyContextStackTests.AssertContainsContext(stack, proj2Ctx.Name, 3, 1));
            Assert.AreSame(proj1OnEnv1Ctx, PropertyContextStackTests.AssertContainsContext(stack, TestsHelper.TEST_1_PROJ_ON_ENV_NAME, 3, 2));
            PropertyContextStackTests.AssertDoesNotContainsContext(stack, TestsHelper.TEST_2_PROJ_ON_ENV_NAME, 3);
            TestsHelper.CreateProject2OnEnvironment2File();

            // Once the file exists, a fourth context appears at position 3, and all earlier
            // contexts keep their positions and identities.
            BuildPropMgmtHelper.AddProjectPropertyContext(proj, TestsHelper.ENV_2_NAME, proj2Ctx.Name, stack);
            Assert.AreSame(proj1Ctx, PropertyContextStackTests.AssertContainsContext(stack, proj1Ctx.Name, 4, 0));
            Assert.AreSame(proj2Ctx, PropertyContextStackTests.AssertContainsContext(stack, proj2Ctx.Name, 4, 1));
            Assert.AreSame(proj1OnEnv1Ctx, PropertyContextStackTests.AssertContainsContext(stack, TestsHelper.TEST_1_PROJ_ON_ENV_NAME, 4, 2));
            IPropertyContext proj2OnEnv2Ctx = PropertyContextStackTests.AssertContainsContext(stack, TestsHelper.TEST_2_PROJ_ON_ENV_NAME, 4, 3);

            // The last removal and re-add checks reuse for the fourth slot; the stack is back to
            // four contexts in the same order.
            stack.RemoveContext(proj2OnEnv2Ctx.Name);
            BuildPropMgmtHelper.AddProjectPropertyContext(proj, TestsHelper.ENV_2_NAME, proj2Ctx.Name, stack);
            Assert.AreSame(proj1Ctx, PropertyContextStackTests.AssertContainsContext(stack, proj1Ctx.Name, 4, 0));
            Assert.AreSame(proj2Ctx, PropertyContextStackTests.AssertContainsContext(stack, proj2Ctx.Name, 4, 1));
            Assert.AreSame(proj1OnEnv1Ctx, PropertyContextStackTests.AssertContainsContext(stack, TestsHelper.TEST_1_PROJ_ON_ENV_NAME, 4, 2));
            Assert.AreSame(proj2OnEnv2Ctx, PropertyContextStackTests.AssertContainsContext(stack, TestsHelper.TEST_2_PROJ_ON_ENV_NAME, 4, 3));
        }
        [Test]
        public void AddApplicationPropertyContext()
        {
            Project proj = TestsHelper.CreateProject();
            PropertyContextStack stack = new PropertyContextStack();

            // Application contexts follow the same rules as project contexts. Adding fails until
            // the applications folder property is set.
            AssertApplicationsPropCtxFolderNotDefined(proj, () => BuildPropMgmtHelper.AddApplicationPropertyContext(proj, TestsHelper.TEST_1_APP_NAME, stack));

            proj.Properties.Add(BuildPropMgmtHelper.APPLICATIONS_CTX_FOLDER_PROPERTY_NAME, TestsHelper.APPLICATIONS_FOLDER);
            // The first application context becomes the only entry, at count 1 and position 0.
            BuildPropMgmtHelper.AddApplicationPropertyContext(proj, TestsHelper.TEST_1_APP_NAME, stack);
            IPropertyContext app1Ctx = PropertyContextStackTests.AssertContainsContext(stack, TestsHelper.TEST_1_APP_NAME, 1, 0);

            // Re-adding after removal must return the identical application context object.
            stack.RemoveContext(app1Ctx.Name);
            BuildPropMgmtHelper.AddApplicationPropertyContext(proj, app1Ctx.Name, stack);
            Assert.AreSame(app1Ctx, PropertyContextStackTests.AssertContainsContext(stack, app1Ctx.Name, 1, 0));

            BuildPropMgmtHelper.AddApplicationPropertyContext(proj,TestsHelper.TEST_2_APP_NAME, stack);
            // This overload of AssertContainsContext takes the context object itself instead of
            // its name.
            PropertyContextStackTests.AssertContainsContext(stack, app1Ctx, 2, 0);
            IPropertyContext app2Ctx = PropertyContextStackTests.AssertContainsContext(stack, TestsHelper.TEST_2_APP_NAME, 2, 1);

            // The second application context is removed and re-added at position 1 as the same
            // instance.
            stack.RemoveContext(app2Ctx.Name);
            BuildPropMgmtHelper.AddApplicationPropertyContext(proj, app2Ctx.Name, stack);
            PropertyContextStackTests.AssertContainsContext(stack, app1Ctx, 2, 0);
            Assert.AreSame(app2Ctx, PropertyContextStackTests.AssertContainsContext(stack, app2Ctx.Name, 2, 1));

            // Before the application-on-environment file is written, the stack must stay at two
            // contexts.
            BuildPropMgmtHelper.AddApplicationPropertyContext(proj, TestsHelper.TEST_1_APP_ON_ENV_NAME, app1Ctx.Name, stack);
            Assert.AreSame(app1Ctx, PropertyContextStackTests.AssertContainsContext(stack, app1Ctx.Name, 2, 0));
            Assert.AreSame(app2Ctx, PropertyContextStackTests.AssertContainsContext(stack, app2Ctx.Name, 2, 1));
            PropertyContextStackTests.AssertDoesNotContainsContext(stack, TestsHelper.TEST_1_APP_ON_ENV_NAME, 2);
            // Writes the application-1-on-environment-1 file, so the next environment-specific
            // call can add a third context.
            TestsHelper.CreateApplication1OnEnvironment1File();

            // The per-environment application context lands at position 2, behind both plain
            // application contexts.
            BuildPropMgmtHelper.AddApplicationPropertyContext(proj, TestsHelper.ENV_1_NAME, app1Ctx.Name, stack);
            Assert.AreSame(app1Ctx, PropertyContextStackTests.AssertContainsContext(stack, app1Ctx.Name, 3, 0));
            Assert.AreSame(app2Ctx, PropertyContextStackTests.AssertContainsContext(stack, app2Ctx.Name, 3, 1));
            IPropertyContext app1OnEnv1Ctx = PropertyContextStackTests.AssertContainsContext(stack, TestsHelper.TEST_1_APP_ON_ENV_NAME, 3, 2);

            stack.RemoveContext(app1OnEnv1Ctx.Name);
            BuildPropMgmtHelper.AddApplicationPropertyContext(proj, TestsHelper.ENV_1_NAME, app1Ctx.Name, stack);
            Assert.AreSame(app1Ctx, PropertyContextStackTests.AssertContainsContext(stack, app1Ctx.Name, 3, 0));
            Assert.AreSame(app2Ctx, PropertyContextStackTests.AssertContainsContext(stack, app2Ctx.Name, 3, 1));
            Assert.AreSame(app1OnEnv1Ctx, PropertyContextStackTests.AssertContainsContext(stack, TestsHelper.TEST_1_APP_ON_ENV_NAME, 3, 2));

            // Environment 2 has no application-2 file yet, so the count must stay at three.
            BuildPropMgmtHelper.AddApplicationPropertyContext(proj, TestsHelper.ENV_2_NAME, app2Ctx.Name, stack);
            Assert.AreSame(app1Ctx, PropertyContextStackTests.AssertContainsContext(stack, app1Ctx.Name, 3, 0));
            Assert.AreSame(app2Ctx, PropertyContextStackTests.AssertContainsContext(stack, app2Ctx.Name, 3, 1));
            Assert.AreSame(app1OnEnv1Ctx, PropertyContextStackTests.AssertContainsContext(stack, TestsHelper.TEST_1_APP_ON_ENV_NAME, 3, 2));
            PropertyContextStackTests.AssertDoesNotContainsContext(stack, TestsHelper.TEST_2_APP_ON_ENV_NAME, 3);
            // After this file is written, the next call adds the fourth context at position 3.
            TestsHelper.CreateApplication2OnEnvironment2File();

            BuildPropMgmtHelper.AddApplicationPropertyContext(proj, TestsHelper.ENV_2_NAME, app2Ctx.Name, stack);
            Assert.AreSame(app1Ctx, PropertyContextStackTests.AssertContainsContext(stack, app1Ctx.Name, 4, 0));
            Assert.AreSame(app2Ctx, PropertyContextStackTests.AssertContainsContext(stack, app2Ctx.Name, 4, 1));
            Assert.AreSame(app1OnEnv1Ctx, PropertyContextStackTests.AssertContainsContext(stack, TestsHelper.TEST_1_APP_ON_ENV_NAME, 4, 2));
            IPropertyContext app2OnEnv2Ctx = PropertyContextStackTests.AssertContainsContext(stack, TestsHelper.TEST_2_APP_ON_ENV_NAME, 4, 3);

            // A final removal and re-add confirms the fourth context is reused in place.
            stack.RemoveContext(app2OnEnv2Ctx.Name);
            BuildPropMgmtHelper.AddApplicationPropertyContext(proj, TestsHelper.ENV_2_NAME, app2Ctx.Name, stack);
            Assert.AreSame(app1Ctx, PropertyContextStackTests.AssertContainsContext(stack, app1Ctx.Name, 4, 0));
            Assert.AreSame(app2Ctx, PropertyContextStackTests.AssertContainsContext(stack, app2Ctx.Name, 4, 1));
            Assert.AreSame(app1OnEnv1Ctx, PropertyContextStackTests.AssertContainsContext(stack, TestsHelper.TEST_1_APP_ON_ENV_NAME, 4, 2));
            Assert.AreSame(app2OnEnv2Ctx, PropertyContextStackTests.AssertContainsContext(stack, TestsHelper.TEST_2_APP_ON_ENV_NAME, 4, 3));
        }
        [Test]
        public void AddEnvironmentPropertyContext()
        {
            Project proj = TestsHelper.CreateProject();
            PropertyContextStack stack = new PropertyContextStack();

            // Environment contexts need the environments folder property; without it, adding fails
            // with the unset-folder error.
            AssertEnvironmentsPropCtxFolderNotDefined(proj, () => BuildPropMgmtHelper.AddEnvironmentPropertyContext(proj, TestsHelper.ENV_1_NAME, stack));

            proj.Properties.Add(BuildPropMgmtHelper.ENVIRONMENTS_CTX_FOLDER_PROPERTY_NAME, TestsHelper.ENVIRONMENTS_FOLDER);
            BuildPropMgmtHelper.AddEnvironmentPropertyContext(proj, TestsHelper.ENV_1_NAME, stack);
            // Despite its name, app1Ctx here holds the ENV_1_NAME environment context, pushed as
            // the only entry.
            IPropertyContext app1Ctx = PropertyContextStackTests.AssertContainsContext(stack, TestsHelper.ENV_1_NAME, 1, 0);

            // Removing and re-adding the environment context must return the same instance at
            // position 0.
            stack.RemoveContext(app1Ctx.Name);
            BuildPropMgmtHelper.AddEnvironmentPropertyContext(proj, TestsHelper.ENV_1_NAME, stack);
            Assert.AreSame(app1Ctx, PropertyContextStackTests.AssertContainsContext(stack, TestsHelper.ENV_1_NAME, 1, 0));

            // A second environment is appended at position 1; app2Ctx holds the ENV_2_NAME
            // context.
            BuildPropMgmtHelper.AddEnvironmentPropertyContext(proj, TestsHelper.ENV_2_NAME, stack);
            Assert.AreSame(app1Ctx, PropertyContextStackTests.AssertContainsContext(stack, TestsHelper.ENV_1_NAME, 2, 0));
            IPropertyContext app2Ctx = PropertyContextStackTests.AssertContainsContext(stack, TestsHelper.ENV_2_NAME, 2, 1);

            // Re-adding the second environment after removal restores the same instance at
            // position 1.
            stack.RemoveContext(app2Ctx.Name);
            BuildPropMgmtHelper.AddEnvironmentPropertyContext(proj, TestsHelper.ENV_2_NAME, stack);
            Assert.AreSame(app1Ctx, PropertyContextStackTests.AssertContainsContext(stack, TestsHelper.ENV_1_NAME, 2, 0));
            Assert.AreSame(app2Ctx, PropertyContextStackTests.AssertContainsContext(stack, TestsHelper.ENV_2_NAME, 2, 1));
        }

        [Test]
        public void AddContextToStack()
        {
            Project proj = TestsHelper.CreateProject();
            PropertyContextStack stack = new PropertyContextStack();

            // All three arguments are null and the error names proj, so proj is validated first.
            // The next lines show that ctxLocator, null or empty, is checked before stack.
            ExceptionAssert.AssertNullArgumentException("proj", () => BuildPropMgmtHelper.AddContextToStack(null, null, null));
            ExceptionAssert.AssertNullArgumentException("ctxLocator", () => BuildPropMgmtHelper.AddContextToStack(proj, null, null));
            ExceptionAssert.AssertEmptyStringArgumentException("ctxLocator", () => BuildPropMgmtHelper.AddContextToStack(proj, "", null));

            // With a valid project and a non-empty locator, a null stack is the next argument
            // rejected.
            ExceptionAssert.AssertNullArgumentException("stack", () => BuildPropMgmtHelper.AddContextToStack(proj, "CtxLocator", null));

            // A locator that names no registered context raises the manager's context-not-found
            // error for that locator.
            PropertyContextManagerTests.AssertContextNotFoundException("InvalidContext", () => BuildPropMgmtHelper.AddContextToStack(proj, "InvalidContext", stack));

            PropertyContext ctx1 = new PropertyContext("Ctx1");
            // Registering ctx1 with the shared NAntPropertyContextManager.Instance is what lets
            // the locator "Ctx1" resolve in the next call.
            NPropContextManager.Instance.AddContext(ctx1);
            BuildPropMgmtHelper.AddContextToStack(proj, "Ctx1", stack);
            PropertyContextStackTests.AssertContainsContext(stack, ctx1, 1, 0);

            PropertyContext ctx2 = new PropertyContext("Ctx2");
            // A backslash-separated locator walks from parent to child. "Ctx1\Ctx2" cannot resolve
            // while ctx2 is not yet a child of ctx1.
            PropertyContextManagerTests.AssertContextNotFoundException("Ctx1\\Ctx2", () => BuildPropMgmtHelper.AddContextToStack(proj, "Ctx1\\Ctx2", stack));
            ctx1.AddChildContext(ctx2);
            // After ctx2 is linked as a child, the locator resolves and ctx2 is appended at
            // position 1 behind ctx1, giving two contexts.
            BuildPropMgmtHelper.AddContextToStack(proj, "Ctx1\\Ctx2", stack);
            PropertyContextStackTests.AssertContainsContext(stack, ctx2, 2, 1);
        }
    }
}

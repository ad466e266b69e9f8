/*
 * NUnit tests for ApplicationsFunctions, which reads the current environment, current application
 * and context-folder names from a project's property bag and answers XPath, folder, combined-path
 * and property-value queries. Each test builds a project through TestsHelper and wraps it and its
 * Properties in an ApplicationsFunctions. It then sets or changes properties after construction,
 * so every assertion relies on the functions reading the properties at call time. Some tests
 * create application-on-environment files through TestsHelper, which changes later results.
 * Calling NAntPropertyContextManager.Instance.Clear() forces context stacks to be rebuilt rather
 * than taken from the cache.
 */
using NUnit.Framework;
using CodeMadeSimple.Common;
using Fenlalio.Practices.ConfigurationManagement.BuildTasks.PropertiesManagement;
using CodeMadeSimple.Common.Tests;
using CodeMadeSimple.PropertiesManagement;
using CodeMadeSimple.PropertiesManagement.Tests;
using CodeMadeSimple.PropertiesManagement.NAnt.Tasks;

namespace Fenlalio.Practices.ConfigurationManagement.Tests.PropertiesManagement {
    [TestFixture]
    public class ApplicationsFunctionsTests : BaseTest {
        [Test]
        public void GetEboTypeInMDAReportXpath () {
            string appName = "App";
            string packName = "Pack";
            string eboName = "EboType";
            var project = TestsHelper.CreateProject();
            // No build file is passed here, because the XPath is built from the arguments alone
            // and needs no configured properties.
            var func = new ApplicationsFunctions(project, project.Properties);
            Assert.AreEqual("//EboType[@appName='App' and @packName='Pack' and @name='EboType']",
                func.GetEboTypeInMDAReportXpath(appName, packName, eboName));
            appName = "AnotherApp";
            packName = "AnotherPack";
            eboName = "AnotherEboType";
            Assert.AreEqual("//EboType[@appName='AnotherApp' and @packName='AnotherPack' and @name='AnotherEboType']",
                func.GetEboTypeInMDAReportXpath(appName, packName, eboName));
        }

        [Test]
        public void GetBaseFolder () {
            var project = TestsHelper.CreateProject(@".\PropertiesManagement\ApplicationsFunctions.build");
            var func = new ApplicationsFunctions(project, project.Properties);
            project.Properties[PropertiesManagementHelper.ENVIRONMENTS_CTX_FOLDER_PROPERTY_NAME] = TestsHelper.ENVIRONMENTS_FOLDER;
            project.Properties[PropertiesManagementHelper.APPLICATIONS_CTX_FOLDER_PROPERTY_NAME] = TestsHelper.APPLICATIONS_FOLDER;
            project.Properties[PropertiesManagementHelper.CURRENT_ENVIRONMENT_PROPERTY_NAME] = TestsHelper.ENV_1_NAME;
            project.Properties[PropertiesManagementHelper.CURRENT_APPLICATION_PROPERTY_NAME] = TestsHelper.TEST_1_APP_NAME;
            // With no argument, the current-application property selects the application. For
            // TEST_1 this yields Release1\AppBaseDir1, the same value as the explicit call on the
            // next line.
            Assert.AreEqual(@"Release1\AppBaseDir1", func.GetBaseFolder());
            Assert.AreEqual(@"Release1\AppBaseDir1", func.GetBaseFolder(TestsHelper.TEST_1_APP_NAME));
            // An explicit application name overrides the current-application property, so TEST_2
            // resolves to Release2\AppBaseDir2 while TEST_1 is still current.
            Assert.AreEqual(@"Release2\AppBaseDir2", func.GetBaseFolder(TestsHelper.TEST_2_APP_NAME));
            project.Properties[PropertiesManagementHelper.CURRENT_APPLICATION_PROPERTY_NAME] = TestsHelper.TEST_2_APP_NAME;
            // Changing the current application after earlier calls changes the parameterless
            // result, so the value is not fixed at the first call.
            Assert.AreEqual(@"Release2\AppBaseDir2", func.GetBaseFolder());
        }

        [Test]
        public void Combine () {
            var project = TestsHelper.CreateProject(@".\PropertiesManagement\ApplicationsFunctions.build");
            var func = new ApplicationsFunctions(project, project.Properties);
            project.Properties[PropertiesManagementHelper.ENVIRONMENTS_CTX_FOLDER_PROPERTY_NAME] = TestsHelper.ENVIRONMENTS_FOLDER;
            project.Properties[PropertiesManagementHelper.APPLICATIONS_CTX_FOLDER_PROPERTY_NAME] = TestsHelper.APPLICATIONS_FOLDER;
            project.Properties[PropertiesManagementHelper.CURRENT_ENVIRONMENT_PROPERTY_NAME] = TestsHelper.ENV_1_NAME;
            project.Properties[PropertiesManagementHelper.CURRENT_APPLICATION_PROPERTY_NAME] = TestsHelper.TEST_1_APP_NAME;
            Assert.AreEqual($@"Release1\AppBaseDir1\{TestsHelper.TEST_1_APP_NAME}", func.Combine(TestsHelper.APP_PROP_NAME));
            project.Properties[PropertiesManagementHelper.CURRENT_APPLICATION_PROPERTY_NAME] = TestsHelper.TEST_2_APP_NAME;
            Assert.AreEqual($@"Release2\AppBaseDir2\{TestsHelper.TEST_2_APP_NAME}", func.Combine(TestsHelper.APP_PROP_NAME));
        }

        [Test]
        public void GetProperty () {
            var project = TestsHelper.CreateProject(@".\PropertiesManagement\ApplicationsFunctions.build");
            var func = new ApplicationsFunctions(project, project.Properties);
            ExceptionAssert.AssertNullArgumentException("envName", () => func.GetProperty(null));
            project.Properties[PropertiesManagementHelper.CURRENT_ENVIRONMENT_PROPERTY_NAME] = TestsHelper.ENV_1_NAME;
            ExceptionAssert.AssertNullArgumentException("appName", () => func.GetProperty(null));
            project.Properties[PropertiesManagementHelper.CURRENT_APPLICATION_PROPERTY_NAME] = TestsHelper.TEST_1_APP_NAME;
            ExceptionAssert.AssertNullArgumentException("propLocator", () => func.GetProperty(null));
            PropertiesManagementHelperTests.AssertEnvironmentsPropCtxFolderNotDefined(project, () => func.GetProperty(TestsHelper.APP_PROP_NAME));
            project.Properties[PropertiesManagementHelper.ENVIRONMENTS_CTX_FOLDER_PROPERTY_NAME] = TestsHelper.ENVIRONMENTS_FOLDER;
            PropertiesManagementHelperTests.AssertApplicationsPropCtxFolderNotDefined(project, () => func.GetProperty(TestsHelper.APP_PROP_NAME));
            project.Properties[PropertiesManagementHelper.APPLICATIONS_CTX_FOLDER_PROPERTY_NAME] = TestsHelper.APPLICATIONS_FOLDER;
            // With both folders set, the default value of APP_PROP_NAME is the current
            // application's name. Switching the current application to TEST_2 therefore switches
            // the result.
            Assert.AreEqual(TestsHelper.TEST_1_APP_NAME, func.GetProperty(TestsHelper.APP_PROP_NAME));
            project.Properties[PropertiesManagementHelper.CURRENT_APPLICATION_PROPERTY_NAME] = TestsHelper.TEST_2_APP_NAME;
            Assert.AreEqual(TestsHelper.TEST_2_APP_NAME, func.GetProperty(TestsHelper.APP_PROP_NAME));
            // The application-2-on-environment-2 file has no effect while ENV_1 is current. It
            // takes effect only after the environment switches to ENV_2, where its value
            // TEST_2_APP_ON_ENV_NAME replaces the default.
            TestsHelper.CreateApplication2OnEnvironment2File();
            Assert.AreEqual(TestsHelper.TEST_2_APP_NAME, func.GetProperty(TestsHelper.APP_PROP_NAME));
            project.Properties[PropertiesManagementHelper.CURRENT_ENVIRONMENT_PROPERTY_NAME] = TestsHelper.ENV_2_NAME;
            Assert.AreEqual(TestsHelper.TEST_2_APP_ON_ENV_NAME, func.GetProperty(TestsHelper.APP_PROP_NAME));
            // Application 1 has no override file on ENV_2, so it keeps its default value. The two
            // properties that reference it resolve to the same value.
            project.Properties[PropertiesManagementHelper.CURRENT_APPLICATION_PROPERTY_NAME] = TestsHelper.TEST_1_APP_NAME;
            Assert.AreEqual(TestsHelper.TEST_1_APP_NAME, func.GetProperty(TestsHelper.APP_PROP_NAME));
            Assert.AreEqual(TestsHelper.TEST_1_APP_NAME, func.GetProperty(TestsHelper.APP_PROP_WITH_REF_1_NAME));
            Assert.AreEqual(TestsHelper.TEST_1_APP_NAME, func.GetProperty(TestsHelper.APP_PROP_WITH_REF_2_NAME));
            // The application-1-on-environment-1 file does not change the result under ENV_2. It
            // changes the result only once ENV_1 is current again.
            TestsHelper.CreateApplication1OnEnvironment1File();
            Assert.AreEqual(TestsHelper.TEST_1_APP_NAME, func.GetProperty(TestsHelper.APP_PROP_NAME));
            project.Properties[PropertiesManagementHelper.CURRENT_ENVIRONMENT_PROPERTY_NAME] = TestsHelper.ENV_1_NAME;
            Assert.AreEqual(TestsHelper.TEST_1_APP_ON_ENV_NAME, func.GetProperty(TestsHelper.APP_PROP_NAME));
            // The repeated call checks that a second lookup returns the same overridden value. The
            // next two calls check that both referencing properties follow the override as well.
            Assert.AreEqual(TestsHelper.TEST_1_APP_ON_ENV_NAME, func.GetProperty(TestsHelper.APP_PROP_NAME));
            Assert.AreEqual(TestsHelper.TEST_1_APP_ON_ENV_NAME, func.GetProperty(TestsHelper.APP_PROP_WITH_REF_1_NAME));
            Assert.AreEqual(TestsHelper.TEST_1_APP_ON_ENV_NAME, func.GetProperty(TestsHelper.APP_PROP_WITH_REF_2_NAME));
        }

        [Test]
        public void CreateApplicationPropertyContextStack () {
            var project = TestsHelper.CreateProject();
            var appFunc = new ApplicationsFunctions(project, project.Properties);
            ExceptionAssert.AssertNullArgumentException("envName", () => appFunc.CreateApplicationPropertyContextStack(null, null));
            ExceptionAssert.AssertEmptyStringArgumentException("envName", () => appFunc.CreateApplicationPropertyContextStack(string.Empty, null));
            ExceptionAssert.AssertNullArgumentException("appName", () => appFunc.CreateApplicationPropertyContextStack("env", null));
            ExceptionAssert.AssertEmptyStringArgumentException("appName", () => appFunc.CreateApplicationPropertyContextStack("env", string.Empty));
            project.Properties[PropertiesManagementHelper.APPLICATIONS_CTX_FOLDER_PROPERTY_NAME] = TestsHelper.APPLICATIONS_FOLDER;
            project.Properties[PropertiesManagementHelper.ENVIRONMENTS_CTX_FOLDER_PROPERTY_NAME] = TestsHelper.ENVIRONMENTS_FOLDER;
            // The projects folder is set here as well, unlike the other tests.
            project.Properties[PropertiesManagementHelper.PROJECTS_CTX_FOLDER_PROPERTY_NAME] = TestsHelper.PROJECTS_FOLDER;
            var envName = TestsHelper.ENV_1_NAME;
            var appName = TestsHelper.TEST_1_APP_NAME;
            var stack = appFunc.CreateApplicationPropertyContextStack(envName, appName);
            // Repeating the call with the same names returns the same instance, which shows the
            // stack is cached per environment and application pair.
            Assert.AreSame(stack, appFunc.CreateApplicationPropertyContextStack(envName, appName), TestsHelper.SHOULD_ADD_STACK_TO_CACHE_MSG);
            // Without any application-on-environment file, the expected values passed to the
            // helper are 3, with the environment context checked at 1 and the application context
            // at 2.
            PropertyContextStackTests.AssertContainsContext(stack, envName, 3, 1);
            PropertyContextStackTests.AssertContainsContext(stack, appName, 3, 2);
            var appCtx = (PropertyContext)stack.GetContext(appName);
            // The application context carries included contexts for both applications it includes.
            Assert.IsTrue(appCtx.HasIncludedContext(TestsHelper.APP_TO_INCLUDE_1_NAME));
            Assert.IsTrue(appCtx.HasIncludedContext(TestsHelper.APP_TO_INCLUDE_2_NAME));
            // Clear is not called before this rebuild. The new stack is still expected with the
            // value 4 and the application-on-environment context at 3.
            TestsHelper.CreateApplication1OnEnvironment1File();
            stack = appFunc.CreateApplicationPropertyContextStack(envName, appName);
            Assert.AreSame(stack, appFunc.CreateApplicationPropertyContextStack(envName, appName), TestsHelper.SHOULD_ADD_STACK_TO_CACHE_MSG);
            // A different environment with the same application yields a different stack, which
            // shows there is one cached stack per environment.
            Assert.AreNotSame(stack, appFunc.CreateApplicationPropertyContextStack(TestsHelper.ENV_2_NAME, appName), TestsHelper.SHOULD_CONTAIN_ONE_STACK_FOR_EACH_ENV_MSG);
            PropertyContextStackTests.AssertContainsContext(stack, envName, 4, 1);
            PropertyContextStackTests.AssertContainsContext(stack, appName, 4, 2);
            var appOnEnvName = TestsHelper.GetAppOnEnvName(appName, envName);
            PropertyContextStackTests.AssertContainsContext(stack, appOnEnvName, 4, 3);
            var appOnEnvCtx = (PropertyContext)stack.GetContext(appOnEnvName);
            var app1OnEnvName = TestsHelper.GetAppOnEnvName(TestsHelper.APP_TO_INCLUDE_1_NAME, TestsHelper.ENV_1_NAME);
            var app2OnEnvName = TestsHelper.GetAppOnEnvName(TestsHelper.APP_TO_INCLUDE_2_NAME, TestsHelper.ENV_1_NAME);
            // appCtx still refers to the application context from the first stack. These checks
            // confirm that its included contexts are the plain application names, not
            // application-on-environment names.
            Assert.IsFalse(appCtx.HasIncludedContext(app1OnEnvName));
            Assert.IsFalse(appCtx.HasIncludedContext(app2OnEnvName));
            // Clear empties the context manager after the included-application file is written, so
            // the next call builds a fresh stack that sees the file.
            TestsHelper.CreateIncludedApplication1OnEnvironment1File();
            NAntPropertyContextManager.Instance.Clear();
            stack = appFunc.CreateApplicationPropertyContextStack(envName, appName);
            Assert.AreSame(stack, appFunc.CreateApplicationPropertyContextStack(envName, appName), TestsHelper.SHOULD_ADD_STACK_TO_CACHE_MSG);
            Assert.AreNotSame(stack, appFunc.CreateApplicationPropertyContextStack(TestsHelper.ENV_2_NAME, appName), TestsHelper.SHOULD_CONTAIN_ONE_STACK_FOR_EACH_ENV_MSG);
            PropertyContextStackTests.AssertContainsContext(stack, envName, 4, 1);
            PropertyContextStackTests.AssertContainsContext(stack, appName, 4, 2);
            PropertyContextStackTests.AssertContainsContext(stack, appOnEnvName, 4, 3);
            appCtx = (PropertyContext)stack.GetContext(appName);
            Assert.IsTrue(appCtx.HasIncludedContext(TestsHelper.APP_TO_INCLUDE_1_NAME));
            Assert.IsTrue(appCtx.HasIncludedContext(TestsHelper.APP_TO_INCLUDE_2_NAME));
            appOnEnvCtx = (PropertyContext)stack.GetContext(appOnEnvName);
            // Only included application 1 has an application-on-environment file so far. The
            // application-on-environment context therefore includes app1's environment variant and
            // not app2's.
            Assert.IsTrue(appOnEnvCtx.HasIncludedContext(app1OnEnvName));
            Assert.IsFalse(appOnEnvCtx.HasIncludedContext(app2OnEnvName));
            // Once included application 2 gets its own file and the cache is cleared again, the
            // rebuilt application-on-environment context includes both environment variants.
            TestsHelper.CreateIncludedApplication2OnEnvironment1File();
            NAntPropertyContextManager.Instance.Clear();
            stack = appFunc.CreateApplicationPropertyContextStack(envName, appName);
            Assert.AreSame(stack, appFunc.CreateApplicationPropertyContextStack(envName, appName), TestsHelper.SHOULD_ADD_STACK_TO_CACHE_MSG);
            Assert.AreNotSame(stack, appFunc.CreateApplicationPropertyContextStack(TestsHelper.ENV_2_NAME, appName), TestsHelper.SHOULD_CONTAIN_ONE_STACK_FOR_EACH_ENV_MSG);
            PropertyContextStackTests.AssertContainsContext(stack, envName, 4, 1);
            PropertyContextStackTests.AssertContainsContext(stack, appName, 4, 2);
            PropertyContextStackTests.AssertContainsContext(stack, appOnEnvName, 4, 3);
            appCtx = (PropertyContext)stack.GetContext(appName);
            Assert.IsTrue(appCtx.HasIncludedContext(TestsHelper.APP_TO_INCLUDE_1_NAME));
            Assert.IsTrue(appCtx.HasIncludedContext(TestsHelper.APP_TO_INCLUDE_2_NAME));
            appOnEnvCtx = (PropertyContext)stack.GetContext(appOnEnvName);
            Assert.IsTrue(appOnEnvCtx.HasIncludedContext(app1OnEnvName));
            Assert.IsTrue(appOnEnvCtx.HasIncludedContext(app2OnEnvName));
        }
    }
}

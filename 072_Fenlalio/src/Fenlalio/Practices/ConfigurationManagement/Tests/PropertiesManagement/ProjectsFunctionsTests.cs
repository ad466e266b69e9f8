/*
 * NUnit tests that pin down how ProjectsFunctions resolves base folders, combined paths, property
 * values, property existence and property context stacks for a project within an environment. Each
 * test creates a NAnt Project, wraps it and its Properties in a ProjectsFunctions, then sets the
 * context-folder, current-environment and current-project properties that the functions read. The
 * functions object is often built before those assignments, or before they change, and still sees
 * the new values, so it reads the shared property dictionary at call time. Several tests call
 * TestsHelper methods that write extra context files partway through, so later assertions depend
 * on the files written by earlier steps.
 */
using CodeMadeSimple.Common.Tests;
using CodeMadeSimple.PropertiesManagement;
using CodeMadeSimple.PropertiesManagement.Tests;
using NAnt.Core;
using Fenlalio.Practices.ConfigurationManagement.BuildTasks.PropertiesManagement;
using static Fenlalio.Practices.ConfigurationManagement.BuildTasks.PropertiesManagement.PropertiesManagementHelper;

namespace Fenlalio.Practices.ConfigurationManagement.Tests.PropertiesManagement
{
    [NUnit.Framework.TestFixture]
    public class ProjectsFunctionsTests : BaseTest
    {
        /// <summary>
        /// Checks the three GetBaseFolder overloads: with no argument it uses the current-project
        /// property, with one argument it uses the named project, and with two it also takes a
        /// release locator. The expected paths join a release segment, the application's base
        /// folder, a fixed 2_Src segment and the project's base folder with backslashes.
        /// </summary>
        [NUnit.Framework.Test()]
        public void GetBaseFolder()
        {
            // The base-folder and Combine tests load this build file, while the property,
            // existence and stack tests use the default project from CreateProject().
            Project tempProject = TestsHelper.CreateProject(@".\PropertiesManagement\ApplicationsFunctions.build");

            ProjectsFunctions funcs = new ProjectsFunctions(tempProject, tempProject.Properties);
        
            // All three context folders are set before any lookup, since the property tests below
            // show that a missing environments, applications or projects folder makes the
            // functions fail.
            tempProject.Properties[ENVIRONMENTS_CTX_FOLDER_PROPERTY_NAME] = TestsHelper.ENVIRONMENTS_FOLDER;
            tempProject.Properties[APPLICATIONS_CTX_FOLDER_PROPERTY_NAME] = TestsHelper.APPLICATIONS_FOLDER;
            tempProject.Properties[PROJECTS_CTX_FOLDER_PROPERTY_NAME] = TestsHelper.PROJECTS_FOLDER;

            tempProject.Properties[CURRENT_ENVIRONMENT_PROPERTY_NAME] = TestsHelper.ENV_1_NAME;
            tempProject.Properties[CURRENT_PROJECT_PROPERTY_NAME] = TestsHelper.TEST_1_PROJ_NAME;

            // The no-argument call and the explicit project-1 call agree, and project 2 resolves
            // to its own release and base folders even while project 1 is current.
            NUnit.Framework.Assert.AreEqual(@"Release1\AppBaseDir1\2_Src\ProjBaseDir1", funcs.GetBaseFolder());
            NUnit.Framework.Assert.AreEqual(@"Release1\AppBaseDir1\2_Src\ProjBaseDir1", funcs.GetBaseFolder(TestsHelper.TEST_1_PROJ_NAME));
            NUnit.Framework.Assert.AreEqual(@"Release2\AppBaseDir2\2_Src\ProjBaseDir2", funcs.GetBaseFolder(TestsHelper.TEST_2_PROJ_NAME));

            // Changing only the current-project property is enough for the no-argument call to
            // switch to project 2's path.
            tempProject.Properties[CURRENT_PROJECT_PROPERTY_NAME] = TestsHelper.TEST_2_PROJ_NAME;

            NUnit.Framework.Assert.AreEqual(@"Release2\AppBaseDir2\2_Src\ProjBaseDir2", funcs.GetBaseFolder());
            // With the release locator TestRelease1ProjectRelease, project 2 keeps its application
            // and project folders (AppBaseDir2, ProjBaseDir2), but the release segment becomes
            // Release1 instead of its own Release2.
            NUnit.Framework.Assert.AreEqual(@"Release1\AppBaseDir2\2_Src\ProjBaseDir2", funcs.GetBaseFolder(TestsHelper.TEST_2_PROJ_NAME, "TestRelease1ProjectRelease"));
        }

        /// <summary>
        /// Argument checks run in order: a null project name is reported as projName before the
        /// null release name is looked at.
        /// </summary>
        [NUnit.Framework.Test()]
        public void GetBaseFolder_NullProjectNameArgument_ThrowsProjNameNullException()
        {
            Project tempProject = TestsHelper.CreateProject();
            ProjectsFunctions funcs = new ProjectsFunctions(tempProject, tempProject.Properties);
            ExceptionAssert.AssertNullArgumentException("projName", () => funcs.GetBaseFolder(null, null));
        }

        /// <summary>
        /// A non-null project name with a null release name is reported as releaseName, so this
        /// overload requires a release locator and does not fall back to a default.
        /// </summary>
        [NUnit.Framework.Test()]
        public void GetBaseFolder_NullReleaseNameArgument_ThrowsRelNameNullException()
        {
            Project tempProject = TestsHelper.CreateProject();
            ProjectsFunctions funcs = new ProjectsFunctions(tempProject, tempProject.Properties);
            ExceptionAssert.AssertNullArgumentException("releaseName", () => funcs.GetBaseFolder("ProjName", null));
        }

        /// <summary>
        /// ApplicationModeProjectRelease yields the same Release1 path for project 1 as the plain
        /// project-1 lookup in GetBaseFolder.
        /// </summary>
        [NUnit.Framework.Test()]
        public void GetProjectBaseFolder_UseApplicationModeArgument_ReturnProjectCurrentBaseFolder()
        {
            Project tempProject = TestsHelper.CreateProject(@".\PropertiesManagement\ApplicationsFunctions.build");
            tempProject.Properties[ENVIRONMENTS_CTX_FOLDER_PROPERTY_NAME] = TestsHelper.ENVIRONMENTS_FOLDER;
            tempProject.Properties[APPLICATIONS_CTX_FOLDER_PROPERTY_NAME] = TestsHelper.APPLICATIONS_FOLDER;
            tempProject.Properties[PROJECTS_CTX_FOLDER_PROPERTY_NAME] = TestsHelper.PROJECTS_FOLDER;

            tempProject.Properties[CURRENT_ENVIRONMENT_PROPERTY_NAME] = TestsHelper.ENV_1_NAME;

            ProjectsFunctions funcs = new ProjectsFunctions(tempProject, tempProject.Properties);
            tempProject.Properties[CURRENT_PROJECT_PROPERTY_NAME] = TestsHelper.TEST_1_PROJ_NAME;

            NUnit.Framework.Assert.AreEqual(@"Release1\AppBaseDir1\2_Src\ProjBaseDir1", 
                funcs.GetBaseFolder(TestsHelper.TEST_1_PROJ_NAME, "ApplicationModeProjectRelease"));
        }

        /// <summary>
        /// With DeployPackageProjectRelease the release segment becomes DeployPackage, while the
        /// application and project segments still come from project 2, which is passed explicitly
        /// even though project 1 is current.
        /// </summary>
        [NUnit.Framework.Test()]
        public void GetProjectBaseFolder_UseSpecificReleaseArgument_ReturnProjectBaseFolderInTheGivenRelease()
        {
            Project tempProject = TestsHelper.CreateProject(@".\PropertiesManagement\ApplicationsFunctions.build");
            tempProject.Properties[ENVIRONMENTS_CTX_FOLDER_PROPERTY_NAME] = TestsHelper.ENVIRONMENTS_FOLDER;
            tempProject.Properties[APPLICATIONS_CTX_FOLDER_PROPERTY_NAME] = TestsHelper.APPLICATIONS_FOLDER;
            tempProject.Properties[PROJECTS_CTX_FOLDER_PROPERTY_NAME] = TestsHelper.PROJECTS_FOLDER;

            tempProject.Properties[CURRENT_ENVIRONMENT_PROPERTY_NAME] = TestsHelper.ENV_1_NAME;

            ProjectsFunctions funcs = new ProjectsFunctions(tempProject, tempProject.Properties);
            tempProject.Properties[CURRENT_PROJECT_PROPERTY_NAME] = TestsHelper.TEST_1_PROJ_NAME;

            NUnit.Framework.Assert.AreEqual(@"DeployPackage\AppBaseDir2\2_Src\ProjBaseDir2",
                funcs.GetBaseFolder(TestsHelper.TEST_2_PROJ_NAME, "DeployPackageProjectRelease"));
        }

        /// <summary>
        /// Combine appends a property's resolved value to the current project's base folder. With
        /// project 1 current, PROJ_PROP_NAME resolves to TEST_1_PROJ_NAME, so the result is
        /// Release1\AppBaseDir1\2_Src\ProjBaseDir1, then a backslash, then that name.
        /// </summary>
        [NUnit.Framework.Test()]
        public void Combine()
        {
            Project tempProject = TestsHelper.CreateProject(@".\PropertiesManagement\ApplicationsFunctions.build");

            ProjectsFunctions funcs = new ProjectsFunctions(tempProject, tempProject.Properties);

            tempProject.Properties[ENVIRONMENTS_CTX_FOLDER_PROPERTY_NAME] = TestsHelper.ENVIRONMENTS_FOLDER;
            tempProject.Properties[APPLICATIONS_CTX_FOLDER_PROPERTY_NAME] = TestsHelper.APPLICATIONS_FOLDER;
            tempProject.Properties[PROJECTS_CTX_FOLDER_PROPERTY_NAME] = TestsHelper.PROJECTS_FOLDER;

            tempProject.Properties[CURRENT_ENVIRONMENT_PROPERTY_NAME] = TestsHelper.ENV_1_NAME;

            tempProject.Properties[CURRENT_PROJECT_PROPERTY_NAME] = TestsHelper.TEST_1_PROJ_NAME;

            NUnit.Framework.Assert.AreEqual($@"Release1\AppBaseDir1\2_Src\ProjBaseDir1\{TestsHelper.TEST_1_PROJ_NAME}", funcs.Combine(TestsHelper.PROJ_PROP_NAME));

            // Switching the current project changes both parts at once: the base folder becomes
            // project 2's and the appended value becomes TEST_2_PROJ_NAME.
            tempProject.Properties[CURRENT_PROJECT_PROPERTY_NAME] = TestsHelper.TEST_2_PROJ_NAME;

            NUnit.Framework.Assert.AreEqual($@"Release2\AppBaseDir2\2_Src\ProjBaseDir2\{TestsHelper.TEST_2_PROJ_NAME}", funcs.Combine(TestsHelper.PROJ_PROP_NAME));
        }

        /// <summary>
        /// GetProperty with only a locator takes the environment and the project from the current
        /// properties. Each null-argument check below therefore names the first piece still
        /// missing: envName, then projName, then propLocator itself.
        /// </summary>
        [NUnit.Framework.Test()]
        public void GetProperty()
        {
            Project tempProject = TestsHelper.CreateProject();
            ProjectsFunctions funcs = new ProjectsFunctions(tempProject, tempProject.Properties);

            ExceptionAssert.AssertNullArgumentException("envName", () => funcs.GetProperty(null));
            tempProject.Properties[CURRENT_ENVIRONMENT_PROPERTY_NAME] = TestsHelper.ENV_1_NAME;

            ExceptionAssert.AssertNullArgumentException("projName", () => funcs.GetProperty(null));
            tempProject.Properties[CURRENT_PROJECT_PROPERTY_NAME] = TestsHelper.TEST_1_PROJ_NAME;

            ExceptionAssert.AssertNullArgumentException("propLocator", () => funcs.GetProperty(null));

            // Once all arguments are present, the context folders are checked in the order
            // environments, applications, projects. Each assertion runs with that folder and the
            // ones after it still unset, and the folder is set right after it.
            PropertiesManagementHelperTests.AssertEnvironmentsPropCtxFolderNotDefined(tempProject, () => funcs.GetProperty(TestsHelper.PROJ_PROP_NAME));
            tempProject.Properties[ENVIRONMENTS_CTX_FOLDER_PROPERTY_NAME] = TestsHelper.ENVIRONMENTS_FOLDER;

            PropertiesManagementHelperTests.AssertApplicationsPropCtxFolderNotDefined(tempProject, () => funcs.GetProperty(TestsHelper.PROJ_PROP_NAME));
            tempProject.Properties[APPLICATIONS_CTX_FOLDER_PROPERTY_NAME] = TestsHelper.APPLICATIONS_FOLDER;

            PropertiesManagementHelperTests.AssertProjectsPropCtxFolderNotDefined(tempProject, () => funcs.GetProperty(TestsHelper.PROJ_PROP_NAME));
            tempProject.Properties[PROJECTS_CTX_FOLDER_PROPERTY_NAME] = TestsHelper.PROJECTS_FOLDER;

            // Lev. 4.0
            NUnit.Framework.Assert.AreEqual(TestsHelper.TEST_1_APP_NAME, funcs.GetProperty(TestsHelper.APP_PROP_NAME));
            // With only the base contexts in place, both properties resolve to the project-1
            // values.
            NUnit.Framework.Assert.AreEqual(TestsHelper.TEST_1_PROJ_NAME, funcs.GetProperty(TestsHelper.PROJ_PROP_NAME));

            // Level 4.1
            tempProject.Properties[CURRENT_PROJECT_PROPERTY_NAME] = TestsHelper.TEST_2_PROJ_NAME;
            // Switching only the current project changes both values, so the application property
            // is looked up through the current project, and project 2 leads to application 2.
            NUnit.Framework.Assert.AreEqual(TestsHelper.TEST_2_APP_NAME, funcs.GetProperty(TestsHelper.APP_PROP_NAME));
            NUnit.Framework.Assert.AreEqual(TestsHelper.TEST_2_PROJ_NAME, funcs.GetProperty(TestsHelper.PROJ_PROP_NAME));

            // Level 3.4
            TestsHelper.CreateProject2OnEnvironment2File();
            // Writing the project-2-on-environment-2 file has no effect yet, because the current
            // environment is still environment 1.
            NUnit.Framework.Assert.AreEqual(TestsHelper.TEST_2_APP_NAME, funcs.GetProperty(TestsHelper.APP_PROP_NAME)); // Only defined in level 4.1.
            NUnit.Framework.Assert.AreEqual(TestsHelper.TEST_2_PROJ_NAME, funcs.GetProperty(TestsHelper.PROJ_PROP_NAME));

            // Level 3.3
            tempProject.Properties[CURRENT_ENVIRONMENT_PROPERTY_NAME] = TestsHelper.ENV_2_NAME;
            // After the switch to environment 2, the project property comes from the file just
            // written. The application property still resolves to application 2 because no
            // application-on-environment file exists for it yet.
            NUnit.Framework.Assert.AreEqual(TestsHelper.TEST_2_APP_NAME, funcs.GetProperty(TestsHelper.APP_PROP_NAME));
            NUnit.Framework.Assert.AreEqual(TestsHelper.TEST_2_PROJ_ON_ENV_NAME, funcs.GetProperty(TestsHelper.PROJ_PROP_NAME));

            // Level 3.2
            TestsHelper.CreateApplication2OnEnvironment2File();
            // The application-2-on-environment-2 file now overrides the application property, and
            // the project property keeps its environment-specific value.
            NUnit.Framework.Assert.AreEqual(TestsHelper.TEST_2_APP_ON_ENV_NAME, funcs.GetProperty(TestsHelper.APP_PROP_NAME));
            NUnit.Framework.Assert.AreEqual(TestsHelper.TEST_2_PROJ_ON_ENV_NAME, funcs.GetProperty(TestsHelper.PROJ_PROP_NAME));

            // Level 3.1
            tempProject.Properties[CURRENT_PROJECT_PROPERTY_NAME] = TestsHelper.TEST_1_PROJ_NAME;
            // Back on project 1 in environment 2, both values fall back to the plain project-1
            // values, since the environment-2 files written so far are for project 2 only.
            NUnit.Framework.Assert.AreEqual(TestsHelper.TEST_1_APP_NAME, funcs.GetProperty(TestsHelper.APP_PROP_NAME));
            NUnit.Framework.Assert.AreEqual(TestsHelper.TEST_1_PROJ_NAME, funcs.GetProperty(TestsHelper.PROJ_PROP_NAME));

            // Level 2.2
            TestsHelper.CreateProject1OnEnvironment1File();
            // The project-1-on-environment-1 file is written while environment 2 is current, so
            // both values stay unchanged.
            NUnit.Framework.Assert.AreEqual(TestsHelper.TEST_1_APP_NAME, funcs.GetProperty(TestsHelper.APP_PROP_NAME)); // Only defined in level 4.0
            NUnit.Framework.Assert.AreEqual(TestsHelper.TEST_1_PROJ_NAME, funcs.GetProperty(TestsHelper.PROJ_PROP_NAME));

            // Level 2.1
            tempProject.Properties[CURRENT_ENVIRONMENT_PROPERTY_NAME] = TestsHelper.ENV_1_NAME;
            // Environment 1 is selected first and then the application-1-on-environment-1 file is
            // written, so both environment-1 files now apply to project 1.
            TestsHelper.CreateApplication1OnEnvironment1File();

            // The project value now comes from the project-on-environment file. It is read again
            // after the application value to check that the lookup in between leaves it unchanged.
            NUnit.Framework.Assert.AreEqual(TestsHelper.TEST_1_PROJ_ON_ENV_NAME, funcs.GetProperty(TestsHelper.PROJ_PROP_NAME));
            NUnit.Framework.Assert.AreEqual(TestsHelper.TEST_1_APP_ON_ENV_NAME, funcs.GetProperty(TestsHelper.APP_PROP_NAME));
            NUnit.Framework.Assert.AreEqual(TestsHelper.TEST_1_PROJ_ON_ENV_NAME, funcs.GetProperty(TestsHelper.PROJ_PROP_NAME));
            // The two further locators also yield the project-on-environment value, so they
            // resolve through the same environment-1, project-1 context.
            NUnit.Framework.Assert.AreEqual(TestsHelper.TEST_1_PROJ_ON_ENV_NAME, funcs.GetProperty(TestsHelper.PROJ_PROP_WITH_REF_1_NAME));
            NUnit.Framework.Assert.AreEqual(TestsHelper.TEST_1_PROJ_ON_ENV_NAME, funcs.GetProperty(TestsHelper.PROJ_PROP_WITH_REF_2_NAME));
        }

        /// <summary>
        /// HasProperty has three overloads. The first takes an environment, a project and a
        /// locator. The second takes a project and a locator and uses the current environment. The
        /// third takes only a locator and uses the current environment and project. The explicit
        /// overload rejects both null and empty strings, checking envName, projName and propLocator
        /// in that order.
        /// </summary>
        [NUnit.Framework.Test()]
        public void HasProperty()
        {
            Project tempProject = TestsHelper.CreateProject();
            ProjectsFunctions funcs = new ProjectsFunctions(tempProject, tempProject.Properties);

            ExceptionAssert.AssertNullArgumentException("envName", () => funcs.HasProperty(null, null, null));
            ExceptionAssert.AssertEmptyStringArgumentException("envName", () => funcs.HasProperty(string.Empty, null, null));

            ExceptionAssert.AssertNullArgumentException("projName", () => funcs.HasProperty("envName", null, null));
            ExceptionAssert.AssertEmptyStringArgumentException("projName", () => funcs.HasProperty("envName", string.Empty, null));

            ExceptionAssert.AssertNullArgumentException("propLocator", () => funcs.HasProperty("envName", "projName", null));
            ExceptionAssert.AssertEmptyStringArgumentException("propLocator", () => funcs.HasProperty("envName", "projName", string.Empty));

            // The context-folder checks fail before any lookup, in the same environments,
            // applications, projects order as for GetProperty.
            PropertiesManagementHelperTests.AssertEnvironmentsPropCtxFolderNotDefined(tempProject, () => funcs.HasProperty(TestsHelper.ENV_1_NAME, TestsHelper.TEST_1_PROJ_NAME, "InvalidProp"));
            tempProject.Properties[ENVIRONMENTS_CTX_FOLDER_PROPERTY_NAME] = TestsHelper.ENVIRONMENTS_FOLDER;

            PropertiesManagementHelperTests.AssertApplicationsPropCtxFolderNotDefined(tempProject, () => funcs.HasProperty(TestsHelper.ENV_1_NAME, TestsHelper.TEST_1_PROJ_NAME, "InvalidProp"));
            tempProject.Properties[APPLICATIONS_CTX_FOLDER_PROPERTY_NAME] = TestsHelper.APPLICATIONS_FOLDER;

            PropertiesManagementHelperTests.AssertProjectsPropCtxFolderNotDefined(tempProject, () => funcs.HasProperty(TestsHelper.ENV_1_NAME, TestsHelper.TEST_1_PROJ_NAME, "InvalidProp"));
            tempProject.Properties[PROJECTS_CTX_FOLDER_PROPERTY_NAME] = TestsHelper.PROJECTS_FOLDER;

            // Lev. 5.1
            NUnit.Framework.Assert.IsTrue(funcs.HasProperty(TestsHelper.ENV_1_NAME, TestsHelper.TEST_1_PROJ_NAME, "PropOnlyInEnv1")); // Lev. 5.1 - defined in environment 1

            // Lev. 5.2
            tempProject.Properties[CURRENT_ENVIRONMENT_PROPERTY_NAME] = TestsHelper.ENV_1_NAME;
            // The two-argument overload uses the current environment, now environment 1, so it
            // finds the same property as the explicit call.
            NUnit.Framework.Assert.IsTrue(funcs.HasProperty(TestsHelper.TEST_1_PROJ_NAME, "PropOnlyInEnv1")); // Lev. 5.1 - defined in environment 1

            // Lev. 5.3
            tempProject.Properties[CURRENT_ENVIRONMENT_PROPERTY_NAME] = TestsHelper.ENV_2_NAME;
            // With the current environment switched to environment 2, only the explicit
            // environment-1 call still finds PropOnlyInEnv1, which shows that the two-argument
            // overload follows the current-environment property.
            NUnit.Framework.Assert.IsTrue(funcs.HasProperty(TestsHelper.ENV_1_NAME, TestsHelper.TEST_1_PROJ_NAME, "PropOnlyInEnv1")); // Lev. 5.1 - defined in environment 1
            NUnit.Framework.Assert.IsFalse(funcs.HasProperty(TestsHelper.TEST_1_PROJ_NAME, "PropOnlyInEnv1"));                         // Is undefined - should use enviroment 2

            // Lev. 4.1
            tempProject.Properties[CURRENT_PROJECT_PROPERTY_NAME] = TestsHelper.TEST_2_PROJ_NAME;
            // Here the locator alone is resolved against environment 2 and project 2, both taken
            // from the current properties.
            NUnit.Framework.Assert.IsFalse(funcs.HasProperty("PropOnlyInEnv1"));    // Defined in location name comp. level 5.1
            NUnit.Framework.Assert.IsTrue(funcs.HasProperty("PropOnlyInEnv2"));     // Lev. 4.1 - Defined in project 2

            // Lev 4.2
            tempProject.Properties[CURRENT_PROJECT_PROPERTY_NAME] = TestsHelper.TEST_1_PROJ_NAME;
            // Switching the project back to project 1 while staying in environment 2 keeps
            // PropOnlyInEnv2 visible and PropOnlyInEnv1 hidden.
            NUnit.Framework.Assert.IsFalse(funcs.HasProperty("PropOnlyInEnv1"));    // Defined in location name comp. level 5.3
            NUnit.Framework.Assert.IsTrue(funcs.HasProperty("PropOnlyInEnv2"));     // Lev. 4.2 - Defined in project 1

            // Lev 3.1
            tempProject.Properties[CURRENT_ENVIRONMENT_PROPERTY_NAME] = TestsHelper.ENV_1_NAME;
            // In environment 1 with project 1, the environment, application and project contexts
            // all contribute, and the environment-2 property is no longer found.
            NUnit.Framework.Assert.IsTrue(funcs.HasProperty("PropOnlyInEnv1"));     // Lev. 3.1 - Defined in envirionment 1
            NUnit.Framework.Assert.IsTrue(funcs.HasProperty("PropOnlyInApp1"));     // Lev. 3.1 - Defined in application 1
            NUnit.Framework.Assert.IsTrue(funcs.HasProperty("PropOnlyInProj1"));     // Lev. 3.1 - Defined in project 1
            NUnit.Framework.Assert.IsFalse(funcs.HasProperty("PropOnlyInEnv2"));    // Defined in location name comp. level 4.2
            
            // Lev. 3.2
            NUnit.Framework.Assert.IsFalse(funcs.HasProperty(TestsHelper.ENV_2_NAME, TestsHelper.TEST_1_PROJ_NAME, "PropOnlyInEnv1"));   // Not defined in. Same project name - but wrong environment.
            // For the same project, which of the two Env properties is found depends only on the
            // explicit environment argument, not on the current environment, which is environment
            // 1.
            NUnit.Framework.Assert.IsTrue(funcs.HasProperty(TestsHelper.ENV_2_NAME, TestsHelper.TEST_1_PROJ_NAME, "PropOnlyInEnv2"));    // Defined in environment 2 - project 1.

            // Lev. 3.3
            NUnit.Framework.Assert.IsFalse(funcs.HasProperty(TestsHelper.ENV_1_NAME, TestsHelper.TEST_1_PROJ_NAME, "PropOnlyInEnv2"));   // Not defined in environment 1 - project 1.

            // Lev. 3.4
            NUnit.Framework.Assert.IsTrue(funcs.HasProperty(TestsHelper.ENV_1_NAME, TestsHelper.TEST_1_PROJ_NAME, "PropOnlyInApp1"));   // Defined in environment 1 - project 1 - application 1.

            // Lev. 3.5
            NUnit.Framework.Assert.IsFalse(funcs.HasProperty(TestsHelper.ENV_1_NAME, TestsHelper.TEST_2_PROJ_NAME, "PropOnlyInApp1")); // Not defined in environment 1 - project 2 - application 2.

            // Lev. 3.6
            NUnit.Framework.Assert.IsTrue (funcs.HasProperty(TestsHelper.ENV_1_NAME, TestsHelper.TEST_2_PROJ_NAME, "PropOnlyInApp2"));  // Defined in environment 1 - project 2 - application 2.

            // Lev. 3.7
            NUnit.Framework.Assert.IsFalse(funcs.HasProperty(TestsHelper.ENV_1_NAME, TestsHelper.TEST_1_PROJ_NAME, "PropOnlyInApp2"));  // Not defined in environment 1 - project 1 - application 2.

            // Lev. 3.8
            NUnit.Framework.Assert.IsTrue (funcs.HasProperty(TestsHelper.ENV_1_NAME, TestsHelper.TEST_1_PROJ_NAME, "PropOnlyInProj1"));  // Defined in environment 1 - project 1 - application 1.

            // Lev. 3.9
            NUnit.Framework.Assert.IsFalse(funcs.HasProperty(TestsHelper.ENV_1_NAME, TestsHelper.TEST_2_PROJ_NAME, "PropOnlyInProj1")); // Not defined in environment 1 - project 2 - application 2.

            // Lev. 3.10
            NUnit.Framework.Assert.IsTrue (funcs.HasProperty(TestsHelper.ENV_1_NAME, TestsHelper.TEST_2_PROJ_NAME, "PropOnlyInProj2"));  // Defined in environment 1 - project 2 - application 2.

            // Lev. 3.11
            NUnit.Framework.Assert.IsFalse(funcs.HasProperty(TestsHelper.ENV_1_NAME, TestsHelper.TEST_1_PROJ_NAME, "PropOnlyInProj2"));  // Not defined in environment 1 - project 1 - application 2.
        }

        /// <summary>
        /// CreateProjectPropertyContextStack returns one stack per environment and project.
        /// Repeating a call returns the same instance, and a different environment returns a
        /// different one. The stack gains contexts as environment-specific files are written.
        /// </summary>
        [NUnit.Framework.Test()]
        public void CreateProjectPropertyContextStack()
        {
            Project tempProject = TestsHelper.CreateProject();
            ProjectsFunctions funcs = new ProjectsFunctions(tempProject, tempProject.Properties);

            // Like HasProperty, it rejects null and empty names, checking envName before projName.
            ExceptionAssert.AssertNullArgumentException("envName", () => funcs.CreateProjectPropertyContextStack(null, null));
            ExceptionAssert.AssertEmptyStringArgumentException("envName", () => funcs.CreateProjectPropertyContextStack(string.Empty, null));

            ExceptionAssert.AssertNullArgumentException("projName", () => funcs.CreateProjectPropertyContextStack(TestsHelper.ENV_1_NAME, null));
            ExceptionAssert.AssertEmptyStringArgumentException("projName", () => funcs.CreateProjectPropertyContextStack(TestsHelper.ENV_1_NAME, string.Empty));

            // The context-folder checks follow the same environments, applications, projects order
            // as the other lookups.
            PropertiesManagementHelperTests.AssertEnvironmentsPropCtxFolderNotDefined(tempProject, () => funcs.CreateProjectPropertyContextStack(TestsHelper.ENV_1_NAME, TestsHelper.TEST_1_PROJ_NAME));
            tempProject.Properties[ENVIRONMENTS_CTX_FOLDER_PROPERTY_NAME] = TestsHelper.ENVIRONMENTS_FOLDER;

            PropertiesManagementHelperTests.AssertApplicationsPropCtxFolderNotDefined(tempProject, () => funcs.CreateProjectPropertyContextStack(TestsHelper.ENV_1_NAME, TestsHelper.TEST_1_PROJ_NAME));
            tempProject.Properties[APPLICATIONS_CTX_FOLDER_PROPERTY_NAME] = TestsHelper.APPLICATIONS_FOLDER;

            PropertiesManagementHelperTests.AssertProjectsPropCtxFolderNotDefined(tempProject, () => funcs.CreateProjectPropertyContextStack(TestsHelper.ENV_1_NAME, TestsHelper.TEST_1_PROJ_NAME));
            tempProject.Properties[PROJECTS_CTX_FOLDER_PROPERTY_NAME] = TestsHelper.PROJECTS_FOLDER;

            // ###### Lev 3.1 #######
            string envName = TestsHelper.ENV_1_NAME;
            string projName = TestsHelper.TEST_1_PROJ_NAME;
            // The application name is derived from the project, so the test can check the
            // application context without naming it directly.
            string appName = funcs.GetApplicationName(projName);

            // The first call builds the stack and the second must return that cached instance. The
            // environment-2 call must not reuse it.
            PropertyContextStack stack1 = funcs.CreateProjectPropertyContextStack(envName, projName);
            NUnit.Framework.Assert.AreSame(stack1, funcs.CreateProjectPropertyContextStack(envName, projName), TestsHelper.SHOULD_ADD_STACK_TO_CACHE_MSG);
            NUnit.Framework.Assert.AreNotSame(stack1, funcs.CreateProjectPropertyContextStack(TestsHelper.ENV_2_NAME, projName), TestsHelper.SHOULD_CONTAIN_ONE_STACK_FOR_EACH_ENV_MSG);

            // Without environment-specific files, the stack's contexts are checked in the order
            // environment, application, project. The shared third argument, 4 here, rises by one
            // for each file-backed context added below.
            PropertyContextStackTests.AssertContainsContext(stack1, envName, 4, 1);
            PropertyContextStackTests.AssertContainsContext(stack1, appName, 4, 2);
            PropertyContextStackTests.AssertContainsContext(stack1, projName, 4, 3);

            // ###### Lev 2.2 #######
            TestsHelper.CreateApplication1OnEnvironment1File();
            
            // Once the application-1-on-environment-1 file exists, the same environment and
            // project yield a stack checked against 5. The application-on-environment context sits
            // between the application and the project.
            PropertyContextStack stack2 = funcs.CreateProjectPropertyContextStack(envName, projName);
            NUnit.Framework.Assert.AreSame(stack2, funcs.CreateProjectPropertyContextStack(envName, projName), TestsHelper.SHOULD_ADD_STACK_TO_CACHE_MSG);
            NUnit.Framework.Assert.AreNotSame(stack2, funcs.CreateProjectPropertyContextStack(TestsHelper.ENV_2_NAME, projName), TestsHelper.SHOULD_CONTAIN_ONE_STACK_FOR_EACH_ENV_MSG);

            PropertyContextStackTests.AssertContainsContext(stack2, envName, 5, 1);
            PropertyContextStackTests.AssertContainsContext(stack2, appName, 5, 2);
            PropertyContextStackTests.AssertContainsContext(stack2, TestsHelper.GetAppOnEnvName(appName, envName), 5, 3);
            PropertyContextStackTests.AssertContainsContext(stack2, projName, 5, 4);

            // ###### Lev 2.1 #######
            TestsHelper.CreateProject1OnEnvironment1File();

            // Adding the project-1-on-environment-1 file raises the stack to 6. The
            // project-on-environment context comes right after the project and is the last context
            // checked.
            PropertyContextStack stack3 = funcs.CreateProjectPropertyContextStack(envName, projName);
            NUnit.Framework.Assert.AreSame(stack3, funcs.CreateProjectPropertyContextStack(envName, projName), TestsHelper.SHOULD_ADD_STACK_TO_CACHE_MSG);
            NUnit.Framework.Assert.AreNotSame(stack3, funcs.CreateProjectPropertyContextStack(TestsHelper.ENV_2_NAME, projName), TestsHelper.SHOULD_CONTAIN_ONE_STACK_FOR_EACH_ENV_MSG);

            PropertyContextStackTests.AssertContainsContext(stack3, envName, 6, 1);
            PropertyContextStackTests.AssertContainsContext(stack3, appName, 6, 2);
            PropertyContextStackTests.AssertContainsContext(stack3, TestsHelper.GetAppOnEnvName(appName, envName), 6, 3);
            PropertyContextStackTests.AssertContainsContext(stack3, projName, 6, 4);
            PropertyContextStackTests.AssertContainsContext(stack3, TestsHelper.GetProjOnEnvName(projName, envName), 6, 5);
        }
    }
}

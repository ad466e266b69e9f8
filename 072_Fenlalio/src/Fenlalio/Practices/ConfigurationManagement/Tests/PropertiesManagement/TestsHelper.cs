/*
 * Shared fixture data and setup for the properties-management tests. Constants name the test
 * properties, environments and contexts, and give the relative paths of application and project
 * property files under the PropertiesManagement test folders. Each Create...File method puts a
 * fixture file in place by renaming its underscore-prefixed twin to the expected path, then clears
 * the NAntPropertyContextManager singleton. CreateProject builds a NAnt Project, sets the
 * file-extension properties and runs it before returning it. All paths are relative, so they
 * resolve against the process's current directory.
 */
using CodeMadeSimple.PropertiesManagement;
using CodeMadeSimple.PropertiesManagement.NAnt.Tasks;
using Moq;
using NAnt.Core;
using System;
using System.IO;
using System.Xml;
using Fenlalio.Practices.ConfigurationManagement.BuildTasks.PropertiesManagement;

namespace Fenlalio.Practices.ConfigurationManagement.Tests.PropertiesManagement
{
  public static class TestsHelper
  {
    public static readonly string SHOULD_ADD_STACK_TO_CACHE_MSG = "Should add stack to cache.";
    public static readonly string SHOULD_CONTAIN_ONE_STACK_FOR_EACH_ENV_MSG = "Should contain one stack for each environment.";

    public static readonly string APPLICATIONS_FUNCTIONS_BUILD_FILE = "PropertiesManagement\\ApplicationsFunctions.build";
    public static readonly string APPLICATIONS_FOLDER = "PropertiesManagement\\Applications";
    public static readonly string PROJECTS_FOLDER = "PropertiesManagement\\Projects";
    public static readonly string ENVIRONMENTS_FOLDER = "PropertiesManagement\\Environments";

    public static readonly string APP_PROP_NAME = "AppProp";
    public static readonly string APP_PROP_WITH_REF_1_NAME = "AppPropWithRef1";
    public static readonly string APP_PROP_WITH_REF_2_NAME = "AppPropWithRef2";
    public static readonly string PROJ_PROP_NAME = "ProjProp";
    public static readonly string PROJ_PROP_WITH_REF_1_NAME = "ProjPropWithRef1";
    public static readonly string PROJ_PROP_WITH_REF_2_NAME = "ProjPropWithRef2";
    public static readonly string ENV_PROP_NAME = "EnvProp";
    public static readonly string ENV_PROP_WITH_REF_1_NAME = "EnvPropWithRef1";
    public static readonly string ENV_PROP_WITH_REF_2_NAME = "EnvPropWithRef2";
    public static readonly string ENV_CHILD_PROP_NAME = "ChildProp";

    public static readonly string ENV_1_NAME = "TestEnv1";
    public static readonly string ENV_1_CTX_WITH_RELATED = "CtxWithRelatedStacks";
    /// <summary>
    /// Static initializers run in declaration order, so any field referenced here must be declared
    /// above it; for example, this yields "TestEnv1\CtxWithRelatedStacks".
    /// </summary>
    public static readonly string ENV_1_CTX_WITH_RELATED_FULL_NAME = $"{ENV_1_NAME}\\{ENV_1_CTX_WITH_RELATED}";
    public static readonly string ENV_1_CHILD_CTX_1_NAME = "ChildContext1";
    public static readonly string ENV_1_CHILD_CTX_1_FULL_NAME = $"{ENV_1_NAME}\\{ENV_1_CHILD_CTX_1_NAME}";
    public static readonly string ENV_1_CHILD_CTX_ALIAS = "HostAlias";
    public static readonly string ENV_1_CHILD_CTX_2_NAME = "ChildContext2";
    public static readonly string ENV_1_CHILD_CTX_2_FULL_NAME = $"{ENV_1_NAME}\\{ENV_1_CHILD_CTX_2_NAME}";
    public static readonly string ENV_2_NAME = "TestEnv2";

    public static readonly string TEST_1_APP_NAME = "TestApp1";
    /// <summary>
    /// On Windows this gives "PropertiesManagement\Applications\TestApp1.properties".
    /// </summary>
    public static readonly string TEST_1_APP_FILE_PATH = Path.Combine(APPLICATIONS_FOLDER, $"{TEST_1_APP_NAME}.properties");
    public static readonly string TEST_2_APP_NAME = "TestApp2";
    public static readonly string TEST_2_APP_FILE_PATH = Path.Combine(APPLICATIONS_FOLDER, $"{TEST_2_APP_NAME}.properties");
    /// <summary>
    /// This evaluates to "TestApp1_TestEnv1", which matches the file name built on the next line.
    /// </summary>
    public static readonly string TEST_1_APP_ON_ENV_NAME = GetAppOnEnvName(TEST_1_APP_NAME, ENV_1_NAME);
    public static readonly string TEST_1_APP_ON_ENV_FILE_PATH = Path.Combine(APPLICATIONS_FOLDER, $"{TEST_1_APP_NAME}_{ENV_1_NAME}.properties");
    public static readonly string TEST_2_APP_ON_ENV_NAME = GetAppOnEnvName(TEST_2_APP_NAME, ENV_2_NAME);
    public static readonly string TEST_2_APP_ON_ENV_FILE_PATH = Path.Combine(APPLICATIONS_FOLDER, $"{TEST_2_APP_NAME}_{ENV_2_NAME}.properties");

    /// <summary>
    /// Joins names as "&lt;app&gt;_&lt;env&gt;". The on-environment file paths repeat this format
    /// inline, so both must be changed together.
    /// </summary>
    public static string GetAppOnEnvName(string appName, string envName)
    {
      return $"{appName}_{envName}";
    }

    /// <summary>
    /// Project names carry their application name as a prefix, as in "TestApp1.TestProj1".
    /// </summary>
    public static readonly string TEST_1_PROJ_NAME = "TestApp1.TestProj1";
    public static readonly string TEST_1_PROJ_FILE_PATH = Path.Combine(PROJECTS_FOLDER, $"{TEST_1_PROJ_NAME}.properties");
    public static readonly string TEST_2_PROJ_NAME = "TestApp2.TestProj2";
    public static readonly string TEST_2_PROJ_FILE_PATH = Path.Combine(PROJECTS_FOLDER, $"{TEST_2_PROJ_NAME}.properties");
    public static readonly string TEST_1_PROJ_ON_ENV_NAME = GetProjOnEnvName(TEST_1_PROJ_NAME, ENV_1_NAME);
    public static readonly string TEST_1_PROJ_ON_ENV_FILE_PATH = Path.Combine(PROJECTS_FOLDER, $"{TEST_1_PROJ_NAME}_{ENV_1_NAME}.properties");
    public static readonly string TEST_2_PROJ_ON_ENV_NAME = GetProjOnEnvName(TEST_2_PROJ_NAME, ENV_2_NAME);
    public static readonly string TEST_2_PROJ_ON_ENV_FILE_PATH = Path.Combine(PROJECTS_FOLDER, $"{TEST_2_PROJ_NAME}_{ENV_2_NAME}.properties");

    public static string GetProjOnEnvName(string projName, string envName)
    {
      return $"{projName}_{envName}";
    }

    public static readonly string APP_TO_INCLUDE_1_NAME = "AppToInclude1";
    public static readonly string APP_TO_INCLUDE_1_APP_ON_ENV_1_FILE_PATH = Path.Combine(APPLICATIONS_FOLDER, $"{APP_TO_INCLUDE_1_NAME}_{ENV_1_NAME}.properties");
    public static readonly string APP_TO_INCLUDE_2_NAME = "AppToInclude2";
    public static readonly string APP_TO_INCLUDE_2_APP_ON_ENV_1_FILE_PATH = Path.Combine(APPLICATIONS_FOLDER, $"{APP_TO_INCLUDE_2_NAME}_{ENV_1_NAME}.properties");

    public static void CreateProject1OnEnvironment1File()
    {
      // Replace puts an underscore before the project name, so the source file is
      // "_TestApp1.TestProj1_TestEnv1.properties" in the same folder. File.Move throws if the
      // source is missing or the target already exists, so this succeeds only once unless the file
      // is moved back.
      File.Move(TEST_1_PROJ_ON_ENV_FILE_PATH.Replace(TEST_1_PROJ_NAME, $"_{TEST_1_PROJ_NAME}"), TEST_1_PROJ_ON_ENV_FILE_PATH);
      // Runs after the move so the manager no longer holds whatever it built before the file
      // appeared.
      NAntPropertyContextManager.Instance.Clear();
    }

    public static void CreateProject2OnEnvironment2File()
    {
      File.Move(TEST_2_PROJ_ON_ENV_FILE_PATH.Replace(TEST_2_PROJ_NAME, $"_{TEST_2_PROJ_NAME}"), TEST_2_PROJ_ON_ENV_FILE_PATH);
      NAntPropertyContextManager.Instance.Clear();
    }

    public static void CreateApplication1OnEnvironment1File()
    {
      // Same rename-then-clear pattern as above: "_TestApp1_TestEnv1.properties" becomes
      // "TestApp1_TestEnv1.properties".
      File.Move(TEST_1_APP_ON_ENV_FILE_PATH.Replace(TEST_1_APP_NAME, $"_{TEST_1_APP_NAME}"), TEST_1_APP_ON_ENV_FILE_PATH);
      NAntPropertyContextManager.Instance.Clear();
    }

    public static void CreateIncludedApplication1OnEnvironment1File()
    {
      // Included applications follow the same pattern and exist only on the first environment.
      File.Move(APP_TO_INCLUDE_1_APP_ON_ENV_1_FILE_PATH.Replace(APP_TO_INCLUDE_1_NAME, $"_{APP_TO_INCLUDE_1_NAME}"), APP_TO_INCLUDE_1_APP_ON_ENV_1_FILE_PATH);
      NAntPropertyContextManager.Instance.Clear();
    }

    public static void CreateIncludedApplication2OnEnvironment1File()
    {
      File.Move(APP_TO_INCLUDE_2_APP_ON_ENV_1_FILE_PATH.Replace(APP_TO_INCLUDE_2_NAME, $"_{APP_TO_INCLUDE_2_NAME}"), APP_TO_INCLUDE_2_APP_ON_ENV_1_FILE_PATH);
      NAntPropertyContextManager.Instance.Clear();
    }

    public static void CreateApplication2OnEnvironment2File()
    {
      File.Move(TEST_2_APP_ON_ENV_FILE_PATH.Replace(TEST_2_APP_NAME, $"_{TEST_2_APP_NAME}"), TEST_2_APP_ON_ENV_FILE_PATH);
      NAntPropertyContextManager.Instance.Clear();
    }

    /// <summary>
    /// Builds an in-memory project with an empty root element, logging only at Error level and with
    /// indent level 0.
    /// </summary>
    public static Project CreateProject()
    {
      XmlDocument xDoc = new XmlDocument();
      xDoc.LoadXml("<project></project>");
      Project proj = new Project(xDoc, Level.Error, 0);
      // Both extension properties are assigned before Run, so they are already set while the
      // project runs.
      proj.Properties[PropertiesManagementHelper.FILES_EXTENSION_PROPERTY_NAME] = "properties";
      proj.Properties[PropertiesManagementHelper.APPLICATION_CLUSTER_FILES_EXTENSION_PROPERTY_NAME] = "anotherExtension";
      proj.Run();

      return proj;
    }

    /// <summary>
    /// Loads the given build file and logs at Verbose level. Unlike the parameterless overload, it
    /// does not set the application cluster extension.
    /// </summary>
    public static Project CreateProject(string fileName)
    {
      Project proj = new Project(fileName, Level.Verbose, 0);
      proj.Properties[PropertiesManagementHelper.FILES_EXTENSION_PROPERTY_NAME] = "properties";
      proj.Run();

      return proj;
    }
  }
}

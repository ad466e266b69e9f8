/*
 * BaseTest gives property-loading tests a shared cleanup: TearDown clears the
 * NAntPropertyContextManager singleton and then renames any of six per-environment properties
 * files, named by TestsHelper constants, that are present. Each file is renamed by putting "_"
 * before the application or project name in its path. After that the next test no longer finds the
 * file under its original name.
 */
using System.IO;
using System.Xml.XPath;
using CodeMadeSimple.Common.Tests;
using CodeMadeSimple.PropertiesManagement;
using CodeMadeSimple.PropertiesManagement.NAnt.Tasks;
using NUnit.Framework;
using Moq;


namespace Fenlalio.Practices.ConfigurationManagement.Tests.PropertiesManagement
{
    /// <summary>
    /// Base test class for the property loading tests.
    /// </summary>
    public class BaseTest : LoggedBaseTest
    {
        #region Methods
        /// <summary>
        /// Clean up code for the base test.
        /// </summary>
        public override void TearDown()
        {
            // The context manager is a shared singleton, so clearing it first keeps properties
            // loaded by one test out of the next.
            NAntPropertyContextManager.Instance.Clear();

            // Each rename is guarded by File.Exists, so a test that never created the file needs
            // no cleanup. If a file with the underscored name already exists, File.Move throws and
            // the renames after it do not run.
            if (File.Exists(TestsHelper.TEST_1_APP_ON_ENV_FILE_PATH))
            {
                // string.Replace changes every occurrence of the name in the full path, folder
                // parts included, so, e.g., "Test1" in both a folder and a file name would gain
                // the "_" in both places.
                File.Move(
                    TestsHelper.TEST_1_APP_ON_ENV_FILE_PATH,
                    TestsHelper.TEST_1_APP_ON_ENV_FILE_PATH.Replace(
                        TestsHelper.TEST_1_APP_NAME,
                        "_" + TestsHelper.TEST_1_APP_NAME));
            }

            if (File.Exists(TestsHelper.TEST_2_APP_ON_ENV_FILE_PATH))
            {
                File.Move(
                    TestsHelper.TEST_2_APP_ON_ENV_FILE_PATH,
                    TestsHelper.TEST_2_APP_ON_ENV_FILE_PATH.Replace(
                        TestsHelper.TEST_2_APP_NAME,
                        "_" + TestsHelper.TEST_2_APP_NAME));
            }

            if (File.Exists(TestsHelper.TEST_1_PROJ_ON_ENV_FILE_PATH))
            {
                File.Move(
                    TestsHelper.TEST_1_PROJ_ON_ENV_FILE_PATH,
                    TestsHelper.TEST_1_PROJ_ON_ENV_FILE_PATH.Replace(
                        TestsHelper.TEST_1_PROJ_NAME,
                        "_" + TestsHelper.TEST_1_PROJ_NAME));
            }

            if (File.Exists(TestsHelper.TEST_2_PROJ_ON_ENV_FILE_PATH))
            {
                File.Move(
                    TestsHelper.TEST_2_PROJ_ON_ENV_FILE_PATH,
                    TestsHelper.TEST_2_PROJ_ON_ENV_FILE_PATH.Replace(
                        TestsHelper.TEST_2_PROJ_NAME,
                        "_" + TestsHelper.TEST_2_PROJ_NAME));
            }

            if (File.Exists(TestsHelper.APP_TO_INCLUDE_1_APP_ON_ENV_1_FILE_PATH))
            {
                File.Move(
                    TestsHelper.APP_TO_INCLUDE_1_APP_ON_ENV_1_FILE_PATH,
                    TestsHelper.APP_TO_INCLUDE_1_APP_ON_ENV_1_FILE_PATH.Replace(
                        TestsHelper.APP_TO_INCLUDE_1_NAME,
                        "_" + TestsHelper.APP_TO_INCLUDE_1_NAME));
            }

            if (File.Exists(TestsHelper.APP_TO_INCLUDE_2_APP_ON_ENV_1_FILE_PATH))
            {
                File.Move(
                    TestsHelper.APP_TO_INCLUDE_2_APP_ON_ENV_1_FILE_PATH,
                    TestsHelper.APP_TO_INCLUDE_2_APP_ON_ENV_1_FILE_PATH.Replace(
                        TestsHelper.APP_TO_INCLUDE_2_NAME,
                        "_" + TestsHelper.APP_TO_INCLUDE_2_NAME));
            }
        }
        #endregion
    }
}

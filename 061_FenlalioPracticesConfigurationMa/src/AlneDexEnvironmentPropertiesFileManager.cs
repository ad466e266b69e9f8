/*
 * Builds properties file names from release, environment, project and host names, with no path and
 * no file access. Each method fills its own fixed pattern with string.Format, so a null argument
 * becomes an empty segment.
 */
using Fenlalio.Practices.ConfigurationManagement.BuildTasks;

namespace Fenlalio.Practices.ConfigurationManagement.AlneDex
{
    public class AlneDexEnvironmentPropertiesFileManager : IEnvironmentPropertiesFileManager
    {
        public string GetAllReleasesPropertiesFileName()
        {
            // Shares the release pattern below, so a release named
            // EnvironmentProperties.ALL_RELEASE_NAME maps to this same file.
            return string.Format("{0}.properties", EnvironmentProperties.ALL_RELEASE_NAME);
        }

        public string GetEnvironmentPropertiesFileName(string environmentName)
        {
            // The "_environment" suffix keeps an environment file apart from a release file of the
            // same name, e.g. "prod" gives "prod_environment.properties".
            return string.Format("{0}_environment.properties", environmentName);
        }

        public string GetReleasePropertiesFileName(string releaseName)
        {
            return string.Format("{0}.properties", releaseName);
        }

        public string GetReleaseOnEnvironmentPropertiesFileName(string environmentName, string releaseName)
        {
            // The three two-part names below use one pattern, so environment "prod" with release
            // "r1" and with project "r1" both give "prod_r1.gen.properties".
            return string.Format("{0}_{1}.gen.properties", environmentName, releaseName);
        }

        public string GetProjectPropertiesFileName(string projectName)
        {
            return string.Format("{0}.gen.properties", projectName);
        }

        public string GetProjectOnEnvironmentPropertiesFileName(string environmentName, string projectName)
        {
            return string.Format("{0}_{1}.gen.properties", environmentName, projectName);
        }

        /// <summary>
        /// The first value may be any deploy name, not just an environment.
        /// </summary>
        public string GetProjectOnHostPropertiesFileName(string deploy, string projectName)
        {
            return string.Format("{0}_{1}.gen.properties", deploy, projectName);
        }
    }
}

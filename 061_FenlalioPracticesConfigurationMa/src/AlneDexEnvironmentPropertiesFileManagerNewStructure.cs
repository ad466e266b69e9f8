/*
 * Builds properties file names for the same interface as the older manager, using no path and no
 * file access. Every method ends its result in ".gen.properties" and fills a fixed pattern with
 * string.Format, so a null argument becomes an empty segment.
 */
using Fenlalio.Practices.ConfigurationManagement.BuildTasks;

namespace Fenlalio.Practices.ConfigurationManagement.AlneDex
{
    public class AlneDexEnvironmentPropertiesFileManagerNewStructure : IEnvironmentPropertiesFileManager
    {
        public string GetAllReleasesPropertiesFileName()
        {
            // Shares the release and project pattern, so the all-releases name is just
            // ALL_RELEASE_NAME followed by ".gen.properties".
            return string.Format("{0}.gen.properties", EnvironmentProperties.ALL_RELEASE_NAME);
        }

        public string GetEnvironmentPropertiesFileName(string environmentName)
        {
            // With no suffix of its own, environment "prod", release "prod" and project "prod" all
            // give "prod.gen.properties".
            return string.Format("{0}.gen.properties", environmentName);
        }

        public string GetReleasePropertiesFileName(string releaseName)
        {
            return string.Format("{0}.gen.properties", releaseName);
        }

        public string GetReleaseOnEnvironmentPropertiesFileName(string environmentName, string releaseName)
        {
            // The next two methods use this same two-part pattern, so environment "prod" with
            // release "r1" gives "prod_r1.gen.properties", as does project "r1".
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

        public string GetProjectOnHostPropertiesFileName(string deploy, string projectName)
        {
            // The first value is a deploy name, joined to the project name like an environment
            // name.
            return string.Format("{0}_{1}.gen.properties", deploy, projectName);
        }
    }
}

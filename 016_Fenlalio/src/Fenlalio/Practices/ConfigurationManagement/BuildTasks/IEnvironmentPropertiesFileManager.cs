/*
 * Contract that returns a properties file name for each scope: all releases, an environment, a
 * release, or a project, or a release or project paired with an environment or host.
 */
namespace Fenlalio.Practices.ConfigurationManagement.BuildTasks {
  public interface IEnvironmentPropertiesFileManager {
    string GetAllReleasesPropertiesFileName();
    string GetEnvironmentPropertiesFileName(string environmentName);
    string GetReleasePropertiesFileName(string releaseName);
    string GetReleaseOnEnvironmentPropertiesFileName(string environmentName, string releaseName);
    string GetProjectPropertiesFileName(string projectName);
    string GetProjectOnEnvironmentPropertiesFileName(string environmentName, string projectName);
    string GetProjectOnHostPropertiesFileName(string hostName, string projectName);
  }
}

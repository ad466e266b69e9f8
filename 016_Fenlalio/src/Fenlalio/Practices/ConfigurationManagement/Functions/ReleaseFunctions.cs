using System;
using System.Collections.Generic;
using System.Linq;
using NAnt.Core;
using NAnt.Core.Util;
using NAnt.Core.Attributes;
using System.IO;
using Fenlalio.Practices.ConfigurationManagement.BuildTasks;

namespace Fenlalio.Practices.ConfigurationManagement.Functions {
  /// <summary>
  /// Holds functions related to getting release numbers.
  /// </summary>
  [FunctionSet("release", "release")]
  public class ReleaseFunctions : FunctionSetBase {
    public ReleaseFunctions(Project project, PropertyDictionary properties) : base(project, properties) { }

    /// <summary>
    /// Throws for a null or empty name; the exception type is ArgumentNullException even when the
    /// name is empty.
    /// </summary>
    [Function("get-release-name")]
    public static string GetReleaseName(string projectName) {
      if (string.IsNullOrEmpty(projectName)) {
        throw new ArgumentNullException("projectName");
      }
      // Keeps only the text before the first period, so "Sales.Web.Api" gives "Sales"; a name with
      // no period comes back whole.
      return projectName.Split('.')[0];
    }

    //Creates a full path to an environment properties file
    [Function("get-enviroment-properties-file-path")]
    public string GetEnvironmentPropertiesFile(string environment) {
      // The environment name is joined as given, so "QA" gives "QA_environment.properties" inside
      // the environments folder.
      return Path.Combine(EnvironmentProperties.EnvironmentsPropertiesFolder, environment + "_environment.properties");
    }

    //Creates a full path to a release properties file
    [Function("get-release-properties-file-path")]
    public string GetReleasePropertiesFile(string release) {
      // Produces "<release>.properties" inside the releases folder; the file is not checked for
      // existence.
      return Path.Combine(EnvironmentProperties.ReleasesPropertiesFolder, release + ".properties");
    }

    //Creates a full path to a project properties file
    [Function("get-project-properties-file-path")]
    public string GetProjectPropertiesFile(string project) {
      // Project files carry the ".gen.properties" suffix, so "Billing" maps to
      // "Billing.gen.properties".
      return Path.Combine(EnvironmentProperties.ProjectsPropertiesFolder, project + ".gen.properties");
    }


    /* Wraps the static method GetProjects so it can be accessed from build scripts 
     * Returns a semicolon separated list of projects */
    [Function("get-projects-list")]
    public string GetProjectsList(string environmentName, string deployName, string target, string propertyName) {
      return EnvironmentProperties.GetProjects(this.Project, environmentName, deployName, target, propertyName);
    }

    /// <summary>
    /// Same lookup as get-projects-list, but passes true so project dependencies are included in
    /// the list.
    /// </summary>
    [Function("get-projects-and-project-dependencies")]
    public string GetProjectsListAndDependencies(string environmentName, string deployName, string target, string propertyName) {
      return EnvironmentProperties.GetProjects(this.Project, environmentName, deployName, target, propertyName, true);
    }

    /// <summary>
    /// Every argument is passed through unchanged; the lookup and its failure handling happen in
    /// EnvironmentProperties.
    /// </summary>
    [Function("get-environment-property")]
    public string GetEnvironmentProperty(string environmentName, string hostName, string releaseName,
                                         string projectName, string ownerName, string propertyName) {
      return EnvironmentProperties.GetEnvironmentProperty(this.Project, environmentName, hostName, releaseName,
                                                          projectName, ownerName, propertyName);
    }

    [Function("get-release-property")]
    public string GetReleaseProperty(string environmentName, string deployName, string releaseName,
                                    string projectName, string propertyName) {
      return EnvironmentProperties.GetReleaseProperty(this.Project, environmentName, deployName, releaseName,
                                projectName, propertyName);
    }

    [Function("get-project-property")]
    public string GetProjectProperty(string environmentName, string deployName,
                                    string projectName, string propertyName) {
      return EnvironmentProperties.GetProjectProperty(this.Project, environmentName, deployName,
                                projectName, propertyName);
    }

    /* Wraps the static method GetHostedProjects so it can be accessed from build scripts
     * Returns a semicolon separated list of projects names */
    [Function("get-deploy-projects")]
    public string getDeployProjects(string ownerName, string projectType) {

      return EnvironmentProperties.GetHostedProjects(this.Project, ownerName, projectType);
    }

    /// <summary>
    /// Uses the name of the virtual directory to return the machine name
    /// </summary>
    /// <param name="virtualDirName"></param>
    /// <returns></returns>
    [Function("get-virtual-directory-machine-name")]
    public string GetVirtualDirectoryMachineName(string virtualDirName) {

      // Splits on every period, so "web01.site.app.vdir.x" has five parts.
      string[] virtualDirNameArr = virtualDirName.Split('.');

      //Remove the last four periods
      string machineName = virtualDirNameArr.Take(virtualDirNameArr.Length - 4).
                           ToList().ToDelimitedString(".");

      return machineName;

    }

    /// <summary>
    /// Uses the name of the Web Site to return the machine name
    /// </summary>
    /// <param name="webSiteName"></param>
    /// <returns></returns>
    [Function("get-web-site-machine-name")]
    public string GetWebSiteMachineName(string webSiteName) {

      string[] webSiteNameArr = webSiteName.Split('.');

      //Remove the last two periods
      string machineName = webSiteNameArr.Take(webSiteNameArr.Length - 2).
                           ToList().ToDelimitedString(".");
      return machineName;

    }

    /// <summary>
    /// Uses the name of the Windows Service to return the machine name
    /// </summary>
    /// <param name="winSvcName"></param>
    /// <returns></returns>
    [Function("get-windows-service-machine-name")]
    public string GetWindowsServiceMachineName(string winSvcName) {
      string[] winSvcNameArr = winSvcName.Split('.');

      // Same rule as the web site name: the last two period-separated parts are removed.
      string machineName = winSvcNameArr.Take(winSvcNameArr.Length - 2).
                             ToList().ToDelimitedString(".");
      return machineName;
    }

    /// <summary>
    /// Uses a full name with periods to return only the last part
    /// </summary>
    /// <param name="fullName"></param>
    /// <returns></returns>
    [Function("get-name")]
    public string GetName(string fullName) {
      string[] fullNameArr = fullName.Split('.');
      // Split always returns at least one element, so a name without periods is returned
      // unchanged.
      string name = fullNameArr.Last();
      return name;

    }


  }
}

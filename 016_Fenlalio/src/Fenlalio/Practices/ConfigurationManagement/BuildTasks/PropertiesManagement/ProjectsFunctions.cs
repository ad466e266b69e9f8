/*
 * Exposes NAnt script functions under the "projs" prefix that read per-project properties and
 * build project folder paths. Shorter overloads fill the environment and project from the
 * current-environment and current-project properties, then call the fullest get-prop, which gets a
 * project stack from PropertiesManagementHelper and reads the locator. A base folder path joins a
 * root folder, chosen through a project property named after the release, with the application's
 * and the project's base folder names. The release comes from the environment property
 * "ReleaseToDeploy" read through EnvironmentsFunctions, or, for the value
 * "ApplicationModeProjectRelease", from the application's Mode read through ApplicationsFunctions.
 */
using System;
using NAnt.Core;
using NAnt.Core.Attributes;
using CodeMadeSimple.Common.Exceptions;
using CodeMadeSimple.PropertiesManagement;

namespace Fenlalio.Practices.ConfigurationManagement.BuildTasks.PropertiesManagement
{
	[FunctionSet("projs", "Projects Functions")]
	public class ProjectsFunctions : BasePropertiesManagementFunctionSet
	{
		public ProjectsFunctions(Project proj, PropertyDictionary properties)
			: base(proj, properties)
		{
		}

		[Function("get-stack-name")]
		public string GetStackName()
		{
			return GetStackName(this.Project.Properties[PropertiesManagementHelper.CURRENT_ENVIRONMENT_PROPERTY_NAME], this.Project.Properties[PropertiesManagementHelper.CURRENT_PROJECT_PROPERTY_NAME]);
		}

		[Function("get-stack-name")]
		public string GetStackName(string projName)
		{
			return GetStackName(this.Project.Properties[PropertiesManagementHelper.CURRENT_ENVIRONMENT_PROPERTY_NAME], projName);
		}

		[Function("get-stack-name")]
		public string GetStackName(string envName, string projName)
		{
			return GetStackName(envName, projName, false);
		}

		[Function("get-stack-name")]
		public string GetStackName(string envName, string projName, bool createStack)
		{
			// Creating the stack is done only for its side effect; the returned name comes from
			// the helper in both cases.
			if (createStack)
			{
				PropertyContextStack stack = CreateProjectPropertyContextStack(envName, projName);
			}

			return PropertiesManagementHelper.GetProjectStackName(envName, projName);
		}

		[Function("get-app-name")]
		public string GetApplicationName(string projName)
		{
			return PropertiesManagementHelper.GetApplicationName(projName);
		}

		[Function("get-base-folder")]
		public string GetBaseFolder()
		{
			return GetBaseFolder(this.Project.Properties[PropertiesManagementHelper.CURRENT_PROJECT_PROPERTY_NAME]);
		}

		[Function("get-base-folder")]
		public string GetBaseFolder(string projName)
		{
			if (String.IsNullOrEmpty(projName))
			{
				throw ExceptionsHelper.GetStringArgumentException("projName", projName);
			}

			string appName = GetApplicationName(projName);

			// A separate EnvironmentsFunctions over the same project reads the same project
			// properties and the same shared stacks.
			var envsFunc = new EnvironmentsFunctions(this.Project, this.Project.Properties);
			// String.Empty as child locator overrides the current-child-context default, so
			// "ReleaseToDeploy" is read from the environment context itself.
			string releaseName = envsFunc.GetProperty(this.Project.Properties[PropertiesManagementHelper.CURRENT_ENVIRONMENT_PROPERTY_NAME], String.Empty, "ReleaseToDeploy");

			return GetBaseFolder(projName, releaseName);
		}

		[Function("get-base-folder")]
		public string GetBaseFolder(string projName, string releaseName)
		{
			if (String.IsNullOrEmpty(projName))
			{
				throw ExceptionsHelper.GetStringArgumentException("projName", projName);
			}

			if (String.IsNullOrEmpty(releaseName))
			{
				throw ExceptionsHelper.GetStringArgumentException("releaseName", releaseName);
			}

			string appName = GetApplicationName(projName); 

			// This release value means the folder depends on the application's Mode: Mode "Test"
			// selects the property "Test.Applications.Folder".
			if (releaseName.Equals("ApplicationModeProjectRelease"))
			{
				var appFunc = new ApplicationsFunctions(this.Project, this.Project.Properties);
				string appMode = appFunc.GetProperty(appName, "Mode");
				releaseName = String.Format("{0}.Applications.Folder", appMode);
			}
			else
			{
				// Any other release names its own folder property: "R2" selects
				// "R2.Applications.Folder".
				releaseName = String.Format("{0}.Applications.Folder", releaseName);
			}

			// The root folder is a plain project property, not a stack value.
			string root = this.Project.Properties[releaseName];

			// The path is root, then the application's BaseFolder.Name read through the locator
			// "appName:BaseFolder.Name", then "2_Src", then the project's BaseFolder.Name: root
			// C:\Apps, "Shop" and "Web" give C:\Apps\Shop\2_Src\Web. Path.Combine drops earlier
			// parts if a later one is rooted.
			return System.IO.Path.Combine(root, GetProperty(projName, String.Format("{0}:BaseFolder.Name", appName)), "2_Src", GetProperty(projName, "BaseFolder.Name"));
		}

		[Function("combine")]
		public string Combine(string propLocator)
		{
			return Combine(this.Project.Properties[PropertiesManagementHelper.CURRENT_PROJECT_PROPERTY_NAME], propLocator);
		}

		[Function("combine")]
		public string Combine(string projName, string propLocator)
		{
			// The project's base folder, which needs ReleaseToDeploy, is joined with the property
			// value, so the value should be a relative path.
			return System.IO.Path.Combine(GetBaseFolder(projName), GetProperty(projName, propLocator));
		}

		[Function("get-prop")]
		public string GetProperty(string propLocator)
		{
			return GetProperty(this.Project.Properties[PropertiesManagementHelper.CURRENT_PROJECT_PROPERTY_NAME], propLocator);
		}

		[Function("get-prop")]
		public string GetProperty(string projName, string propLocator)
		{
			// The environment comes from the current-environment project property.
			return this.GetProperty(this.Project.Properties[PropertiesManagementHelper.CURRENT_ENVIRONMENT_PROPERTY_NAME], projName, propLocator);
		}

		[Function("get-prop")]
		public string GetProperty(string envName, string projName, string propLocator)
		{
			return this.GetProperty(envName, projName, propLocator, PropertiesManagementHelper.GetDefaultAction(this.Project));
		}

		[Function("get-prop")]
		public string GetProperty(string envName, string projName, string propLocator, PropertyNotFoundAction actionIfNotFound)
		{
			if (String.IsNullOrEmpty(envName))
			{
				throw ExceptionsHelper.GetStringArgumentException("envName", envName);
			}

			if (String.IsNullOrEmpty(projName))
			{
				throw ExceptionsHelper.GetStringArgumentException("projName", projName);
			}

			if (String.IsNullOrEmpty(propLocator))
			{
				throw ExceptionsHelper.GetStringArgumentException("propLocator", propLocator);
			}

			// Each lookup goes through the helper, which is given this set's NAntPropCtx to build
			// or fetch the project's stack.
			PropertyContextStack stack = this.CreateProjectPropertyContextStack(envName, projName);
			
			var value = stack.GetValue(propLocator, actionIfNotFound);
			return (value != null ? value.ParsedValue : null);
		}

		[Function("has-prop")]
		public bool HasProperty(string propLocator)
		{
			return HasProperty(this.Project.Properties[PropertiesManagementHelper.CURRENT_PROJECT_PROPERTY_NAME], propLocator);
		}

		[Function("has-prop")]
		public bool HasProperty(string projName, string propLocator)
		{
			return this.HasProperty(this.Project.Properties[PropertiesManagementHelper.CURRENT_ENVIRONMENT_PROPERTY_NAME], projName, propLocator);
		}

		[Function("has-prop")]
		public bool HasProperty(string envName, string projName, string propLocator)
		{
			if (String.IsNullOrEmpty(envName))
			{
				throw ExceptionsHelper.GetStringArgumentException("envName", envName);
			}

			if (String.IsNullOrEmpty(projName))
			{
				throw ExceptionsHelper.GetStringArgumentException("projName", projName);
			}

			if (String.IsNullOrEmpty(propLocator))
			{
				throw ExceptionsHelper.GetStringArgumentException("propLocator", propLocator);
			}

			PropertyContextStack stack = this.CreateProjectPropertyContextStack(envName, projName);

			// ReturnNull makes a missing property yield false regardless of the project's default
			// action.
			return (stack.GetValue(propLocator, PropertyNotFoundAction.ReturnNull) != null ? true : false);
		}

		public PropertyContextStack CreateProjectPropertyContextStack(string envName, string projName)
		{
			return PropertiesManagementHelper.CreateProjectPropertyContextStack(envName, projName, this.Project, NAntPropCtx);
		}
	}
}

using System;
using System.Collections.Generic;
using System.Linq;
using CodeMadeSimple.Common.Exceptions;
using CodeMadeSimple.PropertiesManagement;
using CodeMadeSimple.PropertiesManagement.NAnt.Tasks;
using NAnt.Core;
using System.IO;
using log4net;
using Fenlalio.CommonLibrary.Helpers;

namespace Fenlalio.Practices.ConfigurationManagement.BuildTasks.PropertiesManagement
{
	/// <summary>
	/// Helper methods for handling configuration
	/// </summary>
	public static class PropertiesManagementHelper
	{
		#region Fields
		/// <summary>
		/// Guards every Create*Stack method. Monitor locks are re-entrant, so a Create call nested
		/// inside AddRelatedStacks on the same thread does not deadlock.
		/// </summary>
		private static object _stackCreationLock = new object();

		public static readonly string INCLUDED_APPLICATIONS_CONTEXT_PROPERTY_NAME = "IncludedApplications";
		public static readonly string CURRENT_ENVIRONMENT_PROPERTY_NAME = "PropMan.EnvName";//Property name for environment name
		public static readonly string CURRENT_ENVIRONMENT_CHILD_CONTEXT_PROPERTY_NAME = "PropMan.EnvChildCtxName";//Property name for environment child context name
		public static readonly string CURRENT_APPLICATION_PROPERTY_NAME = "PropMan.AppName";//Property name for application name
		public static readonly string CURRENT_PROJECT_PROPERTY_NAME = "PropMan.ProjName";//Property name for project name
		public static readonly string CURRENT_HOST_CTX_PROPERTY_NAME = "PropMan.HostCtxName";//Property name for host context name
		public static readonly string DEFAULT_PROPERTY_NOT_FOUND_ACTION_PROPERTY_NAME = "PropMan.NotFoundAction";//Property name for default property not found action e.g. Throw exception
		public static readonly string FILES_EXTENSION_PROPERTY_NAME = "PropMan.FileExtension";//Environment, Application and Host config extension e.g. cfg
		public static readonly string APPLICATION_CLUSTER_FILES_EXTENSION_PROPERTY_NAME = "PropMan.AppClusterFileExtension";//Application cluster config extension
		public static readonly string ENVIRONMENTS_CTX_FOLDER_PROPERTY_NAME = "PropMan.Environments.Folder";//Property name for folder with environments context 
		public static readonly string APPLICATIONS_CTX_FOLDER_PROPERTY_NAME = "PropMan.Applications.Folder";//Property name for folder with applications context 
		public static readonly string PROJECTS_CTX_FOLDER_PROPERTY_NAME = "PropMan.Projects.Folder";//Property name for folder with projects context 

		/// <summary>
		/// The name of the property that holds the related stacks information
		/// </summary>
		public const string RELATED_STACKS_PROP_NAME = "RelatedStacks";
		/// <summary>
		/// The name of that property that holds the source of he host e.g. Reference or Host
		/// </summary>
		public const string SOURCE_TYPE_PROP_NAME = "Source";
		/// <summary>
		/// The name of the source type for project reference
		/// </summary>
		public const string PROJECT_REFERENCE_SOURCE = "ProjectReferenceDeploySource";
		/// <summary>
		/// The name of the property the holds the deployed project reference if source is of type project reference
		/// </summary>
		public const string PROJECT_NAME_PROP_NAME = "Source.ProjectName";
		/// <summary>
		/// Property group name that holds the application group that the machine belongs to
		/// </summary>
		public const string APPLICATION_GROUP_GROUP_NAME = "ApplicationGroup"; 

		#endregion

		#region Public Methods
		/// <summary>
		/// Adds the related staks as related context stacks under the requesting container
		/// </summary>
		/// <param name="envName"></param>
		/// <param name="stack"></param>
		/// <param name="proj"></param>
		/// <param name="nantProjCtx"></param>
		public static void AddRelatedStacks(string envName, PropertyContextStack stack, Project proj, IPropertyContext nantProjCtx)
		{
			// ReturnNull makes RelatedStacks optional. A stack with no such property, or an empty
			// value, gets no related stacks.
			IProperty relatedStacksProp = stack.GetValue(RELATED_STACKS_PROP_NAME, PropertyNotFoundAction.ReturnNull);
			if(relatedStacksProp != null
				&& !string.IsNullOrEmpty(relatedStacksProp.Value))
			{
				// The raw value is parsed against this stack first, so property references in it
				// are resolved before splitting. Splitting uses ParsedValue, not Value.
				stack.ParseValue(relatedStacksProp);

				// Pushes this stack's name onto the log4net thread stack so every log line below
				// is tagged with it. Disposing the scope pops it again.
				using (ThreadContext.Stacks[PropertyContextManager.LOG_STACK_NAME].Push(stack.GetLogStackString()))
				{
					LogHelper.Instance.Debug(string.Format("Related stacks \"{0}\"...", relatedStacksProp.ParsedValue));
					
					// Each comma-separated entry has the form "Type:Name" or
					// "Type:Name:Relationship", e.g. "HOST:web01_ctx:Backend".
					string[] relatedStacks = relatedStacksProp.ParsedValue.Split(',');
					foreach(string stackStr in relatedStacks)
					{
						LogHelper.Instance.Debug(string.Format("Parsing related stack \"{0}\"...", stackStr));
						
						// stackArgs[0] selects the kind of stack and stackArgs[1] is the name
						// passed to the matching Create method.
						string[] stackArgs = stackStr.Split(':');
						string stackType = stackArgs[0];
						switch(stackType)
						{
							case RelatedStackType.HOST:
								stack.AddRelatedStack(GetRelatedStackRelationShipName(stackArgs), CreateHostPropertyContextStack(envName, stackArgs[1], proj, nantProjCtx));
								break;
							case RelatedStackType.APP:
								stack.AddRelatedStack(GetRelatedStackRelationShipName(stackArgs), CreateApplicationPropertyContextStack(envName, stackArgs[1], proj, nantProjCtx));
								break;
							case RelatedStackType.PROJ:
								stack.AddRelatedStack(GetRelatedStackRelationShipName(stackArgs), CreateProjectPropertyContextStack(envName, stackArgs[1], proj, nantProjCtx));
								break;
							default:
								// An unknown type aborts the whole stack build, including any
								// related stacks not yet added.
								throw new NotSupportedException(string.Format("The related stack type \"{0}\" its not supported!", stackType));
						}
					}
				}
			}
		}
		/// <summary>
		/// Returns the related stack name between the current stack and the related one
		/// </summary>
		/// <param name="stackArgs"></param>
		/// <returns></returns>
		private static string GetRelatedStackRelationShipName(string[] stackArgs)
		{
			// With two parts the target name doubles as the relationship name: "APP:NBSTdd" gives
			// "NBSTdd". With three parts the third is used: "APP:NBSTdd:Parent" gives "Parent".
			string relationShipName = null;
			if(stackArgs.Length == 2)
				relationShipName = stackArgs[1];
			else
				relationShipName = stackArgs[2];
			return relationShipName;
		}

		/// <summary>
		/// Returns the name of the Host stack name
		/// </summary>
		/// <param name="envName"></param>
		/// <param name="hostName"></param>
		/// <returns></returns>
		public static string GetHostStackName(string envName, string hostName)
		{
			if(string.IsNullOrEmpty(envName))
				throw ExceptionsHelper.GetStringArgumentException("envName", envName);
			if(string.IsNullOrEmpty(hostName))
				throw ExceptionsHelper.GetStringArgumentException("hostName", hostName);

			// The stack cache key is "{host}_{env}", e.g. ("DEV", "web01") gives "web01_DEV".
			return string.Format("{0}_{1}", hostName, envName);
		}

		/// <summary>
		/// Returns the name of the Application stack name
		/// </summary>
		/// <returns></returns>
		public static string GetApplicationStackName(string envName, string appName)
		{
			if(string.IsNullOrEmpty(envName))
				throw ExceptionsHelper.GetStringArgumentException("envName", envName);
			if(string.IsNullOrEmpty(appName))
				throw ExceptionsHelper.GetStringArgumentException("appName", appName);

			// The stack cache key is "{app}_{env}", e.g. ("DEV", "NBSTdd") gives "NBSTdd_DEV". It
			// shares the key format of host and project stacks, so equal names across kinds give
			// the same key.
			return string.Format("{0}_{1}", appName, envName);
		}

		/// <summary>
		/// Returns the stack that will hold properties for the given project name, this assumes the project name convention {group}.{project}
		/// </summary>
		/// <param name="envName"></param>
		/// <param name="projName"></param>
		/// <returns></returns>
		public static string GetProjectStackName(string envName, string projName)
		{
			if(string.IsNullOrEmpty(envName))
				throw ExceptionsHelper.GetStringArgumentException("envName", envName);
			if(string.IsNullOrEmpty(projName))
				throw ExceptionsHelper.GetStringArgumentException("projName", projName);

			// The stack cache key is "{project}_{env}", e.g. ("DEV", "NBS.MetaDataApi") gives
			// "NBS.MetaDataApi_DEV".
			return string.Format("{0}_{1}", projName, envName);
		}

		/// <summary>
		/// Creates a property context stack for the given host, host ctxName must be the fullname of the contetx e.g. '{appName/group.}childName.HostContextName'
		/// </summary>
		/// <param name="envName"></param>
		/// <param name="hostCtxFullName"></param>
		/// <param name="proj"></param>
		/// <param name="nantProjCtx"></param>
		/// <returns></returns>
		public static PropertyContextStack CreateHostPropertyContextStack(string envName, string hostCtxFullName, Project proj, IPropertyContext nantProjCtx)
		{
			if(string.IsNullOrEmpty(envName))
				throw ExceptionsHelper.GetStringArgumentException("envName", envName);
			if(string.IsNullOrEmpty(hostCtxFullName))
				throw ExceptionsHelper.GetStringArgumentException("hostCtxFullName", hostCtxFullName);

			string hostStackName = GetHostStackName(envName, hostCtxFullName);
			PropertyContextStack consolidatedStack = null;

			// Double-checked creation. The first check avoids the lock when the stack is already
			// cached. The second check, inside the lock, stops two threads from both building the
			// same stack.
			if(!NAntPropertyContextManager.Instance.HasStack(hostStackName))
			{
				lock(_stackCreationLock)
				{
					if(!NAntPropertyContextManager.Instance.HasStack(hostStackName))
					{
						LogHelper.Instance.Info(string.Format("Creating Host stack \"{0}\"...", hostStackName));
						consolidatedStack = new PropertyContextStack(hostStackName);
						// Contexts are stacked in the order added, so this order sets priority:
						// NAnt project, environment, application cluster and application layers,
						// project layers, and the host context last.
						consolidatedStack.AddContext(nantProjCtx);
						AddEnvironmentPropertyContext(proj, envName, consolidatedStack);
						// The host context is a child of the environment context. hostCtxFullName
						// must name a child of the environment file, or this lookup has nothing to
						// return.
						IPropertyContext hostInstanceCtx = consolidatedStack.GetContext(envName).GetContext(hostCtxFullName);
						// The alias is assigned on the shared child context instance, not on a
						// copy.
						hostInstanceCtx.Alias = "Host";


						IProperty sourceTypeProp = hostInstanceCtx.GetValue(SOURCE_TYPE_PROP_NAME, PropertyNotFoundAction.ReturnNull);

						// Application and project layers are added only for hosts whose Source is
						// ProjectReferenceDeploySource and that also name a project in
						// Source.ProjectName. Other hosts get only the environment, cluster and
						// host layers.
						if(sourceTypeProp != null
							&& sourceTypeProp.Value.Equals(PROJECT_REFERENCE_SOURCE))
						{
							IProperty projNameProp = hostInstanceCtx.GetValue(PROJECT_NAME_PROP_NAME, PropertyNotFoundAction.ReturnNull);
							if(projNameProp != null)
							{
								string projectName = projNameProp.Value;
								// The application name is the part before the first dot of the
								// project name, e.g. "NBS.MetaDataApi" gives "NBS".
								string appName = GetApplicationName(projectName);
								AddApplicationPropertyContext(proj, appName, consolidatedStack);
								// The environment-specific layers follow their
								// environment-independent ones and are skipped when their file
								// does not exist.
								AddApplicationPropertyContext(proj, envName, appName, consolidatedStack);

								AddProjectPropertyContext(proj, projectName, consolidatedStack);
								AddProjectPropertyContext(proj, envName, projectName, consolidatedStack);
							}
						}

						IProperty appGroupProp = hostInstanceCtx.GetValue(APPLICATION_GROUP_GROUP_NAME, PropertyNotFoundAction.ReturnNull);
						if(appGroupProp != null)
						{
							string appGroup = appGroupProp.Value;
							// The ApplicationGroup value names a cluster file in the environments
							// folder. It is loaded or taken from the cache.
							AddApplicationClusterPropertyContext(proj, appGroup, consolidatedStack);
						}
						// The host context is added last, after all shared layers.
						consolidatedStack.AddContext(hostInstanceCtx);
						// Registered before related stacks are resolved. A related stack that
						// points back to this one then finds it in the cache and does not start
						// building it again.
						NAntPropertyContextManager.Instance.AddStack(consolidatedStack);

						AddRelatedStacks(envName, consolidatedStack, proj, nantProjCtx);
					}
					else
					{
						// Another caller built the stack between the unlocked check and taking the
						// lock.
						consolidatedStack = NAntPropertyContextManager.Instance.GetStack(hostStackName);
					}
				}
			}
			else
			{
				consolidatedStack = NAntPropertyContextManager.Instance.GetStack(hostStackName);
			}

			return consolidatedStack;
		}

		/// <summary>
		/// Creates a Stack with all PropertyContext nessesaryforthe given application
		/// </summary>
		/// <param name="envName"></param>
		/// <param name="appName"></param>
		/// <param name="proj"></param>
		/// <param name="nantProjCtx"></param>
		/// <returns></returns>
		public static PropertyContextStack CreateApplicationPropertyContextStack(string envName, string appName, Project proj, IPropertyContext nantProjCtx)
		{
			if(string.IsNullOrEmpty(envName))
				throw ExceptionsHelper.GetStringArgumentException("envName", envName);
			if(string.IsNullOrEmpty(appName))
				throw ExceptionsHelper.GetStringArgumentException("appName", appName);

			PropertyContextStack consolidatedStack = null;
			string appStackName = GetApplicationStackName(envName, appName);

			if(!NAntPropertyContextManager.Instance.HasStack(appStackName))
			{
				lock(_stackCreationLock)
				{
					if(!NAntPropertyContextManager.Instance.HasStack(appStackName))
					{
						LogHelper.Instance.Info(string.Format("Creating App stack \"{0}\"...", appStackName));
						consolidatedStack = new PropertyContextStack(appStackName);

						// Order here is NAnt project, environment, application, then application
						// for this environment.
						consolidatedStack.AddContext(nantProjCtx);
						AddEnvironmentPropertyContext(proj, envName, consolidatedStack);
						AddApplicationPropertyContext(proj, appName, consolidatedStack);
						AddApplicationPropertyContext(proj, envName, appName, consolidatedStack);
						// Registered before AddRelatedStacks for the same reason as in the host
						// stack: cyclic references resolve to the cached stack.
						NAntPropertyContextManager.Instance.AddStack(consolidatedStack);
						AddRelatedStacks(envName, consolidatedStack, proj, nantProjCtx);
					}
					else
					{
						consolidatedStack = NAntPropertyContextManager.Instance.GetStack(appStackName);
					}
				}
			}
			else
			{
				consolidatedStack = NAntPropertyContextManager.Instance.GetStack(appStackName);
			}

			return consolidatedStack;
		}

		/// <summary>
		/// Creates a Stack with all PropertyContext nessesaryforthe given project name, project name name must use the {group}.{project} convention
		/// </summary>
		/// <param name="envName"></param>
		/// <param name="projName"></param>
		/// <param name="proj"></param>
		/// <param name="nantProjCtx"></param>
		/// <returns></returns>
		public static PropertyContextStack CreateProjectPropertyContextStack(string envName, string projName, Project proj, IPropertyContext nantProjCtx)
		{
			if(string.IsNullOrEmpty(envName))
				throw ExceptionsHelper.GetStringArgumentException("envName", envName);
			if(string.IsNullOrEmpty(projName))
				throw ExceptionsHelper.GetStringArgumentException("projName", projName);

			PropertyContextStack consolidatedStack = null;
			string projStackName = GetProjectStackName(envName, projName);

			if(!NAntPropertyContextManager.Instance.HasStack(projStackName))
			{
				lock(_stackCreationLock)
				{
					if(!NAntPropertyContextManager.Instance.HasStack(projStackName))
					{
						LogHelper.Instance.Info(string.Format("Creating Proj stack \"{0}\"...", projStackName));
						// Project names follow "{group}.{project}". The group is the application
						// whose layers sit beneath the project layers.
						string appName = GetApplicationName(projName);
						consolidatedStack = new PropertyContextStack(projStackName);

						// Order here is NAnt project, environment, application, application for
						// this environment, project, then project for this environment.
						consolidatedStack.AddContext(nantProjCtx);
						AddEnvironmentPropertyContext(proj, envName, consolidatedStack);
						AddApplicationPropertyContext(proj, appName, consolidatedStack);
						AddApplicationPropertyContext(proj, envName, appName, consolidatedStack);
						AddProjectPropertyContext(proj, projName, consolidatedStack);
						AddProjectPropertyContext(proj, envName, projName, consolidatedStack);
						// Registered before related stacks are resolved, so back-references hit
						// the cache.
						NAntPropertyContextManager.Instance.AddStack(consolidatedStack);
						AddRelatedStacks(envName, consolidatedStack, proj, nantProjCtx);
					}
					else
					{
						consolidatedStack = NAntPropertyContextManager.Instance.GetStack(projStackName);
					}
				}
			}
			else
			{
				consolidatedStack = NAntPropertyContextManager.Instance.GetStack(projStackName);
			}

			return consolidatedStack;
		}

		/// <summary>
		/// Loads the cluster context once, caches it under its context name with alias
		/// "AppCluster", and adds it to the stack. Later calls reuse the cached instance.
		/// </summary>
		public static PropertyContext AddApplicationClusterPropertyContext(Project proj, string appClusterName, PropertyContextStack stack)
		{
			PropertyContext appClusterCtx = null;
			if(NAntPropertyContextManager.Instance.HasContext(appClusterName))
			{
				appClusterCtx = NAntPropertyContextManager.Instance.GetContext(appClusterName);
			}
			else
			{
				appClusterCtx = PropertyContext.Deserialize(GetApplicationClusterPropCtxFilePath(proj, appClusterName));
				appClusterCtx.Alias = "AppCluster";

				NAntPropertyContextManager.Instance.AddContext(appClusterCtx);
			}

			stack.AddContext(appClusterCtx);

			return appClusterCtx;
		}

		/// <summary>
		/// Extracts the application name form the project name, this method assumes the project naming convention "{group}.{project}"
		/// </summary>
		/// <param name="projName"></param>
		/// <returns></returns>
		public static string GetApplicationName(string projName)
		{
			if(string.IsNullOrEmpty(projName))
				throw ExceptionsHelper.GetStringArgumentException("projName", projName);

			// Split always yields at least one element, so a name with no dot returns unchanged.
			return projName.Split('.').First();
		}

		/// <summary>
		/// Returns the full path to the configuration file with the definition for the given application. <paramref name="appName"/> name of the application, e.g. 'NBSTdd'
		/// </summary>
		/// <param name="proj"></param>
		/// <param name="appName"></param>
		/// <returns></returns>
		public static string GetApplicationPropCtxFilePath(Project proj, string appName)
		{
			if(proj == null)
				throw new ArgumentNullException("proj");
			if(string.IsNullOrEmpty(appName))
				throw ExceptionsHelper.GetStringArgumentException("appName", appName);

			// For example, folder "C:\cfg\apps" with extension "cfg" and app "NBSTdd" gives
			// "C:\cfg\apps\NBSTdd.cfg".
			return Path.Combine(GetApplicationsPropCtxFolder(proj), string.Format("{0}.{1}", appName, GetFileExtension(proj)));
		}

		public static string GetApplicationsPropCtxFolder(Project proj)
		{
			if(proj == null)
				throw new ArgumentNullException("proj");

			// A missing property and an empty value both fail with EmptyStringException, so the
			// folder must be configured before any application file is resolved.
			string appsPropertiesFolder = proj.Properties[APPLICATIONS_CTX_FOLDER_PROPERTY_NAME];
			if(string.IsNullOrEmpty(appsPropertiesFolder))
				throw new EmptyStringException(string.Format("applications PropertyContext files folder property({0})", APPLICATIONS_CTX_FOLDER_PROPERTY_NAME));

			return appsPropertiesFolder;
		}

		/// <summary>
		/// Returns the full path to the configuration file with the definition for the given application. <paramref name="appName"/> name of the application, e.g. 'NBSTdd' and <paramref name="envName"/> is the name of the environment in which the cfg is set, e.g. 'DEV'
		/// </summary>
		/// <param name="proj"></param>
		/// <param name="envName"></param>
		/// <param name="appName"></param>
		/// <returns></returns>
		public static string GetApplicationPropCtxFilePath(Project proj, string envName, string appName)
		{
			if(proj == null)
				throw new ArgumentNullException("proj");
			if(string.IsNullOrEmpty(envName))
				throw ExceptionsHelper.GetStringArgumentException("envName", envName);
			if(string.IsNullOrEmpty(appName))
				throw ExceptionsHelper.GetStringArgumentException("appName", appName);

			// The environment-specific file is "{app}_{env}.{ext}", e.g. "NBSTdd_DEV.cfg", in the
			// same folder as the base application file.
			return Path.Combine(GetApplicationsPropCtxFolder(proj), string.Format("{0}_{1}.{2}", appName, envName, GetFileExtension(proj)));
		}

		/// <summary>
		/// Returns the full path to the configuration file with the definition for the given environment. <paramref name="envName"/> is the name of the environment in which the cfg is set, e.g. 'DEV'
		/// </summary>
		/// <param name="proj"></param>
		/// <param name="envName"></param>
		/// <returns></returns>
		public static string GetEnvironmentPropCtxFilePath(Project proj, string envName)
		{
			if(proj == null)
				throw new ArgumentNullException("proj");
			if(string.IsNullOrEmpty(envName))
				throw ExceptionsHelper.GetStringArgumentException("envName", envName);

			return Path.Combine(GetEnvironmentsPropCtxFolder(proj), string.Format("{0}.{1}", envName, GetFileExtension(proj)));
		}

		/// <summary>
		/// Returns the full path to the configuration file with the definition for the given application cluster. <paramref name="appClusterName"/> name of the application cluster, e.g. 'WebFarm1'
		/// </summary>
		/// <param name="proj"></param>
		/// <param name="appClusterName"></param>
		/// <returns></returns>
		public static string GetApplicationClusterPropCtxFilePath(Project proj, string appClusterName)
		{
			if(proj == null)
				throw new ArgumentNullException("proj");
			if(string.IsNullOrEmpty(appClusterName))
				throw ExceptionsHelper.GetStringArgumentException("appClusterName", appClusterName);

			// Cluster files live in the environments folder but use their own extension property,
			// e.g. "WebFarm1.{PropMan.AppClusterFileExtension}".
			return Path.Combine(GetEnvironmentsPropCtxFolder(proj), string.Format("{0}.{1}", appClusterName, GetApplicationClusterFileExtension(proj)));
		}

		private static string GetFileExtension(Project proj)
		{
			string fileExt = proj.Properties[FILES_EXTENSION_PROPERTY_NAME];
			// This one extension serves environment, application and project files. It must be set
			// whenever any of them is resolved.
			if(string.IsNullOrEmpty(fileExt))
				throw ExceptionsHelper.GetStringException(string.Format("the property named \"{0}\"", FILES_EXTENSION_PROPERTY_NAME), fileExt);

			return fileExt;
		}

		private static string GetApplicationClusterFileExtension(Project proj)
		{
			string fileExt = proj.Properties[APPLICATION_CLUSTER_FILES_EXTENSION_PROPERTY_NAME];
			if(string.IsNullOrEmpty(fileExt))
				throw ExceptionsHelper.GetStringException(string.Format("the property named \"{0}\"", APPLICATION_CLUSTER_FILES_EXTENSION_PROPERTY_NAME), fileExt);

			return fileExt;
		}

		public static string GetEnvironmentsPropCtxFolder(Project proj)
		{
			if(proj == null)
				throw new ArgumentNullException("proj");

			string appsPropertiesFolder = proj.Properties[ENVIRONMENTS_CTX_FOLDER_PROPERTY_NAME];
			if(string.IsNullOrEmpty(appsPropertiesFolder))
				throw new EmptyStringException(string.Format("environments PropertyContext files folder property({0})", ENVIRONMENTS_CTX_FOLDER_PROPERTY_NAME));

			return appsPropertiesFolder;
		}

		/// <summary>
		/// Returns the full path to the configuration file with the definition for the given project, independently of any environment
		/// </summary>
		/// <param name="proj"></param>
		/// <param name="projName"></param>
		/// <returns></returns>
		public static string GetProjectPropCtxFilePath(Project proj, string projName)
		{
			if(proj == null)
				throw new ArgumentNullException("proj");
			if(string.IsNullOrEmpty(projName))
				throw ExceptionsHelper.GetStringArgumentException("projName", projName);

			return Path.Combine(GetProjectsPropCtxFolder(proj), string.Format("{0}.{1}", projName, GetFileExtension(proj)));
		}

		/// <summary>
		/// Returns the full path to the configuration file with the definition for the given project. <paramref name="projName"/> is the name of the project, e.g. 'NBS.MetaDataApi'
		/// </summary>
		/// <param name="proj"></param>
		/// <param name="envName"></param>
		/// <param name="projName"></param>
		/// <returns></returns>
		public static string GetProjectPropCtxFilePath(Project proj, string envName, string projName)
		{
			if(proj == null)
				throw new ArgumentNullException("proj");
			if(string.IsNullOrEmpty(envName))
				throw ExceptionsHelper.GetStringArgumentException("envName", envName);
			if(string.IsNullOrEmpty(projName))
				throw ExceptionsHelper.GetStringArgumentException("projName", projName);

			return Path.Combine(GetProjectsPropCtxFolder(proj), string.Format("{0}_{1}.{2}", projName, envName, GetFileExtension(proj)));
		}

		public static string GetProjectsPropCtxFolder(Project proj)
		{
			if(proj == null)
				throw new ArgumentNullException("proj");

			string appsPropertiesFolder = proj.Properties[PROJECTS_CTX_FOLDER_PROPERTY_NAME];
			if(string.IsNullOrEmpty(appsPropertiesFolder))
				throw new EmptyStringException(string.Format("projects PropertyContext files folder property({0})", PROJECTS_CTX_FOLDER_PROPERTY_NAME));

			return appsPropertiesFolder;
		}

		/// <summary>
		/// Adds the propert context associated with the given applicaion, this property context compiles the configuration for the application independently of any environment. Application context file ("{appName}.cfg") must exist on the application config folder,"PropMan.Applications.Folder"
		/// </summary>
		/// <param name="proj"></param>
		/// <param name="appName"></param>
		/// <param name="stack"></param>
		public static void AddApplicationPropertyContext(Project proj, string appName, PropertyContextStack stack)
		{
			if(proj == null)
				throw new ArgumentNullException("proj");
			if(string.IsNullOrEmpty(appName))
				throw ExceptionsHelper.GetStringArgumentException("appName", appName);
			if(stack == null)
				throw new ArgumentNullException("stack");

			stack.AddContext(GetApplicationContext(proj, appName));
		}

		private static PropertyContext GetApplicationContext(Project proj, string appName)
		{
			PropertyContext appCtx = null;
			// The context cache is shared. Once an application is loaded, later stacks get the
			// same instance, including its include list.
			if(NAntPropertyContextManager.Instance.HasContext(appName))
			{
				appCtx = NAntPropertyContextManager.Instance.GetContext(appName);
			}
			else
			{
				// The base application file must exist. Deserialize is called without an existence
				// check.
				appCtx = PropertyContext.Deserialize(GetApplicationPropCtxFilePath(proj, appName));
				appCtx.Alias = "App";

				// Cached before includes are followed. An application that includes itself,
				// directly or through others, then resolves from the cache rather than recursing
				// without end.
				NAntPropertyContextManager.Instance.AddContext(appCtx);

				//Handle included applications
				if(appCtx.HasProperty(INCLUDED_APPLICATIONS_CONTEXT_PROPERTY_NAME))
				{
					string includedAppsNames = appCtx.GetProperty(INCLUDED_APPLICATIONS_CONTEXT_PROPERTY_NAME).Value;
					// IncludedApplications is a comma-separated list of application names. Each
					// one is loaded through this same method, so includes nest.
					string[] includedNames = includedAppsNames.Split(',');
					foreach(string includedName in includedNames)
					{
						PropertyContext createdIncludedAppCtx = GetApplicationContext(proj, includedName);
						appCtx.AddContextToIncludedList(createdIncludedAppCtx);
					}
				}
			}

			return appCtx;
		}

		/// <summary>
		/// Adds the propert context associated with the given applicaion, this property context compiles the configuration for the application for a specific environment. Application context file ("{appName}_{env}.cfg") is added only if it exists on the application config folder,"PropMan.Applications.Folder"
		/// </summary>
		/// <param name="proj"></param>
		/// <param name="envName"></param>
		/// <param name="appName"></param>
		/// <param name="stack"></param>
		public static void AddApplicationPropertyContext(Project proj, string envName, string appName, PropertyContextStack stack)
		{
			if(proj == null)
				throw new ArgumentNullException("proj");
			if(string.IsNullOrEmpty(envName))
				throw ExceptionsHelper.GetStringArgumentException("envName", envName);
			if(string.IsNullOrEmpty(appName))
				throw ExceptionsHelper.GetStringArgumentException("appName", appName);
			if(stack == null)
				throw new ArgumentNullException("stack");

			PropertyContext appCtx = GetApplicationContext(proj, envName, appName);
			if(appCtx != null)
				stack.AddContext(appCtx);
		}

		private static PropertyContext GetApplicationContext(Project proj, string envName, string appName)
		{
			PropertyContext appCtx = null;
			// Unlike the base application file, this file is optional. When it is absent the
			// method returns null and nothing is cached.
			string appCtxFilePath = GetApplicationPropCtxFilePath(proj, envName, appName);

			if(File.Exists(appCtxFilePath))
			{
				// The cache key "{app}_{env}" matches the file name without its extension.
				string appCtxName = string.Format("{0}_{1}", appName, envName);

				if(NAntPropertyContextManager.Instance.HasContext(appCtxName))
				{
					appCtx = NAntPropertyContextManager.Instance.GetContext(appCtxName);
				}
				else
				{
					appCtx = PropertyContext.Deserialize(appCtxFilePath);
					appCtx.Alias = "App";

					// Cached before includes are processed, so mutual includes hit the cache.
					NAntPropertyContextManager.Instance.AddContext(appCtx);

					//Handle included applications
					PropertyContext baseAppCtx = GetApplicationContext(proj, appName);
					if(baseAppCtx.HasProperty(INCLUDED_APPLICATIONS_CONTEXT_PROPERTY_NAME))
					{
						string includedAppsNames = baseAppCtx.GetProperty(INCLUDED_APPLICATIONS_CONTEXT_PROPERTY_NAME).Value;
						string[] includedNames = includedAppsNames.Split(',');
						foreach(string includedName in includedNames)
						{
							// Each included application contributes only its own
							// environment-specific file. Included applications without one are
							// skipped.
							PropertyContext createdIncludedAppCtx = GetApplicationContext(proj, envName, includedName);
							if(createdIncludedAppCtx != null)
							{
								appCtx.AddContextToIncludedList(createdIncludedAppCtx);
							}
						}
					}

				}
			}

			return appCtx;
		}

		/// <summary>
		/// Adds the property context associated with the given environment into the current context stack, this property context compiles the configuration for the environment independently of any host or group. The Environment file ("{envName}.cfg") must exist on the environment config folder, "PropMan.Environments.Folder"
		/// </summary>
		/// <param name="proj"></param>
		/// <param name="envName"></param>
		/// <param name="stack"></param>
		public static void AddEnvironmentPropertyContext(Project proj, string envName, PropertyContextStack stack)
		{
			if(proj == null)
				throw new ArgumentNullException("proj");
			if(string.IsNullOrEmpty(envName))
				throw ExceptionsHelper.GetStringArgumentException("envName", envName);
			if(stack == null)
				throw new ArgumentNullException("stack");

			// The environment context is loaded once and shared by every stack for that
			// environment.
			PropertyContext envCtx = GetEnvironmentPropertyContext(proj, envName);

			stack.AddContext(envCtx);
		}

		/// <summary>
		/// Returns the instance of the consolidated property context for the given environment
		/// </summary>
		/// <param name="proj"></param>
		/// <param name="envName"></param>
		/// <returns></returns>
		public static PropertyContext GetEnvironmentPropertyContext(Project proj, string envName)
		{
			PropertyContext envCtx = null;
			if(NAntPropertyContextManager.Instance.HasContext(envName))
			{
				envCtx = NAntPropertyContextManager.Instance.GetContext(envName);
			}
			else
			{
				// The environment file must exist. It is deserialized without an existence check
				// and cached under the environment name.
				envCtx = PropertyContext.Deserialize(GetEnvironmentPropCtxFilePath(proj, envName));
				envCtx.Alias = "Env";

				NAntPropertyContextManager.Instance.AddContext(envCtx);
			}

			return envCtx;
		}

		public static void AddProjectPropertyContext(Project proj, string projName, PropertyContextStack stack)
		{
			if(proj == null)
				throw new ArgumentNullException("proj");
			if(string.IsNullOrEmpty(projName))
				throw ExceptionsHelper.GetStringArgumentException("projName", projName);
			if(stack == null)
				throw new ArgumentNullException("stack");

			PropertyContext projCtx = null;
			// The project-level file is required. The cache is checked first, so the file is read
			// at most once per context name.
			if(NAntPropertyContextManager.Instance.HasContext(projName))
			{
				projCtx = NAntPropertyContextManager.Instance.GetContext(projName);
			}
			else
			{
				projCtx = PropertyContext.Deserialize(GetProjectPropCtxFilePath(proj, projName));
				projCtx.Alias = "Proj";

				NAntPropertyContextManager.Instance.AddContext(projCtx);
			}

			stack.AddContext(projCtx);
		}

		public static void AddProjectPropertyContext(Project proj, string envName, string projName, PropertyContextStack stack)
		{
			if(proj == null)
				throw new ArgumentNullException("proj");
			if(string.IsNullOrEmpty(envName))
				throw ExceptionsHelper.GetStringArgumentException("envName", envName);
			if(string.IsNullOrEmpty(projName))
				throw ExceptionsHelper.GetStringArgumentException("projName", projName);
			if(stack == null)
				throw new ArgumentNullException("stack");

			string projFilePath = GetProjectPropCtxFilePath(proj, envName, projName);
			// The environment-specific project file is optional and is silently skipped when
			// absent.
			if(File.Exists(projFilePath))
			{
				PropertyContext projCtx = null;
				// The cache key "{project}_{env}" matches the file name without its extension.
				string projCtxName = string.Format("{0}_{1}", projName, envName);
				if(NAntPropertyContextManager.Instance.HasContext(projCtxName))
				{
					projCtx = NAntPropertyContextManager.Instance.GetContext(projCtxName);
				}
				else
				{
					projCtx = PropertyContext.Deserialize(projFilePath);
					projCtx.Alias = "Proj";

					NAntPropertyContextManager.Instance.AddContext(projCtx);
				}

				stack.AddContext(projCtx);
			}
		}

		/// <summary>
		/// Adds an existing context to a given stack. <paramref name="ctxLocator"/> is the name of an context previously added into the given project
		/// </summary>
		/// <param name="proj"></param>
		/// <param name="ctxLocator"></param>
		/// <param name="stack"></param>
		public static void AddContextToStack(Project proj, string ctxLocator, PropertyContextStack stack)
		{
			if(proj == null)
				throw new ArgumentNullException("proj");
			if(string.IsNullOrEmpty(ctxLocator))
				throw ExceptionsHelper.GetStringArgumentException("ctxLocator", ctxLocator);
			if(stack == null)
				throw new ArgumentNullException("stack");

			// The context must already be in the manager's cache. This method never loads a file.
			stack.AddContext(NAntPropertyContextManager.Instance.GetContext(ctxLocator));
		} 

		/// <summary>
		/// Returns the default <see cref="PropertyNotFoundAction"/> for he provided project, it checks for the config file's property value of default PropMan.NotFoundAction
		/// </summary>
		/// <param name="proj"></param>
		/// <returns></returns>
		public static PropertyNotFoundAction GetDefaultAction(Project proj)
		{
			// Without PropMan.NotFoundAction, lookups default to Throw.
			PropertyNotFoundAction defaultAction = PropertyNotFoundAction.Throw;
			if(proj.Properties.Contains(DEFAULT_PROPERTY_NOT_FOUND_ACTION_PROPERTY_NAME))
			{
				// Enum.Parse is case-sensitive here and throws for a value that is not a
				// PropertyNotFoundAction member name.
				defaultAction = (PropertyNotFoundAction)Enum.Parse(typeof(PropertyNotFoundAction), proj.Properties[DEFAULT_PROPERTY_NOT_FOUND_ACTION_PROPERTY_NAME]);
			}

			return defaultAction;
		}
		#endregion
	}

}

/*
 * Exposes NAnt expression functions under the "apps" prefix that build an application's property
 * context stack through PropertiesManagementHelper, then read, test and combine its values. The
 * base class wraps the NAnt project once per function-set instance, and every lookup passes that
 * wrapper along with the environment and application names. Shorter overloads take the environment
 * and application from the project's current-environment and current-application properties and
 * forward to the fullest overload. Each get-prop or has-prop call builds a new context stack.
 */
using System;
using System.IO;

using NAnt.Core;
using NAnt.Core.Attributes;
using Fenlalio.Practices.ConfigurationManagement.BuildTasks;

using CodeMadeSimple.Common.Exceptions;
using CodeMadeSimple.PropertiesManagement;
using CodeMadeSimple.PropertiesManagement.NAnt.Tasks;

namespace Fenlalio.Practices.ConfigurationManagement.BuildTasks.PropertiesManagement
{
    /// <summary>
    /// Base for function sets that need the project wrapped as a property context; the wrapper is
    /// made in the constructor and reused for the instance's lifetime.
    /// </summary>
    public abstract class BasePropertiesManagementFunctionSet : FunctionSetBase
    {
        private NAntProjectPropertyContextWrapper _nantPropCtx;
        
        #region Constructor(s)
        public BasePropertiesManagementFunctionSet(Project proj, PropertyDictionary properties) : base(proj, properties)
        {
            _nantPropCtx = new NAntProjectPropertyContextWrapper(proj);
        }
        #endregion

        #region Properties
        public NAntProjectPropertyContextWrapper NAntPropCtx
        {
            get { return _nantPropCtx; }
        }
        #endregion
    }

    [FunctionSet( "apps", "Applications Functions" )]
    public class ApplicationsFunctions : BasePropertiesManagementFunctionSet
    {
        #region Constructor(s)
        public ApplicationsFunctions(Project proj, PropertyDictionary properties) : base(proj, properties)
        {
        }
        #endregion

        [Function("get-ebotype-mdarep-xpath")]
        public Object GetEboTypeInMDAReportXpath(string appName, string packName, string eboTypeName)
        {
            // Names go into single-quoted XPath literals as given; ("A","P","T") gives
            // //EboType[@appName='A' and @packName='P' and @name='T'].
            return string.Format("//EboType[@appName='{0}' and @packName='{1}' and @name='{2}']", appName, packName, eboTypeName);
        }

        #region get-stack-name
        [Function("get-stack-name")]
        public string GetStackName()
        {
            return GetStackName(Project.Properties[PropertiesManagementHelper.CURRENT_ENVIRONMENT_PROPERTY_NAME], Project.Properties[PropertiesManagementHelper.CURRENT_APPLICATION_PROPERTY_NAME]);
        }
        [Function("get-stack-name")]
        public string GetStackName(string appName)
        {
            return GetStackName(Project.Properties[PropertiesManagementHelper.CURRENT_ENVIRONMENT_PROPERTY_NAME], appName);
        }
        [Function("get-stack-name")]
        public string GetStackName(string envName, string appName)
        {
            return GetStackName(envName, appName, false);
        }
        [Function("get-stack-name")]
        public string GetStackName(string envName, string appName, bool createStack)
        {
            // With createStack true the stack is built first but not kept; the result is only the
            // stack name from the helper.
            if (createStack)
            {
                CreateApplicationPropertyContextStack(envName, appName);
            }
            return PropertiesManagementHelper.GetApplicationStackName(envName, appName);

        } 
        #endregion

        [Function( "get-base-folder" )]
        public string GetBaseFolder()
        {
            return GetBaseFolder( Project.Properties[PropertiesManagementHelper.CURRENT_APPLICATION_PROPERTY_NAME] );
        }

        [Function( "get-base-folder" )]
        public string GetBaseFolder( string appName )
        {
            if (string.IsNullOrEmpty(appName))
            {
                throw ExceptionsHelper.GetStringArgumentException("projName", appName);
            }

            EnvironmentsFunctions envsFunc = new EnvironmentsFunctions(Project, Project.Properties);
            // The environment's ReleaseToDeploy setting chooses which NAnt property holds the
            // applications folder.
            string appModeProp = envsFunc.GetProperty(Project.Properties[PropertiesManagementHelper.CURRENT_ENVIRONMENT_PROPERTY_NAME], "", "ReleaseToDeploy");

            string releaseProp;
            // In ApplicationModeProjectRelease mode the application's own Mode value picks the
            // folder property, so Mode "Beta" gives "Beta.Applications.Folder"; otherwise
            // ReleaseToDeploy "R2" gives "R2.Applications.Folder".
            if (appModeProp.Equals("ApplicationModeProjectRelease"))
            {
                string projMode = GetProperty(appName, "Mode");
                releaseProp = string.Format("{0}.Applications.Folder", projMode);
            }
            else
            {
                releaseProp = string.Format("{0}.Applications.Folder", appModeProp);
            }
            // The folder is read straight from the NAnt project properties, while BaseFolder.Name
            // comes from the application's context stack.
            return Path.Combine(Project.Properties[releaseProp], GetProperty(appName, "BaseFolder.Name"));
        }

        #region combine
        [Function( "combine" )]
        public string Combine( string propLocator )
        {
            return Combine( Project.Properties[PropertiesManagementHelper.CURRENT_APPLICATION_PROPERTY_NAME], propLocator );
        }

        [Function( "combine" )]
        public string Combine( string appName, string propLocator )
        {
            // Path.Combine keeps only the second part when it is rooted, so an absolute value at
            // propLocator makes the base folder irrelevant.
            return Path.Combine( GetBaseFolder( appName ), GetProperty( appName, propLocator ) );
        } 
        #endregion

        #region get-prop

        [Function( "get-prop" )]
        public string GetProperty( string propLocator )
        {
            return GetProperty( Project.Properties[PropertiesManagementHelper.CURRENT_APPLICATION_PROPERTY_NAME], propLocator );
        }

        [Function( "get-prop" )]
        public string GetProperty( string appName, string propLocator )
        {
            return GetProperty( Project.Properties[PropertiesManagementHelper.CURRENT_ENVIRONMENT_PROPERTY_NAME], appName, propLocator );
        }

        [Function( "get-prop" )]
        public string GetProperty( string envName, string appName, string propLocator )
        {
            // The not-found action is the helper's default for this project.
            return GetProperty( envName, appName, propLocator, PropertiesManagementHelper.GetDefaultAction( Project ) );
        }

        [Function( "get-prop" )]
        public string GetProperty(string envName, string appName, string propLocator, PropertyNotFoundAction actionIfNotFound)
        {
            if (string.IsNullOrEmpty(envName))
            {
                throw ExceptionsHelper.GetStringArgumentException("envName", envName);
            }
            
            if (string.IsNullOrEmpty(appName))
            {
                throw ExceptionsHelper.GetStringArgumentException("appName", appName);
            }
            
            if (string.IsNullOrEmpty(propLocator))
            {
                throw ExceptionsHelper.GetStringArgumentException("propLocator", propLocator);
            }

            // The stack is built anew on every call and is not cached here.
            PropertyContextStack context = CreateApplicationPropertyContextStack(envName, appName);
            IProperty value = context.GetValue( propLocator, actionIfNotFound );
            // A null result, possible when the action lets a missing value pass, is returned as
            // null instead of a parsed value.
            return (value != null ? value.ParsedValue : null);
        } 
        #endregion

        #region has-prop

        [Function( "has-prop" )]
        public bool HasProperty( string propLocator )
        {
            return HasProperty( Project.Properties[PropertiesManagementHelper.CURRENT_APPLICATION_PROPERTY_NAME], propLocator );
        }

        [Function( "has-prop" )]
        public bool HasProperty( string appName, string propLocator )
        {
            return HasProperty( Project.Properties[PropertiesManagementHelper.CURRENT_ENVIRONMENT_PROPERTY_NAME], appName, propLocator );
        }

        [Function( "has-prop" )]
        public bool HasProperty( string envName, string appName, string propLocator )
        {
            if (string.IsNullOrEmpty(envName))
            {
                throw ExceptionsHelper.GetStringArgumentException("envName", envName);
            }

            if (string.IsNullOrEmpty(appName))
            {
                throw ExceptionsHelper.GetStringArgumentException("appName", appName);
            }
            
            if (string.IsNullOrEmpty(propLocator))
            {
                throw ExceptionsHelper.GetStringArgumentException("propLocator", propLocator);
            }
            
            PropertyContextStack context = CreateApplicationPropertyContextStack(envName, appName);
            // IgnoreRequest is used whatever the project default is; the property counts as
            // present when a non-null value comes back.
            return context.GetValue( propLocator, PropertyNotFoundAction.IgnoreRequest ) != null;
        } 
        #endregion

        #region Helper Method(s)
        public PropertyContextStack CreateApplicationPropertyContextStack(string envName, string appName)
        {
            // Every stack this set builds shares the wrapper created by the base class.
            return PropertiesManagementHelper.CreateApplicationPropertyContextStack( envName, appName, Project, NAntPropCtx );
        }
        #endregion
    }
}

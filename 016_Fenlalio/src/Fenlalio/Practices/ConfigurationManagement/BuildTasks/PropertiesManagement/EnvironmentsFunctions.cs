/*
 * Exposes NAnt script functions under the "envs" prefix that read values and contexts from a
 * property context stack kept per environment name. Shorter overloads fill missing arguments from
 * the project's current-environment and current-child-context properties, then call the fullest
 * overload, which validates, gets or creates the environment's stack and looks up the locator. A
 * stack is created only when NAntPropertyContextManager.Instance has none for that name, and is
 * then registered both with the project and with that shared manager. Host-stack names and stacks
 * come from PropertiesManagementHelper.
 */
using System;
using System.Linq;
using NAnt.Core;
using NAnt.Core.Attributes;
using CodeMadeSimple.Common.Exceptions;
using CodeMadeSimple.PropertiesManagement;
using CodeMadeSimple.PropertiesManagement.NAnt.Tasks;

namespace Fenlalio.Practices.ConfigurationManagement.BuildTasks.PropertiesManagement
{
	[FunctionSet("envs", "Environment Functions")]
	public class EnvironmentsFunctions : BasePropertiesManagementFunctionSet
	{
		/// <summary>
		/// Instance field, so the lock only serializes callers that share this same
		/// EnvironmentsFunctions object.
		/// </summary>
		private Object _envStackLock = new Object();

		public EnvironmentsFunctions(Project proj, PropertyDictionary properties)
			: base(proj, properties)
		{
		}

		[Function("get-prop")]
		public string GetProperty(string propLocator)
		{
			// The environment comes from the current-environment project property; the next
			// overload then adds the current child context.
			return this.GetProperty(this.Project.Properties[PropertiesManagementHelper.CURRENT_ENVIRONMENT_PROPERTY_NAME], propLocator);
		}

		[Function("get-prop")]
		public string GetProperty(string envName, string propLocator)
		{
			// If the current-child-context property is null or empty, the locator is used later
			// without any prefix.
			return this.GetProperty(envName, this.Project.Properties[PropertiesManagementHelper.CURRENT_ENVIRONMENT_CHILD_CONTEXT_PROPERTY_NAME], propLocator);
		}

		[Function("get-prop")]
		public string GetProperty(string envName, string childCtxLocator, string propLocator)
		{
			// The not-found action is the project-wide default from the helper, not a fixed
			// choice.
			return this.GetProperty(envName, childCtxLocator, propLocator, PropertiesManagementHelper.GetDefaultAction(this.Project));
		}

		[Function("get-prop")]
		public string GetProperty(string envName, string childCtxLocator, string propLocator, PropertyNotFoundAction actionIfNotFound)
		{
			if (String.IsNullOrEmpty(envName))
			{
				throw ExceptionsHelper.GetStringArgumentException("envName", envName);
			}

			if (String.IsNullOrEmpty(propLocator))
			{
				throw ExceptionsHelper.GetStringArgumentException("propLocator", propLocator);
			}

			// The stack is fetched or created before the locator is built, so a get-prop call also
			// creates and registers the environment's stack.
			PropertyContextStack stack = this.CreateEnvironmentPropertyContextStack(envName);

			if (!String.IsNullOrEmpty(childCtxLocator))
			{
				// The child context scopes the lookup: childCtxLocator "web" and propLocator
				// "Port" become "web:Port".
				propLocator = String.Format("{0}:{1}", childCtxLocator, propLocator);
			}

			var value = stack.GetValue(propLocator, actionIfNotFound);

			// Only the parsed form of the value is returned; a null result means the stack
			// returned no value under the chosen action.
			return (value != null ? value.ParsedValue : null);
		}

		[Function("has-prop")]
		public bool HasProperty(string propLocator)
		{
			return this.HasProperty(this.Project.Properties[PropertiesManagementHelper.CURRENT_ENVIRONMENT_PROPERTY_NAME], propLocator);
		}

		[Function("has-prop")]
		public bool HasProperty(string envName, string propLocator)
		{
			return this.HasProperty(envName, this.Project.Properties[PropertiesManagementHelper.CURRENT_ENVIRONMENT_CHILD_CONTEXT_PROPERTY_NAME], propLocator);
		}

		[Function("has-prop")]
		public bool HasProperty(string envName, string childCtxLocator, string propLocator)
		{
			if (String.IsNullOrEmpty(envName))
			{
				throw ExceptionsHelper.GetStringArgumentException("envName", envName);
			}

			if (String.IsNullOrEmpty(propLocator))
			{
				throw ExceptionsHelper.GetStringArgumentException("propLocator", propLocator);
			}

			PropertyContextStack stack = this.CreateEnvironmentPropertyContextStack(envName);

			if (!String.IsNullOrEmpty(childCtxLocator))
			{
				propLocator = String.Format("{0}:{1}", childCtxLocator, propLocator);
			}

			// ReturnNull is passed whatever the project default is, so a missing property gives
			// false instead of following the default action.
			return (stack.GetValue(propLocator, PropertyNotFoundAction.ReturnNull) != null ? true : false);
		}

		[Function("get-child-ctxs-full-names")]
		public string GetChildContextsFullNames()
		{
			return GetChildContextsFullNames(this.Project.Properties[PropertiesManagementHelper.CURRENT_ENVIRONMENT_PROPERTY_NAME]);
		}

		[Function("get-child-ctxs-full-names")]
		public string GetChildContextsFullNames(string envName)
		{
			return GetChildContextsFullNames(envName, this.Project.Properties[PropertiesManagementHelper.CURRENT_ENVIRONMENT_CHILD_CONTEXT_PROPERTY_NAME]);
		}

		[Function("get-child-ctxs-full-names")]
		public string GetChildContextsFullNames(string envName, string childCtxLocator)
		{
			if (String.IsNullOrEmpty(envName))
			{
				throw ExceptionsHelper.GetStringArgumentException("envName", envName);
			}

			IPropertyContext ctx = PropertiesManagementHelper.GetEnvironmentPropertyContext(this.Project, envName);

			if (!String.IsNullOrEmpty(childCtxLocator))
			{
				// The child context replaces the environment context, so the names listed are
				// those under the child.
				ctx = ctx.GetContext(childCtxLocator);
			}

			return ctx.GetChildContextsFullNames();
		}

		/// <summary>
		/// Without a Function attribute this overload is callable from C# only, not from build
		/// scripts.
		/// </summary>
		public bool HasContext(string envName, string ctxLocator)
		{
			// A null child locator means the environment context itself is searched.
			return HasContext(envName, null, ctxLocator);
		}

		public bool HasContext(string envName, string childCtxLocator, string ctxLocator)
		{
			IPropertyContext ctx = PropertiesManagementHelper.GetEnvironmentPropertyContext(this.Project, envName);

			if (!String.IsNullOrEmpty(childCtxLocator))
			{
				ctx = ctx.GetContext(childCtxLocator);
			}

			// ReturnNull turns an absent context into false.
			return (ctx.GetContext(ctxLocator, PropertyNotFoundAction.ReturnNull) != null ? true : false);
		}

		[Function("get-ctx-name")]
		public string GetContextName()
		{
			return GetContextName(this.Project.Properties[PropertiesManagementHelper.CURRENT_ENVIRONMENT_PROPERTY_NAME]);
		}

		[Function("get-ctx-name")]
		public string GetContextName(string envName)
		{
			return GetContextName(envName, this.Project.Properties[PropertiesManagementHelper.CURRENT_ENVIRONMENT_CHILD_CONTEXT_PROPERTY_NAME]);
		}

		[Function("get-ctx-name")]
		public string GetContextName(string envName, string childCtxLocator)
		{
			if (String.IsNullOrEmpty(envName))
			{
				throw ExceptionsHelper.GetStringArgumentException("envName", envName);
			}

			IPropertyContext ctx = PropertiesManagementHelper.GetEnvironmentPropertyContext(this.Project, envName);

			if (!String.IsNullOrEmpty(childCtxLocator))
			{
				ctx = ctx.GetContext(childCtxLocator);
			}

			// Returns the child context's name when a child locator is given, otherwise the
			// environment context's name.
			return ctx.Name;
		}

		/// <summary>
		/// Gets the environment's stack from the shared manager, creating and registering it on
		/// first use.
		/// </summary>
		public PropertyContextStack CreateEnvironmentPropertyContextStack(string envName)
		{
			if (String.IsNullOrEmpty(envName))
			{
				throw ExceptionsHelper.GetStringArgumentException("envName", envName);
			}

			PropertyContextStack stack = null;
			
			// The check outside the lock lets the common case, a stack that already exists, skip
			// locking.
			if (!NAntPropertyContextManager.Instance.HasStack(envName))
			{
				lock (this._envStackLock)
				{
					// Checked again inside the lock because another caller could have added the
					// stack between the first check and taking the lock.
					if (!NAntPropertyContextManager.Instance.HasStack(envName))
					{
						stack = new PropertyContextStack(envName);
						// A new stack starts with the base class's NAntPropCtx as its context.
						stack.AddContext(this.NAntPropCtx);
						PropertiesManagementHelper.AddEnvironmentPropertyContext(this.Project, envName, stack);
						// Adding to the manager comes last, so HasStack turns true only after the
						// project already holds the stack.
						NAntPropertyContextManager.Instance.AddStack(stack);
					}
					else
					{
						stack = NAntPropertyContextManager.Instance.GetStack(envName);
					}
				}
			}
			else
			{
				stack = NAntPropertyContextManager.Instance.GetStack(envName);
			}

			return stack;
		}

		[Function("get-prop-from-stack")]
		public string GetPropertyFromStack(string stackName, string propertyName)
		{
			if (String.IsNullOrEmpty(stackName))
			{
				throw ExceptionsHelper.GetStringArgumentException("stackName", stackName);
			}

			if (String.IsNullOrEmpty(propertyName))
			{
				throw ExceptionsHelper.GetStringArgumentException("propertyName", propertyName);
			}

			// Same as the three-argument form but uses the project's default not-found action.
			return GetPropertyFromStack(stackName, propertyName, PropertiesManagementHelper.GetDefaultAction(this.Project));
		}

		[Function("get-prop-from-stack")]
		public string GetPropertyFromStack(string stackName, string propertyName, PropertyNotFoundAction actionIfNotFound)
		{
			if (String.IsNullOrEmpty(stackName))
			{
				throw ExceptionsHelper.GetStringArgumentException("stackName", stackName);
			}

			if (String.IsNullOrEmpty(propertyName))
			{
				throw ExceptionsHelper.GetStringArgumentException("propertyName", propertyName);
			}

			// The stack is looked up by name only and is not created here, unlike get-prop.
			var stack = NAntPropertyContextManager.Instance.GetStack(stackName);

			var value = stack.GetValue(propertyName, actionIfNotFound);

			return (value != null ? value.ParsedValue : null);
		}

		public PropertyContextStack CreateHostPropertyContextStack(string envName, string hostCtxFullName)
		{
			// Host stacks are built by the helper from the same NAntPropCtx used for environment
			// stacks.
			return PropertiesManagementHelper.CreateHostPropertyContextStack(envName, hostCtxFullName, this.Project, NAntPropCtx);
		}

		[Function("get-host-stack-name")]
		public string GetHostStackName()
		{
			// With no arguments the current child context property serves as the host name.
			return GetHostStackName(this.Project.Properties[PropertiesManagementHelper.CURRENT_ENVIRONMENT_PROPERTY_NAME], this.Project.Properties[PropertiesManagementHelper.CURRENT_ENVIRONMENT_CHILD_CONTEXT_PROPERTY_NAME]);
		}

		[Function("get-host-stack-name")]
		public string GetHostStackName(string hostFullName)
		{
			return GetHostStackName(this.Project.Properties[PropertiesManagementHelper.CURRENT_ENVIRONMENT_PROPERTY_NAME], hostFullName);
		}

		[Function("get-host-stack-name")]
		public string GetHostStackName(string envName, string hostName)
		{
			return GetHostStackName(envName, hostName, false);
		}

		[Function("get-host-stack-name")]
		public string GetHostStackName(string envName, string hostName, bool createStack)
		{
			// With createStack true the stack is created or fetched and its Name returned;
			// otherwise the helper only derives the name and no stack is made.
			if (createStack)
			{
				return CreateHostPropertyContextStack(envName, hostName).Name;
			}

			return PropertiesManagementHelper.GetHostStackName(envName, hostName);
		}
	}
}

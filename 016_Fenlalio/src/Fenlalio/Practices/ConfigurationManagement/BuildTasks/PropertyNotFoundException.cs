/*
 * Exception that carries only a message and adds no members.
 */
using System;

namespace Fenlalio.Practices.ConfigurationManagement.BuildTasks
{
	public class PropertyNotFoundException : Exception
	{
		public PropertyNotFoundException(string message) : base(message) { }
	}
}

/*
 * Concrete, serializable entity type over its generated base class; it adds no members of its own
 * beyond a parameterless constructor that just calls the base constructor.
 */
using System;
using System.Transactions;

using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    /// <summary>
    /// Fenlalio.CommonLibrary.Entities.AppProfiles.PageConfigurationElement
    /// </summary>	
	[Serializable]
	public class PageConfigurationElement : Fenlalio.CommonLibrary.Entities.AppProfiles.PageConfigurationElementGenerated
	{
		public PageConfigurationElement(): base()
		{
		}
			
	}
}

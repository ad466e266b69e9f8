/*
 * Concrete collection value node for all-page-configuration value nodes, adding only a public
 * parameterless constructor to its generated base.
 */
using System;
using _Generated = Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	[Serializable]
	public class GetPageConfigurationAllQueryResultSetModelValueNodeCollectionValueNode : _Generated.GetPageConfigurationAllQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		public GetPageConfigurationAllQueryResultSetModelValueNodeCollectionValueNode()
		{
		}
	}
}

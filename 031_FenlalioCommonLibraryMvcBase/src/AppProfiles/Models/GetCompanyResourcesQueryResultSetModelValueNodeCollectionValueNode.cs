/*
 * Concrete collection value node for company-resources result-set value nodes, adding only a
 * public parameterless constructor.
 */
using System;
using _Generated = Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	[Serializable]
	public class GetCompanyResourcesQueryResultSetModelValueNodeCollectionValueNode : _Generated.GetCompanyResourcesQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		public GetCompanyResourcesQueryResultSetModelValueNodeCollectionValueNode()
		{
		}
	}
}

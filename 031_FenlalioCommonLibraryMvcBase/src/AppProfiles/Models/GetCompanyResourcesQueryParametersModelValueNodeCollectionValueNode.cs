/*
 * Concrete collection value node for query parameters value nodes, adding only a public
 * parameterless constructor to its generated base.
 */
using System;
using _Generated = Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	[Serializable]
	public class GetCompanyResourcesQueryParametersModelValueNodeCollectionValueNode : _Generated.GetCompanyResourcesQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
		public GetCompanyResourcesQueryParametersModelValueNodeCollectionValueNode()
		{
		}
	}
}

/*
 * Concrete value node wrapping a query parameters model, created empty or with an initial model
 * that is forwarded through the generated base to MVCModelValueNodeBase.
 */
using System;
using _Generated = Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	[Serializable]
	public class GetCompanyResourcesQueryParametersModelValueNode : _Generated.GetCompanyResourcesQueryParametersModelValueNodeGenerated
	{
		public GetCompanyResourcesQueryParametersModelValueNode()
		{
		}

		public GetCompanyResourcesQueryParametersModelValueNode(GetCompanyResourcesQueryParametersModel value)
			: base(value)
		{
		}
	}
}

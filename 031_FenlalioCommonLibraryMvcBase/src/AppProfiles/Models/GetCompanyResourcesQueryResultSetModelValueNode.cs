/*
 * Concrete value node wrapping a company-resources result-set model, created empty or from an
 * initial model that is forwarded through the generated base.
 */
using System;
using _Generated = Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	[Serializable]
	public class GetCompanyResourcesQueryResultSetModelValueNode : _Generated.GetCompanyResourcesQueryResultSetModelValueNodeGenerated
	{
		public GetCompanyResourcesQueryResultSetModelValueNode()
		{
		}

		public GetCompanyResourcesQueryResultSetModelValueNode(GetCompanyResourcesQueryResultSetModel value)
			: base(value)
		{
		}
	}
}

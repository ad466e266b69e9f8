/*
 * Concrete result-set row model whose resource name node, dirty tracking and validator come from
 * the generated base.
 */
using System;
using _Generated = Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;


namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	[Serializable]
	public class GetCompanyResourcesQueryResultSetModel : _Generated.GetCompanyResourcesQueryResultSetModelGenerated
	{
		public GetCompanyResourcesQueryResultSetModel()
		{
		}
	}
}

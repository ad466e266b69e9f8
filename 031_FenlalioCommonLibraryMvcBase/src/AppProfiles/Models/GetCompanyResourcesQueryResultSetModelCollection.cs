/*
 * Concrete collection node of company-resources result-set rows, adding only a public
 * parameterless constructor to its generated base.
 */
using System;
using _Generated = Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	[Serializable]
	public class GetCompanyResourcesQueryResultSetModelCollection : _Generated.GetCompanyResourcesQueryResultSetModelCollectionGenerated
	{
		public GetCompanyResourcesQueryResultSetModelCollection()
		{
		}
	}
}

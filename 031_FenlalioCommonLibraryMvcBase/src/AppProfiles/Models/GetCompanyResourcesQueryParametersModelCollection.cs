/*
 * Concrete collection node of query parameters models, adding only a public parameterless
 * constructor to its generated NodeBase-derived base.
 */
using System;
using _Generated = Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	[Serializable]
	public class GetCompanyResourcesQueryParametersModelCollection : _Generated.GetCompanyResourcesQueryParametersModelCollectionGenerated
	{
		public GetCompanyResourcesQueryParametersModelCollection()
		{
		}
	}
}

/*
 * Concrete, instantiable query parameters model; its nodes, dirty tracking and validator all come
 * from the generated base class.
 */
using System;
using _Generated = Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;


namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	[Serializable]
	public class GetCompanyResourcesQueryParametersModel : _Generated.GetCompanyResourcesQueryParametersModelGenerated
	{
		public GetCompanyResourcesQueryParametersModel()
		{
		}
	}
}

/*
 * Concrete validator that the query parameters model constructor installs; validation behaviour
 * comes entirely from its generated base.
 */
using System;
using _Generated = Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	[Serializable]
	public class GetCompanyResourcesQueryParametersModelValidator : _Generated.GetCompanyResourcesQueryParametersModelValidatorGenerated
	{
		public GetCompanyResourcesQueryParametersModelValidator()
		{
		}
	}
}

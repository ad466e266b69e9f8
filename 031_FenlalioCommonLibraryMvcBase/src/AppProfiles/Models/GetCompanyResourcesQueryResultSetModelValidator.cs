/*
 * Concrete validator installed by the result-set model constructor; all of its behaviour is
 * inherited from the generated base.
 */
using System;
using _Generated = Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	[Serializable]
	public class GetCompanyResourcesQueryResultSetModelValidator : _Generated.GetCompanyResourcesQueryResultSetModelValidatorGenerated
	{
		public GetCompanyResourcesQueryResultSetModelValidator()
		{
		}
	}
}

/*
 * Concrete validator installed by the all-page-configuration row constructor; its behaviour is
 * inherited unchanged from the generated base.
 */
using System;
using _Generated = Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	[Serializable]
	public class GetPageConfigurationAllQueryResultSetModelValidator : _Generated.GetPageConfigurationAllQueryResultSetModelValidatorGenerated
	{
		public GetPageConfigurationAllQueryResultSetModelValidator()
		{
		}
	}
}

/*
 * Concrete, instantiable validator for the company-codes-by-resource-name result-set model; all
 * behaviour comes from its generated base class.
 */
using System;
using _Generated = Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	[Serializable]
	public class GetCompanyCodesByResourceNameQueryResultSetModelValidator : _Generated.GetCompanyCodesByResourceNameQueryResultSetModelValidatorGenerated
	{
		public GetCompanyCodesByResourceNameQueryResultSetModelValidator()
		{
		}
	}
}

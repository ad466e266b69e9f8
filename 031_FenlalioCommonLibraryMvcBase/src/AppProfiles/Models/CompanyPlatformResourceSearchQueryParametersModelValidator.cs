using System;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	#region Using Directives
		using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;
	#endregion

	#region CompanyPlatformResourceSearchQueryParametersModelValidator
	/// <summary>
	/// .
	/// </summary>
	[System.SerializableAttribute()]
	public  class CompanyPlatformResourceSearchQueryParametersModelValidator : CompanyPlatformResourceSearchQueryParametersModelValidatorGenerated
	{
	}
	#endregion

}

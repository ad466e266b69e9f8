/*
 * Abstract value node that carries a whole company-resources query parameters model as its value,
 * with a parameterless constructor and one taking an initial model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using _Models = Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	/// <summary>
	/// GetCompanyResourcesQueryParameters value node
	/// </summary>
	[Serializable]
	public abstract class GetCompanyResourcesQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<_Models.GetCompanyResourcesQueryParametersModel>
	{
		public GetCompanyResourcesQueryParametersModelValueNodeGenerated()
		{
		}

		/// <summary>
		/// Forwards the initial model to the base constructor.
		/// </summary>
		public GetCompanyResourcesQueryParametersModelValueNodeGenerated(_Models.GetCompanyResourcesQueryParametersModel value)
			: base(value)
		{
		}
	}
}

/*
 * Abstract value node carrying a whole company-resources result-set model as its value, built
 * either empty or from an initial model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using _Models = Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	/// <summary>
	/// GetCompanyResourcesQueryResultSet value node
	/// </summary>
	[Serializable]
	public abstract class GetCompanyResourcesQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<_Models.GetCompanyResourcesQueryResultSetModel>
	{
		public GetCompanyResourcesQueryResultSetModelValueNodeGenerated()
		{
		}

		/// <summary>
		/// Forwards the initial model to the base constructor.
		/// </summary>
		public GetCompanyResourcesQueryResultSetModelValueNodeGenerated(_Models.GetCompanyResourcesQueryResultSetModel value)
			: base(value)
		{
		}
	}
}

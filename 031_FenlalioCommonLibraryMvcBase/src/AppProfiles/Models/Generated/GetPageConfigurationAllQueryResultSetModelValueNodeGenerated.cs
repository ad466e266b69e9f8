/*
 * Abstract value node carrying a whole all-page-configuration result-set model as its value,
 * created empty or from an initial model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using _Models = Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	/// <summary>
	/// GetPageConfigurationAllQueryResultSet value node
	/// </summary>
	[Serializable]
	public abstract class GetPageConfigurationAllQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<_Models.GetPageConfigurationAllQueryResultSetModel>
	{
		public GetPageConfigurationAllQueryResultSetModelValueNodeGenerated()
		{
		}

		/// <summary>
		/// Forwards the initial model to the base constructor, leaving any storage to
		/// MVCModelValueNodeBase.
		/// </summary>
		public GetPageConfigurationAllQueryResultSetModelValueNodeGenerated(_Models.GetPageConfigurationAllQueryResultSetModel value)
			: base(value)
		{
		}
	}
}

/*
 * Concrete value node wrapping an all-page-configuration row model, created empty or from an
 * initial model that is forwarded through the generated base.
 */
using System;
using _Generated = Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	[Serializable]
	public class GetPageConfigurationAllQueryResultSetModelValueNode : _Generated.GetPageConfigurationAllQueryResultSetModelValueNodeGenerated
	{
		public GetPageConfigurationAllQueryResultSetModelValueNode()
		{
		}

		public GetPageConfigurationAllQueryResultSetModelValueNode(GetPageConfigurationAllQueryResultSetModel value)
			: base(value)
		{
		}
	}
}

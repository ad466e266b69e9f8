/*
 * Concrete all-page-configuration row model; its six nodes, dirty tracking and validator come from
 * the generated base.
 */
using System;
using _Generated = Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;


namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	[Serializable]
	public class GetPageConfigurationAllQueryResultSetModel : _Generated.GetPageConfigurationAllQueryResultSetModelGenerated
	{
		public GetPageConfigurationAllQueryResultSetModel()
		{
		}
	}
}

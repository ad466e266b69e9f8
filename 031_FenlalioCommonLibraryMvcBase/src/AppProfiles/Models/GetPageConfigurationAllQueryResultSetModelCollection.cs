/*
 * Concrete collection node of all-page-configuration rows, adding only a public parameterless
 * constructor to its generated NodeBase-derived base.
 */
using System;
using _Generated = Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	[Serializable]
	public class GetPageConfigurationAllQueryResultSetModelCollection : _Generated.GetPageConfigurationAllQueryResultSetModelCollectionGenerated
	{
		public GetPageConfigurationAllQueryResultSetModelCollection()
		{
		}
	}
}

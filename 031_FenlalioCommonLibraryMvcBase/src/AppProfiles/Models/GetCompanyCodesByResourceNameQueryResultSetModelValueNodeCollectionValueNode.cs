/*
 * Concrete collection value node for company-codes-by-resource-name result-set rows; it adds only
 * a public parameterless constructor to its generated base.
 */
using System;
using _Generated = Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	[Serializable]
	public class GetCompanyCodesByResourceNameQueryResultSetModelValueNodeCollectionValueNode : _Generated.GetCompanyCodesByResourceNameQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		public GetCompanyCodesByResourceNameQueryResultSetModelValueNodeCollectionValueNode()
		{
		}
	}
}

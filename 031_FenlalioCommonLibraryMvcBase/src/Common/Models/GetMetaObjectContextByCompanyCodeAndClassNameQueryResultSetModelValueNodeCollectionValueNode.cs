/*
 * Concrete collection value node for meta object context result rows, with all of its behaviour
 * inherited from the generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;


namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	[Serializable]
	public class GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetModelValueNodeCollectionValueNode : GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
	}
}

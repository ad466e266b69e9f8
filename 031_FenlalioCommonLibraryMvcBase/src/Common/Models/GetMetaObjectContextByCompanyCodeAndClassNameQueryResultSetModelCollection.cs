/*
 * Concrete, instantiable collection of meta object context result rows; all of its behaviour comes
 * from the generated NodeBase-derived base.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;


namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	[Serializable]
	public class GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetModelCollection : GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetModelCollectionGenerated
	{
	}
}

/*
 * Concrete meta object context result row that adds no members, so its columns, dirty check and
 * validator all come from the generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	[Serializable]
	public class GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetModel : GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetModelGenerated
	{
		#region Properties

		#endregion // Properties
	}
}

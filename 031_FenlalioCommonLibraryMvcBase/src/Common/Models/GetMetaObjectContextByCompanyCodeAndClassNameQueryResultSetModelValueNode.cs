/*
 * Concrete value node wrapping one meta object context result row. Its constructors forward to the
 * generated base, and the second passes the given row to that base unchanged.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	[Serializable]
	public class GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetModelValueNode : GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetModelValueNodeGenerated
	{
		public GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetModelValueNode() : base()
		{
		}

		public GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetModelValueNode(GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetModel value) : base(value)
		{
		}
	}
}

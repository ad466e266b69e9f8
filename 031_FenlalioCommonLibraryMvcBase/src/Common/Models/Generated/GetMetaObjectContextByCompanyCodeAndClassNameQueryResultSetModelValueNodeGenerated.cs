/*
 * Wraps a meta object context result row as a single value node. Both constructors only forward to
 * MVCModelBase's value node base: one takes no arguments, the other takes the row to hold.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	[Serializable]
	public abstract class GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetModel>
	{
		public GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetModelValueNodeGenerated() : base()
		{
		}

		public GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetModelValueNodeGenerated(GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetModel value) : base(value)
		{
		}
	}
}

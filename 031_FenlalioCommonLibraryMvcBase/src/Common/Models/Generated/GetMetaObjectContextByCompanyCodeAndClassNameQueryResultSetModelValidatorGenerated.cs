/*
 * Supplies the validation hook for a meta object context result row. OnValidate never reads the
 * node, so it returns true for any node, including null.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;


namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	[Serializable]
	public abstract class GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetModelValidatorGenerated : NodeValidator<GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetModel>
	{
		protected override bool OnValidate(GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetModel node)
		{
			bool result = true;
			return result;
		}
	}
}

/*
 * Concrete validator that the result row model constructs. It adds no rule, so the generated
 * base's OnValidate returns true for each row.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	[Serializable]
	public class GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetModelValidator : GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetModelValidatorGenerated
	{
      public GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetModelValidator() : base()
		{
		}
	}
}

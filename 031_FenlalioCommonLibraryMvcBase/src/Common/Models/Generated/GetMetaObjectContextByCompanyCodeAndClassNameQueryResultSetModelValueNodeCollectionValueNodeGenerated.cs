/*
 * Declares the abstract base for a collection value node over meta object context result rows,
 * typed by the row's value node and model.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;


namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	[Serializable]
	public abstract class GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetModelValueNode, GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetModel>
	{
	}
}

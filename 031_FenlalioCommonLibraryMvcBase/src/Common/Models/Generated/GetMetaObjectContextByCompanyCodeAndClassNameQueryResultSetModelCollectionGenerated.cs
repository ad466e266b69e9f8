/*
 * Declares the abstract base for a collection of meta object context result rows, inheriting
 * everything from NodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;


namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	[Serializable]
	public abstract class GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetModel>
	{
	}
}

/*
 * Abstract generated base that ties the row collection type to NodeBase of the row model; it
 * declares no members of its own.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    [Serializable]
	public abstract class DocumentIndexedSearchQueryResultSetModelCollectionGenerated : NodeBase<DocumentIndexedSearchQueryResultSetModel>
	{
	}
}

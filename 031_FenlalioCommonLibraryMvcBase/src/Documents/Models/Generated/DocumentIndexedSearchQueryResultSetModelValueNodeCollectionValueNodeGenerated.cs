/*
 * Abstract generated base that specializes MVCModelValueNodeCollectionBase for the row value-node
 * type and the row model type, adding nothing of its own.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    [Serializable]
	public abstract class DocumentIndexedSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<DocumentIndexedSearchQueryResultSetModelValueNode, DocumentIndexedSearchQueryResultSetModel>
	{
		
	}
}

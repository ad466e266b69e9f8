/*
 * Abstract generated base for the row value node. Both constructors only forward to
 * MVCModelValueNodeBase of the row model: one with no value, and one with a starting model
 * instance.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    [Serializable]
	public abstract class DocumentIndexedSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<DocumentIndexedSearchQueryResultSetModel>
	{
		public DocumentIndexedSearchQueryResultSetModelValueNodeGenerated():base()
        {
            
        }

		public DocumentIndexedSearchQueryResultSetModelValueNodeGenerated(DocumentIndexedSearchQueryResultSetModel value):base(value)
		{
			
		}
	}
}

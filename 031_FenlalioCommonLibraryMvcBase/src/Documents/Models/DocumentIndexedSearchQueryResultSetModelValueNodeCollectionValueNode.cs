/*
 * Concrete collection-of-row-value-nodes type; the bulk-action model's generated constructor
 * creates one as its MatchingResult child node.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    [Serializable]
    public class DocumentIndexedSearchQueryResultSetModelValueNodeCollectionValueNode : DocumentIndexedSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public DocumentIndexedSearchQueryResultSetModelValueNodeCollectionValueNode() : base()
        {

        }

    }
}

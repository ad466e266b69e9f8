/*
 * Concrete value node for a search-result row model. It has two constructors that only forward to
 * the generated base: an empty one, and one that passes a starting model value along.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    [Serializable]
    public class DocumentIndexedSearchQueryResultSetModelValueNode : DocumentIndexedSearchQueryResultSetModelValueNodeGenerated
    {
        public DocumentIndexedSearchQueryResultSetModelValueNode() : base()
        {

        }

        public DocumentIndexedSearchQueryResultSetModelValueNode(DocumentIndexedSearchQueryResultSetModel value) : base(value)
        {

        }

    }
}

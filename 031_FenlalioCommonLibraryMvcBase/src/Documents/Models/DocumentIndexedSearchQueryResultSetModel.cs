/*
 * Concrete, serializable search-result row model; its generated base constructor creates all value
 * nodes and assigns its validator.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    [Serializable]
    public class DocumentIndexedSearchQueryResultSetModel : DocumentIndexedSearchQueryResultSetModelGenerated
    {
        public DocumentIndexedSearchQueryResultSetModel() : base()
        {

        }

    }
}

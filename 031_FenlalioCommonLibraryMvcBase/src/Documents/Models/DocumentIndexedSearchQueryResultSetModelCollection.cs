/*
 * Concrete, serializable class over the generated base, which derives from NodeBase of the
 * result-set row model; it adds no members.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    [Serializable]
    public class DocumentIndexedSearchQueryResultSetModelCollection : DocumentIndexedSearchQueryResultSetModelCollectionGenerated
    {
        public DocumentIndexedSearchQueryResultSetModelCollection() : base()
        {

        }

    }
}

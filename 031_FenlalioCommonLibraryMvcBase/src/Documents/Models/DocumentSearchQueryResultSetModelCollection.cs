/*
 * Concrete collection type for result-set models: a NodeBase over
 * DocumentSearchQueryResultSetModel through its generated base, with no members of its own.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
    
    
    [Serializable]
    public class DocumentSearchQueryResultSetModelCollection : DocumentSearchQueryResultSetModelCollectionGenerated
    {
        
        public DocumentSearchQueryResultSetModelCollection()
        {
        }
    }
}

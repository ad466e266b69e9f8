/*
 * Concrete collection type for search-parameter models: a NodeBase over
 * DocumentSearchQueryParametersModel through its generated base, with no members of its own.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
    
    
    [Serializable]
    public class DocumentSearchQueryParametersModelCollection : DocumentSearchQueryParametersModelCollectionGenerated
    {
        
        public DocumentSearchQueryParametersModelCollection()
        {
        }
    }
}

/*
 * Concrete search result-set model. It adds nothing to its generated base, so every field node and
 * the validator come from DocumentSearchQueryResultSetModelGenerated.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
    
    
    [Serializable]
    public class DocumentSearchQueryResultSetModel : DocumentSearchQueryResultSetModelGenerated
    {
        
        public DocumentSearchQueryResultSetModel()
        {
        }
    }
}

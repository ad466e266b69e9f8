/*
 * Concrete search-parameters model. It adds nothing to its generated base, so all of its child
 * value nodes and its validator come from DocumentSearchQueryParametersModelGenerated.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
    
    
    [Serializable]
    public class DocumentSearchQueryParametersModel : DocumentSearchQueryParametersModelGenerated
    {
        
        public DocumentSearchQueryParametersModel()
        {
        }
    }
}

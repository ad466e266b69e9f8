/*
 * Concrete validator for search-parameter models. It adds nothing, so it keeps the generated
 * OnValidate, which returns true for every node.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
    
    
    [Serializable]
    public class DocumentSearchQueryParametersModelValidator : DocumentSearchQueryParametersModelValidatorGenerated
    {
        
        public DocumentSearchQueryParametersModelValidator()
        {
        }
    }
}

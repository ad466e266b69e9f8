using System;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    /// <summary>
    /// The model that wraps the datasources and various search toggles for the document management screen.
    /// </summary>
    [Serializable]
    public class DocumentManagementBulkActionModelValidator : DocumentManagementBulkActionModelValidatorGenerated
    {
        /// <summary>
        /// Concrete validator attached by the model constructor. It inherits a check that always
        /// passes.
        /// </summary>
        public DocumentManagementBulkActionModelValidator() : base()
        {

        }

    
    }
}

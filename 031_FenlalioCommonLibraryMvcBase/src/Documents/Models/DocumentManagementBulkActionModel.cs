using System;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    /// <summary>
    /// The model that wraps the datasources and various search toggles for the document management screen.
    /// </summary>
    public partial class DocumentManagementBulkActionModel : DocumentManagementBulkActionModelGenerated
    {
        /// <summary>
        /// Passes null for both the action and the perspective. As a result InitAction reads as
        /// Delete and CurrentPerspective reads as Default until they are set.
        /// </summary>
        public DocumentManagementBulkActionModel() : 
                    base(null, null)
        {

        }
    }
}

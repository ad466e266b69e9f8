using System;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    /// <summary>
    /// The model that wraps the datasources and various search toggles for the document management screen.
    /// </summary>
    [Serializable]
    public class DocumentManagementBulkActionModelValueNodeCollectionValueNode : DocumentManagementBulkActionModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Concrete list node of wrapped bulk action models.
        /// </summary>
        public DocumentManagementBulkActionModelValueNodeCollectionValueNode() : base()
        {

        }

    }
}

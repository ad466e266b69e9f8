using System;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    /// <summary>
    /// The model that wraps the datasources and various search toggles for the document management screen.
    /// </summary>
    [Serializable]
    public class DocumentManagementBulkActionModelValueNode : DocumentManagementBulkActionModelValueNodeGenerated
    {
        /// <summary>
        /// Creates an empty value node.
        /// </summary>
        public DocumentManagementBulkActionModelValueNode() : base()
        {

        }

        /// <summary>
        /// Wraps an existing bulk action model.
        /// </summary>
        public DocumentManagementBulkActionModelValueNode(DocumentManagementBulkActionModel value) : base(value)
        {

        }
    }
}

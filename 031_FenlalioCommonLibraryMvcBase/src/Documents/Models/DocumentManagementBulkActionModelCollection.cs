using System;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    /// <summary>
    /// The model that wraps the datasources and various search toggles for the document management screen.
    /// </summary>
    [Serializable]
    public class DocumentManagementBulkActionModelCollection : DocumentManagementBulkActionModelCollectionGenerated
    {
        /// <summary>
        /// Concrete collection. All behaviour comes from the generated base.
        /// </summary>
        public DocumentManagementBulkActionModelCollection() : base()
        {

        }

    }
}

/*
 * Concrete, serializable collection of old alternate upload models; all of its behaviour comes
 * from its base class, and its empty constructor adds no setup.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models {
    [Serializable]
    public class DocumentOldAlternateUploadModelCollection : DocumentOldAlternateUploadModelCollectionGenerated {
        public DocumentOldAlternateUploadModelCollection() {
        }
    }
}

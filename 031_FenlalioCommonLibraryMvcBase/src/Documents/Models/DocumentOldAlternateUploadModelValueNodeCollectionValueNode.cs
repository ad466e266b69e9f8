/*
 * Concrete collection node whose items are old alternate upload value nodes; it relies entirely on
 * its base class.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models {
    [Serializable]
    public class DocumentOldAlternateUploadModelValueNodeCollectionValueNode : DocumentOldAlternateUploadModelValueNodeCollectionValueNodeGenerated {
        public DocumentOldAlternateUploadModelValueNodeCollectionValueNode() {
        }
    }
}

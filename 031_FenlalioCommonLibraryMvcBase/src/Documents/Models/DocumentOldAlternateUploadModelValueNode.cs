/*
 * Value node holding an old alternate upload model: the parameterless constructor passes no model
 * on, while the other passes the given model to its base class.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models {
    [Serializable]
    public class DocumentOldAlternateUploadModelValueNode : DocumentOldAlternateUploadModelValueNodeGenerated {
        public DocumentOldAlternateUploadModelValueNode() {
        }
        public DocumentOldAlternateUploadModelValueNode(DocumentOldAlternateUploadModel value) : base(value) {
        }
    }
}

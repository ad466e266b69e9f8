/*
 * Concrete collection node whose items are search parameter value nodes; it adds nothing to its
 * base class.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models {
    [Serializable]
    public class DocumentSearchByExtQueryParametersModelValueNodeCollectionValueNode : DocumentSearchByExtQueryParametersModelValueNodeCollectionValueNodeGenerated {
        public DocumentSearchByExtQueryParametersModelValueNodeCollectionValueNode() {
        }
    }
}

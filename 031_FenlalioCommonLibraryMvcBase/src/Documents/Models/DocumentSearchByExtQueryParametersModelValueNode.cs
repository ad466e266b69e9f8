/*
 * Value node wrapping one search parameter model; the parameterless constructor passes no model
 * on, and the other passes the given model through to the base class.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models {
    [Serializable]
    public class DocumentSearchByExtQueryParametersModelValueNode : DocumentSearchByExtQueryParametersModelValueNodeGenerated {
        public DocumentSearchByExtQueryParametersModelValueNode() {
        }
        public DocumentSearchByExtQueryParametersModelValueNode(DocumentSearchByExtQueryParametersModel value) : base(value) {
        }
    }
}

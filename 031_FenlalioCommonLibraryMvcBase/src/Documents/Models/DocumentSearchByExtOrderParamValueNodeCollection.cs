/*
 * Collection of sort order value nodes where each item holds a nullable sort order; the primitive
 * collection base supplies all storage and list behaviour.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models {
    [Serializable]
    public class DocumentSearchByExtOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<DocumentSearchByExtOrderParamValueNode, DocumentSearchByExtOrderParamDataContract?> {
        public DocumentSearchByExtOrderParamValueNodeCollection() {
        }
    }
}

/*
 * Collection of privacy state value nodes in which each item carries a nullable privacy state; all
 * list handling comes from the primitive collection base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models {
    [Serializable]
    public class DocumentPrivacyStateValueNodeCollection : PrimitiveValueNodeCollectionBase<DocumentPrivacyStateValueNode, DocumentPrivacyStateDataContract?> {
        public DocumentPrivacyStateValueNodeCollection() {
        }
    }
}

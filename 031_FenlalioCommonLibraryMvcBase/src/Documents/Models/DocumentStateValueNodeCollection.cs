/*
 * Serializable list type for document state nodes whose items carry a nullable enum value through
 * the generic primitive node collection base; only a parameterless constructor is added.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    /// <summary>
    /// Represents a collection of <see cref="DocumentStateValueNode"/>.
    /// </summary>
    [Serializable]
    public class DocumentStateValueNodeCollection
        : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<DocumentStateValueNode, DocumentStateDataContract?>
    {
        public DocumentStateValueNodeCollection() { }
    }
}

using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.Receiver.Mvc.Documents.Models.Generated
{
    /// <summary>
    /// DocumentSignatureModelValueNodeCollectionValueNode class.
    /// </summary>
    [Serializable]
    public abstract class DocumentSignatureModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<DocumentSignatureModelValueNode, DocumentSignatureModel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentSignatureModelValueNodeCollectionValueNode"/> class.
        /// </summary>
        protected DocumentSignatureModelValueNodeCollectionValueNodeGenerated() { }
    }
}

using System;
using Fenlalio.Receiver.Mvc.Documents.Models.Generated;

namespace Fenlalio.Receiver.Mvc.Documents.Models
{
    /// <summary>
    /// DocumentSignatureModelValueNodeCollectionValueNode class.
    /// </summary>
    [Serializable]
    public class DocumentSignatureModelValueNodeCollectionValueNode : DocumentSignatureModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentSignatureModelValueNodeCollectionValueNode"/> class.
        /// </summary>
        public DocumentSignatureModelValueNodeCollectionValueNode() { }
    }
}

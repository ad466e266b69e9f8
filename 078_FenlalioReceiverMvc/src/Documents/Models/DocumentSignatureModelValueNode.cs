using System;
using Fenlalio.Receiver.Mvc.Documents.Models.Generated;

namespace Fenlalio.Receiver.Mvc.Documents.Models
{
    /// <summary>
    /// DocumentSignatureModelValueNode class.
    /// </summary>
    [Serializable]
    public class DocumentSignatureModelValueNode : DocumentSignatureModelValueNodeGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentSignatureModelValueNode"/> class.
        /// </summary>
        public DocumentSignatureModelValueNode() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentSignatureModelValueNode"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public DocumentSignatureModelValueNode(DocumentSignatureModel value) : base(value) { }
    }
}

using System;
using Fenlalio.Receiver.Mvc.Documents.Models.Generated;

namespace Fenlalio.Receiver.Mvc.Documents.Models
{
    /// <summary>
    /// DocumentSignatureModel class.
    /// </summary>
    [Serializable]
    public class DocumentSignatureModel : DocumentSignatureModelGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Documents.DocumentSignatureModel"/> class.
        /// </summary>
        public DocumentSignatureModel() { }
    }
}

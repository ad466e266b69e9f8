using System;
using Fenlalio.Receiver.Mvc.Documents.Models.Generated;

namespace Fenlalio.Receiver.Mvc.Documents.Models
{
    /// <summary>
    /// DocumentSignatureModelCollection class.
    /// </summary>
    [Serializable]
    public class DocumentSignatureModelCollection : DocumentSignatureModelCollectionGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Documents.DocumentSignatureModelCollection"/> class.
        /// </summary>
        public DocumentSignatureModelCollection() { }
    }
}

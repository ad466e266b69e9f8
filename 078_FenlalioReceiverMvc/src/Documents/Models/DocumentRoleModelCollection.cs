using System;
using Fenlalio.Receiver.Mvc.Documents.Models.Generated;

namespace Fenlalio.Receiver.Mvc.Documents.Models
{
    /// <summary>
    /// DocumentRoleModelCollection class.
    /// </summary>
    [Serializable]
    public class DocumentRoleModelCollection : DocumentRoleModelCollectionGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Documents.DocumentRoleModelCollection"/> class.
        /// </summary>
        public DocumentRoleModelCollection() { }
    }
}

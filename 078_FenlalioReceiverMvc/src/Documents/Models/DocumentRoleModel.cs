using System;
using Fenlalio.Receiver.Mvc.Documents.Models.Generated;

namespace Fenlalio.Receiver.Mvc.Documents.Models
{
    /// <summary>
    /// DocumentRoleModel class.
    /// </summary>
    [Serializable]
    public class DocumentRoleModel : DocumentRoleModelGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Documents.DocumentRoleModel"/> class.
        /// </summary>
        public DocumentRoleModel() { }
    }
}

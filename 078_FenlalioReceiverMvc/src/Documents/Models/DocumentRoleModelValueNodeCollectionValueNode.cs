using System;
using Fenlalio.Receiver.Mvc.Documents.Models.Generated;

namespace Fenlalio.Receiver.Mvc.Documents.Models
{
    /// <summary>
    /// DocumentRoleModelValueNodeCollectionValueNode class.
    /// </summary>
    [Serializable]
    public class DocumentRoleModelValueNodeCollectionValueNode : DocumentRoleModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentRoleModelValueNodeCollectionValueNode"/> class.
        /// </summary>
        public DocumentRoleModelValueNodeCollectionValueNode() { }
    }
}

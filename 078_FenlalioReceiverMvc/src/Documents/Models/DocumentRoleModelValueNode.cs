using System;
using Fenlalio.Receiver.Mvc.Documents.Models.Generated;

namespace Fenlalio.Receiver.Mvc.Documents.Models
{
    /// <summary>
    /// DocumentRoleModelValueNode class.
    /// </summary>
    [Serializable]
    public class DocumentRoleModelValueNode : DocumentRoleModelValueNodeGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentRoleModelValueNode"/> class.
        /// </summary>
        public DocumentRoleModelValueNode() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentRoleModelValueNode"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public DocumentRoleModelValueNode(DocumentRoleModel value) : base(value) { }
    }
}

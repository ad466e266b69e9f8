using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.Receiver.Mvc.Documents.Models.Generated
{
    /// <summary>
    /// DocumentRoleModelValueNodeCollectionValueNode class.
    /// </summary>
    [Serializable]
    public abstract class DocumentRoleModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<DocumentRoleModelValueNode, DocumentRoleModel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentRoleModelValueNodeCollectionValueNode"/> class.
        /// </summary>
        protected DocumentRoleModelValueNodeCollectionValueNodeGenerated() { }
    }
}

using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.Receiver.Mvc.Documents.Models.Generated
{
    /// <summary>
    /// DocumentRoleModelValueNode class.
    /// </summary>
    [Serializable]
    public abstract class DocumentRoleModelValueNodeGenerated : MVCEntityModelValueNodeBase<DocumentRoleModel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentRoleModelValueNode"/> class.
        /// </summary>
        public DocumentRoleModelValueNodeGenerated() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentRoleModelValueNode"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public DocumentRoleModelValueNodeGenerated(DocumentRoleModel value) : base(value) { }
    }
}

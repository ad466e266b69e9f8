using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.Receiver.Mvc.Documents.Models.Generated
{
    /// <summary>
    /// DocumentRoleModelCollection class.
    /// </summary>
    [Serializable]
    public abstract class DocumentRoleModelCollectionGenerated : NodeBase<DocumentRoleModel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentRoleModelCollection"/> class.
        /// </summary>
        protected DocumentRoleModelCollectionGenerated() { }
    }
}

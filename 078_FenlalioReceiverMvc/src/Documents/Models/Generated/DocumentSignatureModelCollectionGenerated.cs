using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.Receiver.Mvc.Documents.Models.Generated
{
    /// <summary>
    /// DocumentSignatureModelCollection class.
    /// </summary>
    [Serializable]
    public abstract class DocumentSignatureModelCollectionGenerated : NodeBase<DocumentSignatureModel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentSignatureModelCollection"/> class.
        /// </summary>
        protected DocumentSignatureModelCollectionGenerated() { }
    }
}

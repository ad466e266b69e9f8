using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.Receiver.Mvc.Documents.Models.Generated
{
    /// <summary>
    /// DocumentSignatureModelValueNode class.
    /// </summary>
    [Serializable]
    public abstract class DocumentSignatureModelValueNodeGenerated : MVCEntityModelValueNodeBase<DocumentSignatureModel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentSignatureModelValueNode"/> class.
        /// </summary>
        public DocumentSignatureModelValueNodeGenerated() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentSignatureModelValueNode"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public DocumentSignatureModelValueNodeGenerated(DocumentSignatureModel value) : base(value) { }
    }
}

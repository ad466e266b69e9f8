/*
 * Concrete, serializable types for the alternate-upload model: its value node, collection,
 * value-node collection and validator. Each derives from its abstract counterpart in the Generated
 * namespace. They add only public parameterless constructors, plus a constructor on the value node
 * that takes a model and passes it straight to its base.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    using System;

    [Serializable]
    public partial class DocumentAlternateUploadModelValueNode : Generated.DocumentAlternateUploadModelValueNodeGenerated
    {
        public DocumentAlternateUploadModelValueNode()
        {
        }

        /// <summary>
        /// Hands the given model to the generated base constructor unchanged.
        /// </summary>
        public DocumentAlternateUploadModelValueNode(DocumentAlternateUploadModel value)
            : base(value)
        {
        }
    }

    [Serializable]
    public partial class DocumentAlternateUploadModelCollection : Generated.DocumentAlternateUploadModelCollectionGenerated
    {
        public DocumentAlternateUploadModelCollection()
        {
        }
    }

    [Serializable]
    public partial class DocumentAlternateUploadModelValueNodeCollectionValueNode : Generated.DocumentAlternateUploadModelValueNodeCollectionValueNodeGenerated
    {    
        public DocumentAlternateUploadModelValueNodeCollectionValueNode()
        {
        }
    }

    [Serializable]
    public partial class DocumentAlternateUploadModelValidator : Generated.DocumentAlternateUploadModelValidatorGenerated
    {
        public DocumentAlternateUploadModelValidator()
        {
        }
    }
}

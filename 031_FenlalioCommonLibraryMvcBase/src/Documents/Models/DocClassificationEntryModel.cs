using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models {

    /// <summary>
    /// Model wrapper for the DocClassificationEntryModel
    /// </summary>
    [System.Serializable]
    public class DocClassificationEntryModel : DocClassificationEntryModelGenerated
    {
    }

    /// <summary>
    /// Model wrapper value node for the DocClassificationEntryModelValueNode
    /// </summary>
    [System.Serializable]
    public class DocClassificationEntryModelValueNode : DocClassificationEntryModelValueNodeGenerated
    {
        /// <summary>
        /// The parameterless constructor is for building an empty node. The overload wraps an
        /// existing entry.
        /// </summary>
        public DocClassificationEntryModelValueNode()
        {
        }

        public DocClassificationEntryModelValueNode(DocClassificationEntryModel value) : base(value)
        {
        }
    }

    /// <summary>
    /// Model wrapper value node collection for the DocClassificationEntryModelCollection
    /// </summary>
    [System.Serializable]
    public class DocClassificationEntryModelCollection : DocClassificationEntryModelCollectionGenerated
    {
        /// <summary>
        /// Collection type with behaviour taken from the generated base class.
        /// </summary>
        public DocClassificationEntryModelCollection()
        {
        }
    }

    /// <summary>
    /// Model wrapper value node collection for the DocClassificationEntryModelValueNodeCollectionValueNode
    /// </summary>
    [System.Serializable]
    public class DocClassificationEntryModelValueNodeCollectionValueNode : DocClassificationEntryModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Collection of wrapped entries with behaviour taken from the generated base class.
        /// </summary>
        public DocClassificationEntryModelValueNodeCollectionValueNode()
        {
        }
    }
    /// <summary>
    /// Model wrapper validator for the DocClassificationEntryModelValidator
    /// </summary>
    [System.Serializable]
    public class DocClassificationEntryModelValidator : DocClassificationEntryModelValidatorGenerated
    {
        /// <summary>
        /// Accepts every entry because the generated OnValidate always returns true.
        /// </summary>
        public DocClassificationEntryModelValidator()
        {
        }
    }
}

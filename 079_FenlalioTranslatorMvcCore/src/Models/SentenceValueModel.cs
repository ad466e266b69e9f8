using System;
using Fenlalio.Translator.Mvc.Core.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.Translator.Mvc.Core.Models
{
	/// <summary>
	/// Domain Model defining a sentence value entity.
	/// </summary>
	[Serializable]
    public class SentenceValueModel : SentenceValueModelGenerated
    {
        /// <summary>
        /// Empty constructor for serialization
        /// </summary>
        public SentenceValueModel()
            : base()
        {
            
        }
    }

    /// <summary>
    /// Strongly-typed ValueNode wrapper for type SentenceValueModel.
    /// </summary>
    [Serializable]
    public class SentenceValueModelValueNode : SentenceValueModelValueNodeGenerated
    {
        /// <summary>
        /// Initializes an empty instance of the SentenceValueModelValueNode class.
        /// </summary>
        public SentenceValueModelValueNode()
            : base()
        {
        }

        /// <summary>
        /// Initializes an instance of the SentenceValueModelValueNode class, wrapping the provided value.
        /// </summary>
        public SentenceValueModelValueNode(SentenceValueModel value)
            : base(value)
        {
        }
    }

    /// <summary>
    /// A collection of instances of type SentenceValueModel contained in a ModelNode environment
    /// </summary>
    [Serializable]
    public class SentenceValueModelCollection : SentenceValueModelCollectionGenerated
    {
    }

    /// <summary>
    /// A ValueNode-based collection of Fenlalio.Translator.Mvc.Core.Models.SentenceValueModel instances
    /// </summary>
    [Serializable]
    public class SentenceValueModelValueNodeCollectionValueNode : SentenceValueModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary>
    /// A validator implementing custom validation on an instance of SentenceValueModel.
    /// </summary>
    [Serializable]
    public class SentenceValueModelValidator : SentenceValueModelValidatorGenerated
    {
    }
}

using System;
using Fenlalio.Translator.Mvc.Core.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.Translator.Mvc.Core.Models
{
	/// <summary>
	/// Domain Model for finding duplicate sentence values.
	/// </summary>
	[Serializable]
    public class SentenceValueDuplicatesModel : SentenceValueDuplicatesModelGenerated
    {
        /// <summary>
        /// The arguments go unchanged to the generated base, which handles null with its Index and
        /// Default fallbacks.
        /// </summary>
        public SentenceValueDuplicatesModel(SentenceValueDuplicatesInitActionEnum? initAction, SentenceValueDuplicatesPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
            
        }
        
    }

    /// <summary>
    /// Strongly-typed ValueNode wrapper for type SentenceValueDuplicatesModel.
    /// </summary>
    [Serializable]
    public class SentenceValueDuplicatesModelValueNode : SentenceValueDuplicatesModelValueNodeGenerated
    {
        /// <summary>
        /// Initializes an empty instance of the SentenceValueDuplicatesModelValueNode class.
        /// </summary>
        public SentenceValueDuplicatesModelValueNode()
            : base()
        {
        }

        /// <summary>
        /// Initializes an instance of the SentenceValueDuplicatesModelValueNode class, wrapping the provided value.
        /// </summary>
        public SentenceValueDuplicatesModelValueNode(SentenceValueDuplicatesModel value)
            : base(value)
        {
        }
    }

    /// <summary>
    /// A collection of instances of type SentenceValueDuplicatesModel contained in a ModelNode environment
    /// </summary>
    [Serializable]
    public class SentenceValueDuplicatesModelCollection : SentenceValueDuplicatesModelCollectionGenerated
    {
    }

    /// <summary>
    /// A ValueNode-based collection of Fenlalio.Translator.Mvc.Core.Models.SentenceValueDuplicatesModel instances
    /// </summary>
    [Serializable]
    public class SentenceValueDuplicatesModelValueNodeCollectionValueNode : SentenceValueDuplicatesModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary>
    /// A validator implementing custom validation on an instance of SentenceValueDuplicatesModel.
    /// </summary>
    [Serializable]
    public class SentenceValueDuplicatesModelValidator : SentenceValueDuplicatesModelValidatorGenerated
    {
    }
}

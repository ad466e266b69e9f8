using System;

using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    /// <summary>
    /// Class that represents a the value node of KeyListValuePair Model
    /// </summary>
    [Serializable]
    public class KeyListValuePairModelValueNode : KeyListValuePairModelValueNodeGenerated
    {
        /// <summary>
        /// Parameterless constructor leaves the wrapped model unset; the base class decides the
        /// default.
        /// </summary>
        public KeyListValuePairModelValueNode()
        {
        }

        /// <summary>
        /// Wraps the given model through the generated base constructor.
        /// </summary>
        public KeyListValuePairModelValueNode(KeyListValuePairModel value) : base(value)
        {
        }
    }
}

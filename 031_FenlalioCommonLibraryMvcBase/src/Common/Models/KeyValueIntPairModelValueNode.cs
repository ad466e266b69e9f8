using System;

using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    /// <summary>
    /// Class that represents a the value node of KeyValueIntPair Model
    /// </summary>
    [Serializable]
    public class KeyValueIntPairModelValueNode : KeyValueIntPairModelValueNodeGenerated
    {
        /// <summary>
        /// Parameterless constructor leaves the wrapped model to the base default.
        /// </summary>
        public KeyValueIntPairModelValueNode()
        {
        }

        /// <summary>
        /// Wraps the given model through the generated base constructor.
        /// </summary>
        public KeyValueIntPairModelValueNode(KeyValueIntPairModel value) : base(value)
        {
        }
    }
}

using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    /// <summary>
    /// Class that represents a the value node of KeyValuePair Model
    /// </summary>
    [Serializable]
    public class KeyValuePairModelValueNode : KeyValuePairModelValueNodeGenerated
    {
        /// <summary>
        /// Parameterless constructor leaves the wrapped model to the base default.
        /// </summary>
        public KeyValuePairModelValueNode()
        {
        }

        /// <summary>
        /// Wraps the given model through the generated base constructor.
        /// </summary>
        public KeyValuePairModelValueNode(KeyValuePairModel value) : base(value)
        {
            
        }
    }
}

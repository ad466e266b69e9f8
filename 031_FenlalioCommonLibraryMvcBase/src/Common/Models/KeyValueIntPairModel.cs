using System;

using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    /// <summary>
    /// Class that represents a KeyValueIntPair Model
    /// </summary>
    [Serializable]
    public class KeyValueIntPairModel : KeyValueIntPairModelGenerated
    {
        /// <summary>
        /// All fields are set up by the generated base constructor.
        /// </summary>
        public KeyValueIntPairModel()
        {
        }
    }
}

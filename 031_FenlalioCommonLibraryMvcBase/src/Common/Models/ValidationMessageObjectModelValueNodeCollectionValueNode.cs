using System;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    /// <summary>
    /// Represents a value node for a ValidationMessageObjectModelValueNode collection.
    /// </summary>
    [Serializable]
    public class ValidationMessageObjectModelValueNodeCollectionValueNode : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.ValidationMessageObjectModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Initializes a new instance of the ValidationMessageObjectModelValueNodeCollectionValueNode class.
        /// </summary>
        public ValidationMessageObjectModelValueNodeCollectionValueNode() : base() { }
    }
}

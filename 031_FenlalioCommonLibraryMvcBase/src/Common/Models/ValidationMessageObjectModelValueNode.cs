using System;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    /// <summary>
    /// Represents a value node for a ValidationMessageObjectModel type.
    /// </summary>
    [Serializable]
    public class ValidationMessageObjectModelValueNode : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.ValidationMessageObjectModelValueNodeGenerated 
    {	
        /// <summary>
        /// Initializes a new instance of the ValidationMessageObjectModelValueNode class.
        /// </summary>
        public ValidationMessageObjectModelValueNode() : base() { }

        /// <summary>
        /// Initializes a new instance of the ValidationMessageObjectModelValueNode class with a value.
        /// </summary>
        /// <param name="value">The value to use.</param>
        public ValidationMessageObjectModelValueNode(ValidationMessageObjectModel value) : base(value) { }
    }
}

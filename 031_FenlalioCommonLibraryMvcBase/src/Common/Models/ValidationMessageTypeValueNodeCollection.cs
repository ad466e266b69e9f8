using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    /// <summary>
    /// Represents a collection of value nodes for a ValidationMessageTypeDataContract enumeration.
    /// </summary>
    [Serializable]
    public class ValidationMessageTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<ValidationMessageTypeValueNode, ValidationMessageTypeDataContract?>
    {
        /// <summary>
        /// Initializes a new instance of the ValidationMessageTypeValueNodeCollection class.
        /// </summary>
        public ValidationMessageTypeValueNodeCollection() : base() { }
    }
}

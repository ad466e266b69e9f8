using System;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    /// <summary>
    /// Represents a ValidationMessageObjectModel collection.
    /// </summary>
    [Serializable]
    public class ValidationMessageObjectModelCollection : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.ValidationMessageObjectModelCollectionGenerated 
    {
        /// <summary>
        /// Initializes a new instance of the ValidationMessageObjectModelCollection class.
        /// </summary>
        public ValidationMessageObjectModelCollection() : base() { }
    }
}

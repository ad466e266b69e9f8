using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    /// <summary>
    /// Generated validator for ViewModelModel. OnValidate always returns true, so any extra checks
    /// belong in the derived validator.
    /// </summary>
    [Serializable]
    public abstract class ViewModelModelValidatorGenerated : NodeValidator<ViewModelModel>
    {
        #region Methods
        /// <summary>
        /// On validate, invalidate node or node.Property if it is not valid
        /// </summary>
        /// <param name="node">node to validate</param>
        /// <returns>is object valid</returns>
        protected override bool OnValidate(ViewModelModel node)
        {
            bool valid = true; 
            return valid;
        }
        #endregion //Methods
    }
}

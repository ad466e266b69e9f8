using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    /// <summary>
    /// Generated validator for ViewModelValueModel. It reports every entry valid until the derived
    /// validator adds rules.
    /// </summary>
    [Serializable]
    public abstract class ViewModelValueModelValidatorGenerated : NodeValidator<ViewModelValueModel>
    {
        #region Methods
        /// <summary>
        /// On validate, invalidate node or node.Property if it is not valid
        /// </summary>
        /// <param name="node">node to validate</param>
        /// <returns>is object valid</returns>
        protected override bool OnValidate(ViewModelValueModel node)
        {
            bool valid = true; 
            return valid;
        }
        #endregion //Methods
    }
}

using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    /// <summary>
    /// Generated validator for this model; OnValidate always returns true.
    /// </summary>
    [Serializable]
    public abstract class XadesProceedWithOtherValidationModelValidatorGenerated : NodeValidator<XadesProceedWithOtherValidationModel>
    {
        #region Methods
        /// <summary>
        /// On validate, invalidate node or node.Property if it is not valid
        /// </summary>
        /// <param name="node">node to validate</param>
        /// <returns>is object valid</returns>
        protected override bool OnValidate(XadesProceedWithOtherValidationModel node)
        {
            bool valid = true; 
            return valid;
        }
        #endregion //Methods
    }
}

/// <summary>
/// Generated model code for model 'ErrorPageModel'
/// </summary>
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    /// <summary>
    /// Generated model validator for this model
    /// with its associated validation rules
    /// </summary>
    [Serializable]
    public abstract class ErrorPageModelValidatorGenerated : NodeValidator<ErrorPageModel>
    {
        /// <summary>
        /// No rules yet: every error page model validates as true.
        /// </summary>
        protected override bool OnValidate(ErrorPageModel node)
        {
            bool isValid = true;
            
            return isValid;
            
        }
    }
}

using System;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    /// <summary>
    /// Validator class for the ValidationMessageObjectModelValidator type.
    /// </summary>
    [Serializable]
    public class ValidationMessageObjectModelValidator : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.ValidationMessageObjectModelValidatorGenerated
    {
        /// <summary>
        /// Initializes a new instance of the ValidationMessageObjectModelValidator class.
        /// </summary>
        public ValidationMessageObjectModelValidator()
            : base()
        {
        }
    }
}

/*
 * Concrete validator for XadesProceedWithOtherValidationModel that adds nothing, so its validation
 * comes entirely from the generated base.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    /// <summary>
    /// Concrete class for XadesProceedWithOtherValidationModelValidator.
    /// </summary>
    public class XadesProceedWithOtherValidationModelValidator : Generated.XadesProceedWithOtherValidationModelValidatorGenerated
    {
    }
}

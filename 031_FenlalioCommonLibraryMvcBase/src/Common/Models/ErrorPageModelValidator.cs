/*
 * Concrete validator for ErrorPageModel, whose generated base OnValidate accepts every model.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class ErrorPageModelValidator : Generated.ErrorPageModelValidatorGenerated
    {
    }
}

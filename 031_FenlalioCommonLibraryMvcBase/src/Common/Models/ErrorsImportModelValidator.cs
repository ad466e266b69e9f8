/*
 * Concrete validator for ErrorsImportModel, whose generated base accepts every model.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class ErrorsImportModelValidator : Generated.ErrorsImportModelValidatorGenerated
    {
    }
}

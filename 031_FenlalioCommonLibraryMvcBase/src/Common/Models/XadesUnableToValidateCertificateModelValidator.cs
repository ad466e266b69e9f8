/*
 * Concrete validator that the generated model constructor creates; it adds nothing, so OnValidate
 * still returns true for every node.
 */
using System;
using System.Security;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    /// <summary>
    /// Concrete class for XadesUnableToValidateCertificateModelValidator.
    /// </summary>
    public class XadesUnableToValidateCertificateModelValidator : Generated.XadesUnableToValidateCertificateModelValidatorGenerated
    {
    }
}

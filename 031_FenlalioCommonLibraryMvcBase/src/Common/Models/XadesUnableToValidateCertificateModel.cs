/*
 * Concrete XadesUnableToValidateCertificate model. Its only constructor forwards both arguments to
 * the generated base, which stores them and sets the node identity and the validator.
 */
using System;
using System.Security;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    /// <summary>
    /// Concrete class for XadesUnableToValidateCertificateModel.
    /// </summary>
    public class XadesUnableToValidateCertificateModel : Generated.XadesUnableToValidateCertificateModelGenerated
    {
        
        /// <summary>
        /// As the only constructor, it removes the implicit parameterless one, so callers must pass
        /// both arguments, though either may be null.
        /// </summary>
        public XadesUnableToValidateCertificateModel( XadesUnableToValidateCertificateInitActionEnum? initAction  , XadesUnableToValidateCertificatePerspectiveEnum? initPerspective  )
        : base ( initAction , initPerspective )
        {
             


        }

    }
}

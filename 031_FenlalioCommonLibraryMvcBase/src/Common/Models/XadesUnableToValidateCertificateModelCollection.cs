using System;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    /// <summary>
    /// Serializable collection with only a default constructor calling base().
    /// </summary>
    [Serializable]
    /// <summary>
    /// Concrete class for XadesUnableToValidateCertificateModelCollection.
    /// </summary>
    public class XadesUnableToValidateCertificateModelCollection : Generated.XadesUnableToValidateCertificateModelCollectionGenerated
    {
        /// <summary>
        /// Default constructor of XadesUnableToValidateCertificateModelCollection
        /// </summary>
        public XadesUnableToValidateCertificateModelCollection()
        : base()
        {
        }
    }
}

using System;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    /// <summary>
    /// Serializable value node that only forwards to its generated base.
    /// </summary>
    [Serializable]
    /// <summary>
    /// Concrete class for XadesUnableToValidateCertificateModelValueNode.
    /// </summary>
    public class XadesUnableToValidateCertificateModelValueNode : Generated.XadesUnableToValidateCertificateModelValueNodeGenerated
    {
        /// <summary>
        /// Default constructor of XadesUnableToValidateCertificateModelValueNode
        /// </summary>
        public XadesUnableToValidateCertificateModelValueNode()
        : base()
        {
        }

        /// <summary>
        /// Constructor of XadesUnableToValidateCertificateModelValueNode with already innitialized value
        /// </summary>
        public XadesUnableToValidateCertificateModelValueNode(XadesUnableToValidateCertificateModel value)
            : base(value)
        {
        }
    }
}

/*
 * Concrete collection value node for XadesUnableToValidateCertificateModel. Its only member is a
 * parameterless constructor that calls the generated base, so every behaviour is inherited and
 * custom members belong here, not in the generated class.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    /// <summary>
    /// Concrete class for XadesUnableToValidateCertificateModelValueNodeCollectionValueNode.
    /// </summary>
    public class XadesUnableToValidateCertificateModelValueNodeCollectionValueNode : Generated.XadesUnableToValidateCertificateModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Default constructor of XadesUnableToValidateCertificateModelValueNodeCollectionValueNode
        /// </summary>
        public XadesUnableToValidateCertificateModelValueNodeCollectionValueNode()
        : base()
        {
        }
    }
}

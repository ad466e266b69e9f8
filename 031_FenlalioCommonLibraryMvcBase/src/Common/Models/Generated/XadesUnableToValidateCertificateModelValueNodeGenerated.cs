/*
 * Wraps a XadesUnableToValidateCertificateModel in a serializable value node. Its two constructors
 * only forward to MVCModelValueNodeBase, one creating an empty node and one starting with a value.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    /// <summary>
    /// Class implementing the value node for XadesUnableToValidateCertificateModelValueNode.
    /// </summary>
    [Serializable]
    public abstract class XadesUnableToValidateCertificateModelValueNodeGenerated : MVCModelValueNodeBase<XadesUnableToValidateCertificateModel>
    {
        public XadesUnableToValidateCertificateModelValueNodeGenerated() : base() { }
        /// <summary>
        /// The given value goes straight to the base constructor with no check here.
        /// </summary>
        public XadesUnableToValidateCertificateModelValueNodeGenerated(XadesUnableToValidateCertificateModel value)
            : base(value) { }
    }
}

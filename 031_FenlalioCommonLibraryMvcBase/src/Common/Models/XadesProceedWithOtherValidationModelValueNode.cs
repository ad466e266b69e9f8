using System;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    /// <summary>
    /// Serializable so the value node can travel with the model; it only forwards to the generated
    /// base, so behaviour lives there.
    /// </summary>
    [Serializable]
    /// <summary>
    /// Concrete class for XadesProceedWithOtherValidationModelValueNode.
    /// </summary>
    public class XadesProceedWithOtherValidationModelValueNode : Generated.XadesProceedWithOtherValidationModelValueNodeGenerated
    {
        /// <summary>
        /// Default constructor of XadesProceedWithOtherValidationModelValueNode
        /// </summary>
        public XadesProceedWithOtherValidationModelValueNode()
        : base()
        {
        }

        /// <summary>
        /// Constructor of XadesProceedWithOtherValidationModelValueNode with already innitialized value
        /// </summary>
        public XadesProceedWithOtherValidationModelValueNode(XadesProceedWithOtherValidationModel value)
            : base(value)
        {
        }
    }
}
